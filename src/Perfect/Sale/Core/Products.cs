namespace Perfect.Sale.Core.Products
{
    /// <summary>Product information CUSTOMER_DEBT shows as its message caption.</summary>
    public static class CUSTOMER_DEBT
    {
        public const string Product = "Perfect Sale";
        public const string AssemblyVersion = "1.0.0.0";
        public const string Copyright = "Copyright";
    }
}
