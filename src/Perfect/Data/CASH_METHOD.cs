namespace Perfect.Data
{
    /// <summary>Column names of the CASH_METHOD table.</summary>
    public static class CASH_METHOD
    {
        public const string Cash_Method_ID = "Cash_Method_ID";
    }
}
