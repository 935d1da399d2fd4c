/*
 * Lists stocks as a typed DataSet holding a single STOCK table of Stock_ID and Stock_Name.
 * STOCKTableAdapter runs a fixed query over the STOCK table sorted by Stock_ID. Callers pass the
 * set's STOCK table to Fill, then read or bind its rows.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Stocks (warehouses) for the stock lookups.</summary>
    public class dsStock : DataSet
    {
        private readonly STOCKDataTable m_STOCK = new STOCKDataTable();

        public dsStock()
        {
            DataSetName = "dsStock";
            Tables.Add(m_STOCK);
        }

        public STOCKDataTable STOCK { get { return m_STOCK; } }

        public class STOCKDataTable : DsTable
        {
            public STOCKDataTable() : base("STOCK")
            {
                Add("Stock_ID", typeof(string));
                Add("Stock_Name", typeof(string));
                Alias("UNITCODE2", "Stock_ID");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsStockTableAdapters
{
    public class STOCKTableAdapter : DsTableAdapter
    {
        public STOCKTableAdapter() : base("SELECT S.Stock_ID, S.Stock_Name FROM STOCK S ORDER BY S.Stock_ID") { }

        /// <summary>
        /// Hands the typed table to the base FillTable and returns whatever that returns.
        /// </summary>
        public int Fill(dsStock.STOCKDataTable dataTable) { return FillTable(dataTable); }
    }
}
