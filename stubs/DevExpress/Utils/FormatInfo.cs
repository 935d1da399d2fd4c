// Stand-in for DevExpress.Utils.FormatInfo: a format type and string that turn a value into display text.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = "";
        }

        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            if (FormatString.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, FormatString, value);
            IFormattable f = value as IFormattable;
            return f != null ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
        }
    }
}
