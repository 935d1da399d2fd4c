/*
 * Shows a grid of supplier code, supplier name and purchase amount. Reload runs
 * PURCHASE_PurchaseAmountByProvider over the bar's From and To dates and binds the result to the
 * grid.
 */
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.Report.control
{
    /// <summary>The purchase amount of each supplier over the bar's period.</summary>
    public class XucPurchaseAmountByCustomer : XucBasicListL3
    {
        private readonly GridView view;

        public XucPurchaseAmountByCustomer(ListType style) : base(style)
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Text("CustomerID", "Mã nhà cung cấp"),
                ListGrid.Text("CustomerName", "Nhà cung cấp"), ListGrid.Amount("PurchaseAmount", "Tiền hàng"));
            // Export uses this same grid view.
            _exportView = view;
        }

        public override void Reload()
        {
            // The two parameter names match Bar.From and Bar.To by position.
            view.GridControl.DataSource = ListGrid.Read("PURCHASE_PurchaseAmountByProvider", new string[] { "@FromDate", "@ToDate" }, Bar.From, Bar.To);
        }
    }
}
