/*
 * Lists the opening goods receipts (PURCHASE rows of RefType OPENI) whose date falls in the bar's
 * period, each joined to its stock's name. Reload runs the query each time it is called. Edit,
 * Detail and a double-click all pass the focused row's ID on through RaiseChangedEventHander.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;

namespace Perfect.Inventory.Core.Inventory.Init.Standard
{
    /// <summary>
    /// The saved opening goods receipts dated in the bar's period. Edit, Detail or a double-click raises Changed with the
    /// focused receipt's ID and mode 0; the bar's Add raises AddNewClick.
    /// </summary>
    public class XucInitDetailListA : XucBasicListL3
    {
        /// <summary>
        /// The date range is half-open (From inclusive, To exclusive), so Reload passes the day
        /// after the bar's end date. The LEFT JOIN keeps a receipt whose StockID matches no stock;
        /// its Stock_Name is then empty.
        /// </summary>
        private const string ListSql = "SELECT P.ID, P.RefID, P.RefDate, S.Stock_Name, P.Amount, P.Description FROM PURCHASE P" +
            " LEFT JOIN STOCK S ON S.Stock_ID = P.StockID" +
            " WHERE P.RefType = @RefType AND P.RefDate >= @From AND P.RefDate < @To ORDER BY P.RefDate, P.RefID";

        private readonly GridControl gcList = new GridControl();
        private readonly GridView gvList = new GridView();

        public XucInitDetailListA(ListType style) : base(style)
        {
            gcList.Dock = DockStyle.Fill;
            gcList.MainView = gvList;
            gvList.OptionsBehavior.Editable = false;
            string[] fields = { "RefID", "RefDate", "Stock_Name", "Amount", "Description" };
            string[] captions = { "Receipt no.", "Date", "Stock", "Amount", "Description" };
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn c = new GridColumn();
                c.FieldName = fields[i];
                c.Caption = captions[i];
                c.Width = 130;
                c.VisibleIndex = i;
                gvList.Columns.Add(c);
            }
            // A double-click edits the focused receipt, the same as the Edit command.
            gvList.DoubleClick += delegate { Edit(); };
            layoutControl1.Controls.Add(gcList);
        }

        public override void Reload()
        {
            // Time parts are dropped and one day is added to To. For example, a bar period of 1 to
            // 31 March gives @From = 1 March 00:00 and @To = 1 April 00:00, so receipts at any
            // time on 31 March are included.
            gcList.DataSource = new SqlHelper().ExecuteDataTable(ListSql, new string[] { "@RefType", "@From", "@To" },
                new object[] { (int)EnumRefType.OPENI, Bar.From.Date, Bar.To.Date.AddDays(1) });
        }

        public override void Edit()
        {
            // ID has no grid column but is in the bound table, so it can be read from the focused
            // row; with no focused row the value is null and nothing is raised.
            object id = gvList.GetFocusedRowCellValue("ID");
            // Mode 0 is the value this list always sends for both Edit and Detail.
            if (id != null) RaiseChangedEventHander(Convert.ToString(id), 0);
        }

        public override void Detail()
        {
            Edit();
        }
    }
}
