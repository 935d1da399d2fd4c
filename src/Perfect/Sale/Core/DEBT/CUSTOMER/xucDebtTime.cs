using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.REICEIPT;

namespace Perfect.Sale.Core.DEBT.CUSTOMER
{
    /// <summary>The open debt lines by age: the days since each fell due (or was made) at the end of the bar's period.</summary>
    public class xucDebtTime : XucBasicListL3
    {
        private readonly GridView view;

        public xucDebtTime(ListType style) : base(style)
        {
            view = ListGrid.Add(this, layoutControl1, lgList, ListGrid.Text("CustomerName", "Khách hàng"), ListGrid.Text("RefID", "Chứng từ"),
                ListGrid.Date("RefDate", "Ngày"), ListGrid.Date("DueDate", "Hạn trả"), ListGrid.Amount("Remaining", "Còn lại"),
                ListGrid.Text("Days", "Số ngày"));
            _exportView = view;
        }

        public override void Reload()
        {
            view.GridControl.DataSource = ListGrid.Read("CUSTOMER_DEBT_Time", new string[] { "@AtDate" }, Bar.To);
        }
    }
}
