/*
 * Shows one row per day with its sale amount for the bar's period, read by Reload through
 * ListGrid.Read from SALE_SaleAmountByDay. Print hands the same DataTable to rptSaleAmountByDay
 * with the period as text. Export works on this grid's view.
 */
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;
using Perfect.Sale.Core.Report.Report;
using QuadeVex;

namespace Perfect.Inventory.Core.Inventory.Report.xucReport
{
    /// <summary>The sale amount of each day of the bar's period; Print previews it as rptSaleAmountByDay.</summary>
    public class xucSaleAmountByDay : XucBasicListL3
    {
        private readonly GridView view;

        public xucSaleAmountByDay(ListType style) : base(style)
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Date("SaleDate", "Ngày"), ListGrid.Amount("SaleAmount", "Doanh số"));
        }

        public override void Reload()
        {
            // The bar's From and To go in as they are, without an added day.
            view.GridControl.DataSource = ListGrid.Read("SALE_SaleAmountByDay", new string[] { "@FromDate", "@ToDate" }, Bar.From, Bar.To);
        }

        /// <summary>Previews the rows shown, with the period and their total.</summary>
        protected override void Print()
        {
            DataTable rows = view.GridControl.DataSource as DataTable;
            // Nothing is printed before Reload has bound a table, or when the user has no print
            // right for this form.
            if (rows == null || !MyRule.IsPrint(FormCode)) return;
            // The report receives the table under the query's name.
            rows.TableName = "SALE_SaleAmountByDay";
            new rptSaleAmountByDay(rows, "Doanh số theo ngày", Bar.From.ToString(Options.DateTime.FormatString),
                Bar.To.ToString(Options.DateTime.FormatString)).ShowPreview();
        }

        protected override bool ExportPermision()
        {
            // Points the export at this grid before the base permission check runs.
            _exportView = view;
            return base.ExportPermision();
        }
    }
}
