// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo: a column of a lookup's popup (this stand-in's
// popup lists DisplayMember only; width, format and alignment are not kept).
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }
}
