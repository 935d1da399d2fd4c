using System;
using System.Data.SqlClient;
using Perfect.Data.Helper;
using QuadeVex;

namespace Perfect.Sale.Core.INITS.Provider.UI
{
    /// <summary>
    /// The providers' opening balances (what is owed to each provider at the start), kept as PROVIDER_DEBT rows whose Balance
    /// PAYMENT.DEBT.GetCrebit counts in what is owed to the provider.
    /// </summary>
    public class XucProviderDebtInit : XucDebtInitBase
    {
        public XucProviderDebtInit() : base("Provider",
            "SELECT P.Customer_ID AS PartnerID, P.CustomerName AS PartnerName, D.ID, IFNULL(D.Amount, 0) AS Amount, D.Description" +
            " FROM PROVIDER P LEFT JOIN PROVIDER_DEBT D ON D.CustomerID = P.Customer_ID AND D.RefType = @RefType ORDER BY P.Customer_ID")
        {
        }

        /// <summary>Puts the provider on the list and focuses it.</summary>
        public void Add(PROVIDER value)
        {
            AddPartner(value.Customer_ID, value.CustomerName);
        }

        protected override bool Insert(SqlTransaction myTransaction, string partnerId, decimal amount, string description)
        {
            PROVIDER_DEBT d = new PROVIDER_DEBT();
            d.ID = Guid.NewGuid().ToString();
            d.RefID = SqlHelper.GenCode(myTransaction, "DKNCC");
            d.RefDate = MyLogin.LoginDate;
            d.RefType = RefTypeInit;
            d.CustomerID = partnerId;
            d.Amount = d.Balance = amount;
            d.Description = description;
            return d.Insert(myTransaction);
        }

        protected override bool Update(SqlTransaction myTransaction, string id, decimal amount, string description)
        {
            PROVIDER_DEBT d = new PROVIDER_DEBT();
            d.ID = id;
            d.Amount = d.Balance = amount;
            d.Description = description;
            return d.Update(myTransaction);
        }
    }
}
