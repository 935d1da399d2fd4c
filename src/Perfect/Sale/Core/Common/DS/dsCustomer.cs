/*
 * Holds customers loaded by CUSTOMERTableAdapter, with two derived values for each row:
 * ARREAR_UNDUE, and a Blocked flag that is 1 for inactive customers and 0 otherwise. CUSTOMERCODE
 * and CUSNAME_THAI are read-only mirrors of the ID and the name.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Customers for the customer lookups, with their overdue debt (ARREAR_UNDUE) and Blocked (inactive) flag.</summary>
    public class dsCustomer : DataSet
    {
        private readonly CUSTOMERDataTable m_CUSTOMER = new CUSTOMERDataTable();

        public dsCustomer()
        {
            DataSetName = "dsCustomer";
            Tables.Add(m_CUSTOMER);
        }

        public CUSTOMERDataTable CUSTOMER { get { return m_CUSTOMER; } }

        public class CUSTOMERDataTable : DsTable
        {
            public CUSTOMERDataTable() : base("CUSTOMER")
            {
                Add("Customer_ID", typeof(string));
                Add("CustomerName", typeof(string));
                Add("ARREAR_UNDUE", typeof(decimal));
                Add("Blocked", typeof(int));
                Alias("CUSTOMERCODE", "Customer_ID");
                Alias("CUSNAME_THAI", "CustomerName");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters
{
    /// <summary>
    /// Example: two unpaid sales past due, one of 1,000 with 400 paid and one of 500 with no
    /// payment, give ARREAR_UNDUE 600 + 500 = 1,100; a customer with no such sales gets 0, and a
    /// null Active gives Blocked 0.
    /// </summary>
    public class CUSTOMERTableAdapter : DsTableAdapter
    {
        // ARREAR_UNDUE: what is still open on the customer's unpaid sales past their due date.
        public CUSTOMERTableAdapter() : base(
            "SELECT C.Customer_ID, C.CustomerName," +
            " IFNULL((SELECT SUM(IFNULL(S.Amount, 0) - IFNULL(S.Payment, 0)) FROM SALE S" +
            " WHERE S.CustomerID = C.Customer_ID AND IFNULL(S.Paid, 0) = 0 AND S.DueDate < CURDATE()), 0) AS ARREAR_UNDUE," +
            " IF(C.Active = 0, 1, 0) AS Blocked" +
            " FROM CUSTOMER C ORDER BY C.Customer_ID") { }

        public int Fill(dsCustomer.CUSTOMERDataTable dataTable) { return FillTable(dataTable); }
    }
}
