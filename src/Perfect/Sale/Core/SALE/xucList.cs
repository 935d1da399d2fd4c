/*
 * Lists sale invoice headers for the bar's date range and lets the user open or delete one. Edit
 * and Detail hand the focused invoice's ID to RaiseChangedEventHander. Delete goes through a fixed
 * order: rights check, confirmation, the SALE_Delete procedure, a log entry, a reload, then the
 * Successfull event.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;
using Perfect.Sale.Core.REICEIPT;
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
        /// <summary>
        /// Raised only after a delete that succeeded and after Reload, so handlers see the list
        /// already refreshed.
        /// </summary>
        public event DeleteEvenhandler Successfull;

        private readonly GridView gvList;

        public xucList(ListType style) : base(style)
        {
            gvList = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Text("RefID", "Invoice No"), ListGrid.Date("RefDate", "Date"),
                ListGrid.Text("CustomerID", "Customer"), ListGrid.Text("CustomerName", "Customer name"), ListGrid.Amount("Amount", "Amount"),
                ListGrid.Amount("Payment", "Paid"));
            gvList.DoubleClick += delegate { Edit(); };
            _exportView = gvList;
        }

        public override void Reload()
        {
            // The same date window as the detail list: To plus one day as an exclusive bound
            // covers the whole To day.
            gvList.GridControl.DataSource = new SqlHelper().ExecuteDataTable(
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
            // Returns without any message when no row is focused or the form's delete right is
            // missing.
            if (id == null || !MyRule.IsDelete(FormCode)) return;
            if (XtraMessageBox.Show(Message.DeleteConfirm, Titel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The invoice ID goes as text; any result other than OK shows the warning and stops
            // before the log, reload and event.
            if (new SqlHelper().ExecuteNonQuery("SALE_Delete", new string[] { "@ID" }, new object[] { id.ToString() }) != SqlHelperExceptions.OK)
            {
                XtraMessageBox.Show(Message.DeleteFail, Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // RefID is read from the focused row before Reload, which replaces the data source and
            // would move the focus.
            SYS_LOG.Insert(FormCode, ActionName.Delete, Convert.ToString(gvList.GetFocusedRowCellValue("RefID")));
            Reload();
            if (Successfull != null) Successfull();
        }
    }
}
