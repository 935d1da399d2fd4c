namespace Perfect.Service.Helper.Class
{
    /// <summary>What a receipt is paid in: the seeded cash method (CASH_METHOD 'TM') and currency (CURRENCY 'VND').</summary>
    public static class HelpAccess
    {
        public const string cashCode = "TM";
        public const string curencyNumber = "VND";
    }
}
