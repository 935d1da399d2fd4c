using Perfect.Common;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>The customers to pick from: double-click or Enter on a row raises ItemSelected with that customer (see PickList).</summary>
    public class xfmCustomers : PickList
    {
        public delegate void ItemSelectedEventHander(object sender, CUSTOMER e);
        public event ItemSelectedEventHander ItemSelected;

        public xfmCustomers(bool closeOnSelect) : base(closeOnSelect)
        {
            Text = "Customers";
            dsCustomer data = new dsCustomer();
            new CUSTOMERTableAdapter().Fill(data.CUSTOMER);
            List(data.CUSTOMER, new string[] { "Customer_ID", "CustomerName", "ARREAR_UNDUE" },
                new string[] { "Code", "Name", "Overdue debt" });
        }

        protected override bool OnPicked(string code)
        {
            CUSTOMER item = new CUSTOMER();
            if (item.Get(code) != MessageType.Succeed) return false;
            if (ItemSelected != null) ItemSelected(this, item);
            return true;
        }
    }
}
