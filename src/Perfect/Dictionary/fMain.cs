namespace Perfect.Dictionary
{
    /// <summary>
    /// The VAT choices as the screens list them (dsVAT.VAT_NAME; the purchase screen adds VAT0..VAT10 as codes 0..4
    /// and reads each name's rate: the rate the name shows), and the product lookup's field names.
    /// </summary>
    public static class fMain
    {
        public const string VAT0 = "0%";
        public const string VAT_1 = "VAT 0%";
        public const string VAT_2 = "5%";
        public const string VAT5 = "10%";
        public const string VAT10 = "15%";
        public const string VAT_5 = "No VAT";
        public const string Exempt = "Exempt";
        public const string ExemptVAT_4 = "Exempt 0%";
        public const string ExemptVAT5 = "Exempt 5%";
        public const string ExemptVAT_3 = "Reduced 5%";
        public const string ExemptVAT10 = "Exempt 10%";

        /// <summary>Field names of dsPRODUCT.PRODUCT.</summary>
        public const string Unit = "Unit";
        public const string Product = "Product_Name";
    }

    /// <summary>Caption of the unit column.</summary>
    public static class Unit
    {
        public const string Name = "Unit";
    }

    /// <summary>Caption of the product name column.</summary>
    public static class Product
    {
        public const string Name = "Product name";
    }
}
