/*
 * Shows a grid of purchase amount per day. Reload runs PURCHASE_PurchaseAmountByDay over the bar's
 * From and To dates and binds the result to the grid.
 */
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.Report.control
{
    /// <summary>The purchase amount of each day of the bar's period.</summary>
    public class XucPurchaseAmountByDay : XucBasicListL3
    {
        private readonly GridView view;

        public XucPurchaseAmountByDay(ListType style) : base(style)
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Date("PurchaseDate", "Ngày"), ListGrid.Amount("PurchaseAmount", "Tiền hàng"));
            // Export uses this same grid view.
            _exportView = view;
        }

        public override void Reload()
        {
            // Each Reload replaces the grid's data source with a fresh result.
            view.GridControl.DataSource = ListGrid.Read("PURCHASE_PurchaseAmountByDay", new string[] { "@FromDate", "@ToDate" }, Bar.From, Bar.To);
        }
    }
}
