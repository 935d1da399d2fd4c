/*
 * Plugs customers into the shared opening-balance list. The constructor gives the base a query
 * listing every customer with its saved opening-balance row, if any. The overrides write
 * CUSTOMER_DEBT rows inside the transaction that the base's Save passes in.
 */
using System;
using System.Data.SqlClient;
using QuadeVex;

namespace Perfect.Sale.Core.INITS.Customer.UI
{
    /// <summary>
    /// The customers' opening balances (what each customer owes at the start), kept as CUSTOMER_DEBT rows whose Balance
    /// PAYMENT.DEBT.GetDebit counts in the customer's debt.
    /// </summary>
    public class XucCustomerDebtInit : XucDebtInitBase
    {
        /// <summary>
        /// IFNULL gives a customer with no saved balance Amount 0, while its ID stays null, which
        /// tells Save to insert rather than update.
        /// </summary>
        public XucCustomerDebtInit() : base("Customer",
            "SELECT C.Customer_ID AS PartnerID, C.CustomerName AS PartnerName, D.ID, IFNULL(D.Amount, 0) AS Amount, D.Description" +
            " FROM CUSTOMER C LEFT JOIN CUSTOMER_DEBT D ON D.CustomerID = C.Customer_ID AND D.RefType = @RefType ORDER BY C.Customer_ID")
        {
        }

        /// <summary>Puts the customer on the list and focuses it.</summary>
        public void Add(CUSTOMER value)
        {
            AddPartner(value.Customer_ID, value.CustomerName);
        }

        protected override bool Insert(SqlTransaction myTransaction, string partnerId, decimal amount, string description)
        {
            CUSTOMER_DEBT d = new CUSTOMER_DEBT();
            d.ID = Guid.NewGuid().ToString();
            d.RefID = d.CreateKey(myTransaction, "DKKH");
            d.RefDate = MyLogin.LoginDate;
            d.RefType = RefTypeInit;
            d.CustomerID = partnerId;
            d.CurrencyID = SYS_OPTION.Currency;
            d.ExchangeRate = 1;
            // Amount and Balance start equal, so an opening balance of 1,000 means 1,000 still
            // owed.
            d.Amount = d.Balance = amount;
            d.Description = description;
            d.CreatedBy = d.ModifiedBy = MyLogin.Account;
            return d.Insert(myTransaction);
        }

        protected override bool Update(SqlTransaction myTransaction, string id, decimal amount, string description)
        {
            CUSTOMER_DEBT d = new CUSTOMER_DEBT();
            // A row that cannot be read returns false, and Save then rolls back every balance in
            // the batch.
            if (!d.Get(myTransaction, id)) return false;
            d.Amount = d.Balance = amount;
            d.Description = description;
            d.ModifiedBy = MyLogin.Account;
            d.ModifiedDate = DateTime.Now;
            return d.Update(myTransaction);
        }
    }
}
