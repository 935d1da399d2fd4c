/*
 * Holds payment methods loaded by CASH_METHODTableAdapter, which clears the table and fills the ID
 * and name ordered by the database's Sorted column, then by ID. The three alias columns are
 * read-only copies: CS_MTHDDSC and CASH_METHOD mirror the ID, and CS_METHDCD mirrors the name.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Payment methods; the first column is the key the screens default to.</summary>
    public class dsCashMethod : DataSet
    {
        private readonly CASH_METHODDataTable m_CASH_METHOD = new CASH_METHODDataTable();

        public dsCashMethod()
        {
            DataSetName = "dsCashMethod";
            Tables.Add(m_CASH_METHOD);
        }

        public CASH_METHODDataTable CASH_METHOD { get { return m_CASH_METHOD; } }

        public class CASH_METHODDataTable : DsTable
        {
            public CASH_METHODDataTable() : base("CASH_METHOD")
            {
                Add("Cash_Method_ID", typeof(string));
                Add("Cash_Method_Name", typeof(string));
                Alias("CS_MTHDDSC", "Cash_Method_ID");
                Alias("CS_METHDCD", "Cash_Method_Name");
                Alias("CASH_METHOD", "Cash_Method_ID");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters
{
    public class CASH_METHODTableAdapter : DsTableAdapter
    {
        /// <summary>
        /// Sorted is used only for ordering and is not loaded into the table; ties in Sorted fall
        /// back to ID order.
        /// </summary>
        public CASH_METHODTableAdapter() : base("SELECT M.Cash_Method_ID, M.Cash_Method_Name FROM CASH_METHOD M ORDER BY M.Sorted, M.Cash_Method_ID") { }

        public int Fill(dsCashMethod.CASH_METHODDataTable dataTable) { return FillTable(dataTable); }
    }
}
