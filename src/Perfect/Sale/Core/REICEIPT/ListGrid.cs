using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;

namespace Perfect.Sale.Core.REICEIPT
{
    /// <summary>The read-only grids of the receipt and debt lists and of the receipt panel, and the reads that fill them.</summary>
    internal static class ListGrid
    {
        /// <summary>A grid with these columns filling the list's layout (as an item of its group), with the list's popup menu.</summary>
        public static GridView Add(XucBasicListL3 list, LayoutControl layout, LayoutControlGroup group, params GridColumn[] columns)
        {
            GridView view = Create(columns);
            view.GridControl.Dock = DockStyle.Fill;
            layout.Controls.Add(view.GridControl);
            LayoutControlItem item = new LayoutControlItem();
            item.Control = view.GridControl;
            item.TextVisible = false;
            group.Items.AddRange(new BaseLayoutItem[] { item });
            list.Bar.Bar.bm.SetPopupContextMenu(view.GridControl, list.Bar.Bar.pm);
            return view;
        }

        /// <summary>A read-only grid showing these columns in this order, with the amounts' totals in its footer.</summary>
        public static GridView Create(params GridColumn[] columns)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            view.Columns.AddRange(columns);
            for (int i = 0; i < columns.Length; i++) columns[i].VisibleIndex = i;
            return view;
        }

        public static GridColumn Text(string field, string caption)
        {
            GridColumn column = new GridColumn();
            column.FieldName = field;
            column.Caption = caption;
            column.Width = 120;
            return column;
        }

        public static GridColumn Date(string field, string caption)
        {
            GridColumn column = Text(field, caption);
            column.DisplayFormat.FormatType = FormatType.DateTime;
            column.DisplayFormat.FormatString = Options.DateTime.FormatString;
            return column;
        }

        public static GridColumn Number(string field, string caption)
        {
            GridColumn column = Text(field, caption);
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "#,##0.##";
            return column;
        }

        /// <summary>A number column whose total the footer shows.</summary>
        public static GridColumn Amount(string field, string caption)
        {
            GridColumn column = Number(field, caption);
            column.SummaryItem.SummaryType = SummaryItemType.Sum;
            column.SummaryItem.DisplayFormat = "{0:#,##0.##}";
            return column;
        }

        /// <summary>The rows a procedure returns, or null after showing its error.</summary>
        public static DataTable Read(string procedure, string[] names, params object[] values)
        {
            SqlHelper helper = new SqlHelper();
            helper.Error += delegate (object sender, SqlHelperException e)
            {
                XtraMessageBox.Show(e.Message, MyConstant.MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            };
            return helper.ExecuteDataTable(procedure, names, values);
        }
    }
}
