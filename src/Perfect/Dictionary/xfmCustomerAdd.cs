using Perfect.Common;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>Adds a customer (Actions.Add, ADD, or a customer to start from) or shows one read-only (see PartnerAdd); saves through CUSTOMER.Insert and raises Added.</summary>
    public class xfmCustomerAdd : PartnerAdd
    {
        public delegate void AddedEventHander(object sender, CUSTOMER e);
        public event AddedEventHander Added;

        public xfmCustomerAdd(Actions action) : this(action, new CUSTOMER())
        {
        }

        public xfmCustomerAdd(CUSTOMER item) : this(Actions.Add, item)
        {
        }

        private xfmCustomerAdd(Actions action, CUSTOMER item)
            : base("Customer", action, item.Customer_ID, item.CustomerName, item.CustomerAddress, item.Tax, item.Tel, item.Email)
        {
        }

        protected override bool Save(string[] f)
        {
            CUSTOMER item = new CUSTOMER(f[0], 0, f[1], "", "", f[2], "", "", f[3], f[4], "", "", f[5], "", "", "", "", "", "", "", "", "", "", "",
                0, 0, "", true);
            if (!item.Insert()) return false;
            if (Added != null) Added(this, item);
            return true;
        }
    }
}
