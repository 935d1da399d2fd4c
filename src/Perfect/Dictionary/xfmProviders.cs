/*
 * Shows a pick list of the PROVIDER table and turns the picked code into a PROVIDER object for
 * ItemSelected subscribers. The constructor fills the table and passes List the Customer_ID and
 * CustomerName columns with the captions Code and Name. OnPicked then loads the provider by that
 * code.
 */
using Perfect.Common;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsProviderTableAdapters;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>The providers (suppliers) to pick from: double-click or Enter on a row raises ItemSelected with that provider (see PickList).</summary>
    public class xfmProviders : PickList
    {
        public delegate void ItemSelectedEventHander(object sender, PROVIDER e);
        public event ItemSelectedEventHander ItemSelected;

        public xfmProviders(bool closeOnSelect) : base(closeOnSelect)
        {
            Text = "Providers";
            dsProvider data = new dsProvider();
            new PROVIDERTableAdapter().Fill(data.PROVIDER);
            List(data.PROVIDER, new string[] { "Customer_ID", "CustomerName" },
                new string[] { "Code", "Name" });
        }

        protected override bool OnPicked(string code)
        {
            PROVIDER item = new PROVIDER();
            // A code whose provider cannot be loaded returns false, and no event is raised.
            if (item.Get(code) != MessageType.Succeed) return false;
            // With no subscribers the pick still succeeds and returns true.
            if (ItemSelected != null) ItemSelected(this, item);
            return true;
        }
    }
}
