// Stand-in for the DevExpress grid summaries and style format conditions: totals computed from the view's rows.
using System;
using System.Collections;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Lacks the Between, NotBetween and Expression conditions of the DevExpress enum, and
    /// StyleFormatCondition has no Value2, so range and expression conditions cannot be stated
    /// here.
    /// </summary>
    public enum FormatConditionEnum { None, Equal, NotEqual, Less, Greater, GreaterOrEqual, LessOrEqual }

    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
            FieldName = "";
            DisplayFormat = "";
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : this()
        {
            SummaryType = summaryType;
            FieldName = fieldName ?? "";
            DisplayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get; set; }
        internal virtual string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        // The text shown for a computed value: DisplayFormat as a composite format ("{0:n2}") or a format specifier ("n2").
        internal string GetDisplayText(object value)
        {
            if (value == null) return "";
            if (DisplayFormat == "") return value.ToString();
            if (DisplayFormat.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, DisplayFormat, value);
            IFormattable f = value as IFormattable;
            return f != null ? f.ToString(DisplayFormat, CultureInfo.CurrentCulture) : value.ToString();
        }
    }

    // A column's total; SummaryValue is computed from all data rows of the column's view when read.
    public class GridColumnSummaryItem : GridSummaryItem
    {
        readonly GridColumn column;
        string fieldName = "";

        public GridColumnSummaryItem(GridColumn column)
        {
            this.column = column;
            SummaryType = SummaryItemType.None;
        }

        internal override string FieldName
        {
            get { return fieldName != "" || column == null ? fieldName : column.FieldName; }
            set { fieldName = value ?? ""; }
        }

        public object SummaryValue
        {
            get
            {
                if (column == null || column.View == null || SummaryType == SummaryItemType.None) return null;
                return column.View.CalcSummary(SummaryType, FieldName, column.View.AllDataRows());
            }
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        internal GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : RangeCollection<GridSummaryItem>
    {
    }

    // Paints the cells of Column whose value meets Condition.
    public class StyleFormatCondition
    {
        public StyleFormatCondition()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }

        internal bool Matches(object value)
        {
            if (value == null || value is DBNull) return false;
            int c1 = Compare(value, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return c1 == 0;
                case FormatConditionEnum.NotEqual: return c1 != 0;
                case FormatConditionEnum.Less: return c1 < 0;
                case FormatConditionEnum.Greater: return c1 > 0;
                case FormatConditionEnum.GreaterOrEqual: return c1 >= 0;
                case FormatConditionEnum.LessOrEqual: return c1 <= 0;
            }
            return false;
        }

        static int Compare(object a, object b)
        {
            if (b == null || b is DBNull) return 1;
            try
            {
                if (a is IConvertible && b is IConvertible && !(a is string) && !(a is DateTime))
                    return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
                return Comparer.DefaultInvariant.Compare(a, Convert.ChangeType(b, a.GetType(), CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                return string.CompareOrdinal(a.ToString(), b.ToString());
            }
        }
    }

    public class StyleFormatConditionCollection : RangeCollection<StyleFormatCondition>
    {
    }
}
