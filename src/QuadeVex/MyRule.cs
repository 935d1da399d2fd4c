using System;
using System.Data;
using Perfect.Data.Helper;

namespace QuadeVex
{
    /// <summary>
    /// Rights of the signed-in account (MyLogin.Account), read from table SYS_RULE: one row per
    /// account and right key with a flag per action; the key '*' stands for every right.
    /// </summary>
    public static class MyRule
    {
        public static bool IsAdd(string key) { return Has(key, "IsAdd"); }
        public static bool IsEdit(string key) { return Has(key, "IsEdit"); }
        public static bool IsDelete(string key) { return Has(key, "IsDelete"); }
        public static bool IsPrint(string key) { return Has(key, "IsPrint"); }
        public static bool IsAccess(string key) { return Has(key, "IsAccess"); }
        public static bool IsExport(string key) { return Has(key, "IsExport"); }

        private static bool Has(string key, string flag)
        {
            DataTable dt = new SqlHelper().ExecuteDataTable(
                "SELECT COUNT(*) FROM SYS_RULE R WHERE R.Account = @Account AND (R.RightKey = @Key OR R.RightKey = '*') AND R." + flag + " = 1",
                new string[] { "@Account", "@Key" }, new object[] { MyLogin.Account ?? string.Empty, key ?? string.Empty });
            return dt != null && dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
