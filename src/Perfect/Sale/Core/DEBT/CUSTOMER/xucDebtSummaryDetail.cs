/*
 * Shows each customer's outstanding balance in a grid and prints the same figures. Reload fills
 * the control's one dsDEBT SUMMARY table through SUMMARYTableAdapter and binds the grid to it.
 * Print passes that same table to rptSummary, so the report shows what the grid shows, and shows
 * an empty table when Print comes before any Reload.
 */
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;
using Perfect.Sale.Core.DEBT.CUSTOMER.DS;
using Perfect.Sale.Core.DEBT.CUSTOMER.DS.dsDEBTTableAdapters;
using Perfect.Sale.Core.DEBT.CUSTOMER.REPORT;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.DEBT.CUSTOMER
{
    /// <summary>The balance of each customer who owes; Print previews the table as the debt summary report (rptSummary).</summary>
    public class xucDebtSummaryDetail : XucBasicListL3
    {
        private readonly dsDEBT data = new dsDEBT();
        private readonly SUMMARYTableAdapter adapter = new SUMMARYTableAdapter();
        private readonly GridView view;

        public xucDebtSummaryDetail(ListType style) : base(style)
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Text("CustomerID", "Mã khách hàng"),
                ListGrid.Text("CustomerName", "Khách hàng"), ListGrid.Text("CustomerAddress", "Địa chỉ"), ListGrid.Amount("Amount", "Còn nợ"));
            _exportView = view;
        }

        public override void Reload()
        {
            // Fill comes before the binding so the grid receives the loaded table.
            adapter.Fill(data.SUMMARY);
            view.GridControl.DataSource = data.SUMMARY;
        }

        protected override void Print()
        {
            new rptSummary(data.SUMMARY, "Tổng hợp công nợ khách hàng", string.Empty).ShowPreview();
        }
    }
}
