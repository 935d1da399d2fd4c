/*
 * Lists, per customer, the debt raised and the receipts taken in the bar's period, along with the
 * remaining balance. Reload passes Bar.From and Bar.To as @FromDate and @ToDate to
 * CUSTOMER_DEBT_Summary and binds the grid straight to the result.
 */
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.DEBT.CUSTOMER
{
    /// <summary>Per customer: the debt made and the receipts taken in the bar's period, and the balance.</summary>
    public class xucSummary : XucBasicListL3
    {
        private readonly GridView view;

        public xucSummary()
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Text("CustomerID", "Mã khách hàng"),
                ListGrid.Text("CustomerName", "Khách hàng"), ListGrid.Amount("Increase", "Phát sinh"), ListGrid.Amount("Received", "Đã thu"),
                ListGrid.Amount("Balance", "Còn nợ"));
            _exportView = view;
        }

        public override void Reload()
        {
            view.GridControl.DataSource = ListGrid.Read("CUSTOMER_DEBT_Summary", new string[] { "@FromDate", "@ToDate" }, Bar.From, Bar.To);
        }
    }
}
