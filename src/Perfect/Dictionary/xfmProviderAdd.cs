using Perfect.Common;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>Adds a provider (supplier; Actions.Add, ADD, or a provider to start from) or shows one read-only (see PartnerAdd); saves through PROVIDER.Insert and raises Added.</summary>
    public class xfmProviderAdd : PartnerAdd
    {
        public delegate void AddedEventHander(object sender, PROVIDER e);
        public event AddedEventHander Added;

        public xfmProviderAdd(Actions action) : this(action, new PROVIDER())
        {
        }

        public xfmProviderAdd(PROVIDER item) : this(Actions.Add, item)
        {
        }

        private xfmProviderAdd(Actions action, PROVIDER item)
            : base("Provider", action, item.Customer_ID, item.CustomerName, item.CustomerAddress, item.Tax, item.Tel, item.Email)
        {
        }

        protected override bool Save(string[] f)
        {
            PROVIDER item = new PROVIDER(f[0], 0, f[1], "", "", f[2], "", "", f[3], f[4], "", "", f[5], "", "", "", "", "", "", "", "", "", "", "",
                0, 0, "", true);
            if (!item.Insert()) return false;
            if (Added != null) Added(this, item);
            return true;
        }
    }
}
