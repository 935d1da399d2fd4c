using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Inventory.Core.Inventory.Report.xucReport
{
    /// <summary>The sale amount of each day of the bar's period.</summary>
    public class xucSaleAmountByDay : XucBasicListL3
    {
        private readonly GridView view;

        public xucSaleAmountByDay(ListType style) : base(style)
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Date("SaleDate", "Ngày"), ListGrid.Amount("SaleAmount", "Doanh số"));
        }

        public override void Reload()
        {
            view.GridControl.DataSource = ListGrid.Read("SALE_SaleAmountByDay", new string[] { "@FromDate", "@ToDate" }, Bar.From, Bar.To);
        }

        protected override bool ExportPermision()
        {
            _exportView = view;
            return base.ExportPermision();
        }
    }
}
