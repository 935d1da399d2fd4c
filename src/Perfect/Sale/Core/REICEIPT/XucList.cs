/*
 * Lists saved receipts for the bar's From to To period in a read-only grid. Reload queries again
 * on every call. Edit and Detail both raise the change event with the focused row's ID, and a
 * double click runs Edit.
 */
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;

namespace Perfect.Sale.Core.REICEIPT
{
    /// <summary>The saved receipts of the bar's period. Edit, Detail or a double click opens the focused one (Changed with its ID).</summary>
    public class XucList : XucBasicListL3
    {
        private readonly GridView view;

        public XucList(ListType style) : base(style)
        {
            view = ListGrid.Add(this, layoutControl1, lgList,
                ListGrid.Text("RefID", "Số phiếu"), ListGrid.Date("RefDate", "Ngày"), ListGrid.Text("CustomerName", "Khách hàng"),
                ListGrid.Text("RefOrgNo", "Chứng từ gốc"), ListGrid.Amount("Amount", "Số tiền"), ListGrid.Text("Description", "Diễn giải"));
            view.DoubleClick += delegate { Edit(); };
            // Hands the grid to the base list as the view to export.
            _exportView = view;
        }

        public override void Reload()
        {
            // When Read shows an error and returns null, the grid is cleared.
            view.GridControl.DataSource = ListGrid.Read("CUSTOMER_RECEIPT_List", new string[] { "@FromDate", "@ToDate" }, Bar.From, Bar.To);
        }

        public override void Edit()
        {
            object id = view.GetFocusedRowCellValue("ID");
            // With no focused row the value is null, and no event is raised.
            if (id != null) RaiseChangedEventHander(id.ToString(), 0);
        }

        public override void Detail()
        {
            Edit();
        }
    }
}
