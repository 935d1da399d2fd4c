using Perfect.Common;
using QuadeVex;

namespace Perfect.Dictionary.UI
{
    /// <summary>One scan: the product found, what it does to the lines, and its quantity, price and amount.</summary>
    public class Barcode
    {
        public xucBase.TypeAdd Action { get; set; }
        public PRODUCT Item { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
        public double Amount { get; set; }
    }
}
