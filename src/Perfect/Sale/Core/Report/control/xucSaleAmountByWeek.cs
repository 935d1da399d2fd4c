/*
 * Shows a grid of week number, week start, week end and sale amount. Reload runs
 * SALE_SaleAmountByWeek over the bar's From and To dates and binds the result to the grid.
 */
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.Report.control
{
    /// <summary>The sale amount of each week (Monday to Sunday) of the bar's period.</summary>
    public class xucSaleAmountByWeek : XucBasicListL3
    {
        private readonly GridView view;

        public xucSaleAmountByWeek()
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Text("WeekNo", "Tuần"), ListGrid.Date("WeekStart", "Từ ngày"),
                ListGrid.Date("WeekEnd", "Đến ngày"), ListGrid.Amount("SaleAmount", "Doanh số"));
            // Export uses this same grid view.
            _exportView = view;
        }

        public override void Reload()
        {
            // Each Reload replaces the grid's data source with a fresh result.
            view.GridControl.DataSource = ListGrid.Read("SALE_SaleAmountByWeek", new string[] { "@FromDate", "@ToDate" }, Bar.From, Bar.To);
        }
    }
}
