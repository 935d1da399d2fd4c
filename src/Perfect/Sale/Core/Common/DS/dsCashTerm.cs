/*
 * Holds payment terms loaded by CASH_TERMTableAdapter, which empties the table and reads the ID
 * and name ordered by Sorted, then by ID. CASH_TERMCD mirrors the ID, while DESCRIPTION and
 * TERM_NAME both mirror the name as read-only expression columns, so edits go to Cash_Term_ID or
 * Cash_Term_Name.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Payment terms; the first column is the key the screens default to.</summary>
    public class dsCashTerm : DataSet
    {
        private readonly CASH_TERMDataTable m_CASH_TERM = new CASH_TERMDataTable();

        public dsCashTerm()
        {
            DataSetName = "dsCashTerm";
            Tables.Add(m_CASH_TERM);
        }

        public CASH_TERMDataTable CASH_TERM { get { return m_CASH_TERM; } }

        public class CASH_TERMDataTable : DsTable
        {
            public CASH_TERMDataTable() : base("CASH_TERM")
            {
                Add("Cash_Term_ID", typeof(string));
                Add("Cash_Term_Name", typeof(string));
                Alias("CASH_TERMCD", "Cash_Term_ID");
                Alias("DESCRIPTION", "Cash_Term_Name");
                Alias("TERM_NAME", "Cash_Term_Name");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters
{
    public class CASH_TERMTableAdapter : DsTableAdapter
    {
        /// <summary>
        /// No filter is applied, so every payment term is loaded; Sorted decides the order and is
        /// not itself loaded.
        /// </summary>
        public CASH_TERMTableAdapter() : base("SELECT T.Cash_Term_ID, T.Cash_Term_Name FROM CASH_TERM T ORDER BY T.Sorted, T.Cash_Term_ID") { }

        public int Fill(dsCashTerm.CASH_TERMDataTable dataTable) { return FillTable(dataTable); }
    }
}
