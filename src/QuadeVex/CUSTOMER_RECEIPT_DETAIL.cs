using System;
using System.Data.SqlClient;

namespace QuadeVex
{
    /// <summary>
    /// One paid debt line of a customer receipt, table CUSTOMER_RECEIPT_DETAIL, and the mark it leaves on the
    /// sale it pays. Each call runs in the caller's transaction; SqlHelper errors are shown and returned as false.
    /// </summary>
    public class CUSTOMER_RECEIPT_DETAIL
    {
        private static readonly string[] Params = new string[] {
            "@ID", "@DebtID", "@ReceiptID", "@SaleID", "@CurrencyID", "@ExchangeRate", "@RefType", "@Amount",
            "@Balance", "@Payment", "@FAmount", "@FBalance", "@FPayment", "@Discount", "@FDiscount", "@CustomerName",
            "@Sorted" };

        /// <summary>Adds the line under a new ID: Amount is the debt, Balance what was left of it, Payment what is paid.</summary>
        public bool Insert(SqlTransaction myTransaction,
            string DebtID, string ReceiptID, string SaleID, string CurrencyID, decimal ExchangeRate, int RefType,
            decimal Amount, decimal Balance, decimal Payment, decimal FAmount, decimal FBalance, decimal FPayment,
            decimal Discount, decimal FDiscount, string CustomerName, long Sorted)
        {
            return Db.Execute(myTransaction, "CUSTOMER_RECEIPT_DETAIL_Insert", Params, new object[] {
                Guid.NewGuid().ToString(), DebtID, ReceiptID, SaleID, CurrencyID, ExchangeRate, RefType, Amount, Balance,
                Payment, FAmount, FBalance, FPayment, Discount, FDiscount, CustomerName, Sorted });
        }

        /// <summary>
        /// Marks the sale with reference number RefID paid once its own payment and the receipt lines against it
        /// cover its amount. A RefID that is no sale (an imported debt) changes nothing and is no error.
        /// </summary>
        public bool UpdateSaleTable(SqlTransaction myTransaction, string RefID)
        {
            return Db.Execute(myTransaction, "CUSTOMER_RECEIPT_DETAIL_UpdateSaleTable", new string[] { "@RefID" }, new object[] { RefID });
        }
    }
}
