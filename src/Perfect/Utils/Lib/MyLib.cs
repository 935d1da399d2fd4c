using System;
using System.Data;
using System.Windows.Forms;

namespace Perfect.Utils.Lib
{
    public static class MyLib
    {
        /// <summary>Lists the rows of dt in combo, showing textColumn and keeping valueColumn as the value.</summary>
        public static void TableToComboBox(ComboBox combo, DataTable dt, string valueColumn, string textColumn)
        {
            combo.DataSource = dt;
            combo.ValueMember = valueColumn;
            combo.DisplayMember = textColumn;
        }

        private static readonly string[] Digits = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };

        /// <summary>The amount in Vietnamese words, as the invoices and receipts print it: 1234567 gives
        /// "Một triệu hai trăm ba mươi bốn nghìn năm trăm sáu mươi bảy đồng".</summary>
        public static string ToText(double amount)
        {
            long n = (long)Math.Round(Math.Abs(amount));
            string s = n == 0 ? Digits[0] : Read(n, false);
            if (amount <= -0.5) s = "âm " + s;
            return char.ToUpper(s[0]) + s.Substring(1) + " đồng";
        }

        /// <summary>Reads n &gt; 0; full: n follows a higher group, so its hundreds and "linh" are read out.</summary>
        private static string Read(long n, bool full)
        {
            if (n >= 1000000000)
                return Read(n / 1000000000, full) + " tỷ" + (n % 1000000000 > 0 ? " " + Read(n % 1000000000, true) : string.Empty);
            string s = string.Empty;
            string[] names = { " triệu", " nghìn", string.Empty };
            long[] groups = { n / 1000000, n / 1000 % 1000, n % 1000 };
            for (int i = 0; i < 3; i++)
            {
                if (groups[i] == 0) continue;
                s += (s.Length > 0 ? " " : string.Empty) + ReadGroup((int)groups[i], full || s.Length > 0) + names[i];
            }
            return s;
        }

        private static string ReadGroup(int n, bool full)
        {
            int h = n / 100, t = n / 10 % 10, u = n % 10;
            string s = full || h > 0 ? Digits[h] + " trăm" : string.Empty;
            if (t == 0 && u > 0 && s.Length > 0) s += " linh";
            else if (t == 1) s += " mười";
            else if (t > 1) s += " " + Digits[t] + " mươi";
            if (u > 0) s += " " + (u == 1 && t > 1 ? "mốt" : u == 5 && t > 0 ? "lăm" : Digits[u]);
            return s.Trim();
        }
    }

    public static class MyConvert
    {
        public const string INT_SUCC = Perfect.Data.Helper.SqlHelperExceptions.OK;
    }
}
