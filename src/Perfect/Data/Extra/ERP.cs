namespace Perfect.Data.Extra
{
    /// <summary>Rates of table CURRENCY.</summary>
    public static class ERP
    {
        /// <summary>The exchange rate of the currency with this code; 0 when there is none.</summary>
        public static double ExchangeRate(string currencyId)
        {
            Perfect.Sale.Invoice.INVOICE.Business.tbCurrency c = new Perfect.Sale.Invoice.INVOICE.Business.tbCurrency();
            return c.Get(currencyId) ? (double)c.Exchange : 0;
        }
    }
}
