using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;
using QuadeVex;

namespace Perfect.Sale.Core.SALE
{
    /// <summary>
    /// The sale invoices dated between the bar's From and To. Edit (or a double click) raises Changed with the chosen
    /// invoice's ID; Delete deletes it with its lines and raises Successfull.
    /// </summary>
    public class xucList : XucBasicListL3
    {
        public delegate void DeleteEvenhandler();
        public event DeleteEvenhandler Successfull;

        private readonly GridControl gcList = new GridControl();
        private readonly GridView gvList = new GridView();

        public xucList(ListType style) : base(style)
        {
            gcList.MainView = gvList;
            gcList.Dock = DockStyle.Fill;
            layoutControl1.Controls.Add(gcList);
            gvList.OptionsBehavior.Editable = false;
            Column(gvList, "RefID", "Invoice No", "");
            Column(gvList, "RefDate", "Date", "dd/MM/yyyy");
            Column(gvList, "CustomerID", "Customer", "");
            Column(gvList, "CustomerName", "Customer name", "");
            Column(gvList, "Amount", "Amount", "N2");
            Column(gvList, "Payment", "Paid", "N2");
            gvList.DoubleClick += delegate { Edit(); };
            _exportView = gvList;
        }

        /// <summary>Adds a shown column of field to view (formatted by format when it is not empty).</summary>
        internal static void Column(GridView view, string field, string caption, string format)
        {
            GridColumn column = new GridColumn();
            column.FieldName = field;
            column.Caption = caption;
            column.Visible = true;
            view.Columns.Add(column);
            if (format == "") return;
            column.DisplayFormat.FormatType = format.StartsWith("N") ? DevExpress.Utils.FormatType.Numeric : DevExpress.Utils.FormatType.DateTime;
            column.DisplayFormat.FormatString = format;
        }

        public override void Reload()
        {
            gcList.DataSource = new SqlHelper().ExecuteDataTable(
                "SELECT S.ID, S.RefID, S.RefDate, S.CustomerID, S.CustomerName, S.Amount, S.Payment FROM SALE S" +
                " WHERE S.RefDate >= @From AND S.RefDate < @To ORDER BY S.RefDate, S.RefID",
                new string[] { "@From", "@To" }, new object[] { Bar.From.Date, Bar.To.Date.AddDays(1) });
        }

        public override void Edit()
        {
            object id = gvList.GetFocusedRowCellValue("ID");
            if (id != null) RaiseChangedEventHander(id.ToString(), 0);
        }

        public override void Detail()
        {
            Edit();
        }

        public override void Delete()
        {
            object id = gvList.GetFocusedRowCellValue("ID");
            if (id == null || !MyRule.IsDelete(FormCode)) return;
            if (XtraMessageBox.Show(Message.DeleteConfirm, Titel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (new SqlHelper().ExecuteNonQuery("SALE_Delete", new string[] { "@ID" }, new object[] { id.ToString() }) != SqlHelperExceptions.OK)
            {
                XtraMessageBox.Show(Message.DeleteFail, Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SYS_LOG.Insert(FormCode, ActionName.Delete, Convert.ToString(gvList.GetFocusedRowCellValue("RefID")));
            Reload();
            if (Successfull != null) Successfull();
        }
    }
}
