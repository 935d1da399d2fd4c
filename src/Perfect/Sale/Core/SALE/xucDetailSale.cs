/*
 * Lists every sale line joined to its invoice header, for invoices dated from the bar's From day
 * through the whole of its To day. The constructor builds the grid and hooks double click to Edit.
 * Reload replaces the grid's data source on each call. Edit and Detail both pass the focused row's
 * invoice ID to RaiseChangedEventHander with 0.
 */
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.SALE
{
    /// <summary>The sale lines of the invoices dated between the bar's From and To; Edit (or a double click) raises Changed with the line's invoice ID.</summary>
    public class xucDetailSale : XucBasicListL3
    {
        private readonly GridView gvList;

        public xucDetailSale(ListType style) : base(style)
        {
            gvList = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Text("RefID", "Invoice No"), ListGrid.Date("RefDate", "Date"),
                ListGrid.Text("CustomerName", "Customer"), ListGrid.Text("Product_ID", "Product"), ListGrid.Text("Product_Name", "Product name"),
                ListGrid.Text("Unit", "Unit"), ListGrid.Number("Quantity", "Quantity"), ListGrid.Number("UnitPrice", "Price"),
                ListGrid.Amount("Amount", "Amount"));
            gvList.DoubleClick += delegate { Edit(); };
            _exportView = gvList;
        }

        public override void Reload()
        {
            // To is pushed one day on and the bound is exclusive, so a To of the 3rd gives RefDate
            // < the 4th and keeps invoices timed late on the 3rd; rows sort by date, invoice
            // number, then the line's Sorted order.
            gvList.GridControl.DataSource = new SqlHelper().ExecuteDataTable(
                "SELECT S.ID, S.RefID, S.RefDate, S.CustomerName, D.Product_ID, D.Product_Name, D.Unit, D.Quantity, D.UnitPrice, D.Amount" +
                " FROM SALE_DETAIL D JOIN SALE S ON S.ID = D.SaleID WHERE S.RefDate >= @From AND S.RefDate < @To" +
                " ORDER BY S.RefDate, S.RefID, D.Sorted",
                new string[] { "@From", "@To" }, new object[] { Bar.From.Date, Bar.To.Date.AddDays(1) });
        }

        public override void Edit()
        {
            // ID is the header's S.ID, not the line's, so every line of one invoice opens that
            // same invoice; nothing is raised when no row is focused.
            object id = gvList.GetFocusedRowCellValue("ID");
            if (id != null) RaiseChangedEventHander(id.ToString(), 0);
        }

        public override void Detail()
        {
            Edit();
        }
    }
}
