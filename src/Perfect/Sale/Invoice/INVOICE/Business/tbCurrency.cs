using System;
using System.Data;
using Perfect.Data.Helper;

namespace Perfect.Sale.Invoice.INVOICE.Business
{
    /// <summary>One currency of table CURRENCY and its exchange rate to the home currency.</summary>
    public class tbCurrency
    {
        public decimal Exchange;

        /// <summary>Loads the currency with this code; false when there is none.</summary>
        public bool Get(string currencyId)
        {
            DataTable dt = new SqlHelper().ExecuteDataTable("SELECT C.Exchange FROM CURRENCY C WHERE C.CurrencyID = @CurrencyID",
                new string[] { "@CurrencyID" }, new object[] { currencyId ?? string.Empty });
            if (dt == null || dt.Rows.Count == 0) return false;
            Exchange = dt.Rows[0]["Exchange"] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0]["Exchange"]);
            return true;
        }
    }
}
