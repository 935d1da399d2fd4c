using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.DEBT.CUSTOMER
{
    /// <summary>
    /// The open debt lines of every customer, grouped by customer. Edit sends the focused line's debt id (SendId);
    /// Detail or a double click raise AddNewClick2 with it: the receipt window starts a receipt for that line.
    /// </summary>
    public class xucDebtDetails : XucBasicListL3
    {
        private readonly GridView view;

        public xucDebtDetails(ListType style) : base(style)
        {
            GridColumn customer = ListGrid.Text("CustomerName", "Khách hàng");
            view = ListGrid.Add(this, layoutControl1, lgList, customer, ListGrid.Text("RefID", "Chứng từ"), ListGrid.Date("RefDate", "Ngày"),
                ListGrid.Date("DueDate", "Hạn trả"), ListGrid.Amount("Amount", "Số tiền"), ListGrid.Amount("Paid", "Đã trả"),
                ListGrid.Amount("Remaining", "Còn lại"));
            view.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(customer, ColumnSortOrder.Ascending) });
            view.GroupCount = 1;
            view.OptionsBehavior.AutoExpandAllGroups = true;
            view.DoubleClick += delegate { Detail(); };
            _exportView = view;
        }

        public override void Reload()
        {
            view.GridControl.DataSource = ListGrid.Read("CUSTOMER_DEBT_LINE_List", new string[] { "@CustomerID" }, string.Empty);
        }

        public override void Edit()
        {
            object id = view.GetFocusedRowCellValue("DebtID");
            if (id != null) RaiseSendIdEventHander(id.ToString());
        }

        public override void Detail()
        {
            object id = view.GetFocusedRowCellValue("DebtID");
            if (id != null) RaiseAddNewClick2EventHander(id.ToString());
        }
    }
}
