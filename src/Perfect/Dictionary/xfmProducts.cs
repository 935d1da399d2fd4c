using Perfect.Common;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>The products to pick from: double-click or Enter on a row raises ItemSelected with that product (see PickList).</summary>
    public class xfmProducts : PickList
    {
        public delegate void ItemSelectedEventHander(object sender, PRODUCT e);
        public event ItemSelectedEventHander ItemSelected;

        public xfmProducts(bool closeOnSelect) : base(closeOnSelect)
        {
            Text = "Products";
            dsPRODUCT data = new dsPRODUCT();
            new PRODUCTTableAdapter().Fill(data.PRODUCT);
            // The field names and captions pair by position, so both arrays must keep the same
            // order and length.
            List(data.PRODUCT, new string[] { "Product_ID", "Product_Name", "Unit", "Sale_Price", "Qty", "VEND_NAME" },
                new string[] { "Code", "Name", "Unit", "Sale price", "On hand", "Supplier" });
        }

        /// <summary>
        /// A code that PRODUCT.Get cannot load returns false and raises nothing. A loaded product
        /// goes to the ItemSelected handler, if one is attached, and the method returns true.
        /// </summary>
        protected override bool OnPicked(string code)
        {
            PRODUCT item = new PRODUCT();
            if (item.Get(code) != MessageType.Succeed) return false;
            if (ItemSelected != null) ItemSelected(this, item);
            return true;
        }
    }
}
