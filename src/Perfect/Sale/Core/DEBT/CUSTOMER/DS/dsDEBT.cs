/*
 * Gives each customer's outstanding balance: SUMMARYTableAdapter fills the single SUMMARY table by
 * summing Remaining over CUSTOMER_DEBT_LINE per customer. The left join keeps lines whose customer
 * is not in CUSTOMER, showing the ID in place of the name and an empty address. Rows come ordered
 * by that name.
 */
using System.Data;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.DEBT.CUSTOMER.DS
{
    /// <summary>The balance of each customer (xucDebtSummaryDetail and its report rptSummary).</summary>
    public class dsDEBT : DataSet
    {
        private readonly SUMMARYDataTable m_SUMMARY = new SUMMARYDataTable();

        public dsDEBT()
        {
            DataSetName = "dsDEBT";
            Tables.Add(m_SUMMARY);
        }

        public SUMMARYDataTable SUMMARY { get { return m_SUMMARY; } }

        public class SUMMARYDataTable : DsTable
        {
            public SUMMARYDataTable() : base("SUMMARY")
            {
                Add("CustomerID", typeof(string));
                Add("CustomerName", typeof(string));
                Add("CustomerAddress", typeof(string));
                Add("Amount", typeof(decimal));
            }
        }
    }
}

namespace Perfect.Sale.Core.DEBT.CUSTOMER.DS.dsDEBTTableAdapters
{
    /// <summary>
    /// HAVING drops customers whose lines cancel out. Lines of 500 and -500 sum to 0 and give no
    /// row, while 500 and -200 give one row with Amount 300.
    /// </summary>
    public class SUMMARYTableAdapter : DsTableAdapter
    {
        // The customers whose debt lines leave a balance (the sum PM_DEBT_GetDebit gives).
        public SUMMARYTableAdapter() : base(
            "SELECT L.CustomerID, COALESCE(C.CustomerName, L.CustomerID) AS CustomerName, IFNULL(C.CustomerAddress, '') AS CustomerAddress," +
            " SUM(L.Remaining) AS Amount FROM CUSTOMER_DEBT_LINE L LEFT JOIN CUSTOMER C ON C.Customer_ID = L.CustomerID" +
            " GROUP BY L.CustomerID, C.CustomerName, C.CustomerAddress HAVING SUM(L.Remaining) <> 0 ORDER BY CustomerName") { }

        public int Fill(dsDEBT.SUMMARYDataTable dataTable) { return FillTable(dataTable); }
    }
}
