/*
 * Holds providers loaded by PROVIDERTableAdapter, with the ID and name in ID order after the table
 * is cleared. PROVIDER mirrors Customer_ID and NAME mirrors CustomerName as read-only expression
 * columns.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Providers (suppliers) for the provider lookups.</summary>
    public class dsProvider : DataSet
    {
        private readonly PROVIDERDataTable m_PROVIDER = new PROVIDERDataTable();

        public dsProvider()
        {
            DataSetName = "dsProvider";
            Tables.Add(m_PROVIDER);
        }

        public PROVIDERDataTable PROVIDER { get { return m_PROVIDER; } }

        public class PROVIDERDataTable : DsTable
        {
            public PROVIDERDataTable() : base("PROVIDER")
            {
                Add("Customer_ID", typeof(string));
                Add("CustomerName", typeof(string));
                Alias("PROVIDER", "Customer_ID");
                Alias("NAME", "CustomerName");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsProviderTableAdapters
{
    public class PROVIDERTableAdapter : DsTableAdapter
    {
        /// <summary>
        /// The provider's key column is named Customer_ID, the same name the product query joins on
        /// to find a product's provider.
        /// </summary>
        public PROVIDERTableAdapter() : base("SELECT P.Customer_ID, P.CustomerName FROM PROVIDER P ORDER BY P.Customer_ID") { }

        public int Fill(dsProvider.PROVIDERDataTable dataTable) { return FillTable(dataTable); }
    }
}
