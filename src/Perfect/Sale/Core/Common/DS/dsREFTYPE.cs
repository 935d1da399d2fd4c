/*
 * Holds reference types that screens add row by row; no adapter loads them. PRODUCT mirrors
 * RefCode and NAME mirrors REFCODE_REFDESC as read-only expression columns.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Reference types of the list screens; the screens add the rows themselves (AddREFTYPERow).</summary>
    public class dsREFTYPE : DataSet
    {
        private readonly REFTYPEDataTable m_REFTYPE = new REFTYPEDataTable();

        public dsREFTYPE()
        {
            DataSetName = "dsREFTYPE";
            Tables.Add(m_REFTYPE);
        }

        public REFTYPEDataTable REFTYPE { get { return m_REFTYPE; } }

        public class REFTYPEDataTable : DsTable
        {
            public REFTYPEDataTable() : base("REFTYPE")
            {
                Add("RefCode", typeof(int));
                Add("REFCODE_REFDESC", typeof(string));
                Alias("PRODUCT", "RefCode");
                Alias("NAME", "REFCODE_REFDESC");
            }

            /// <summary>
            /// Values are assigned by position to the two stored columns; a duplicate RefCode is
            /// accepted, since the table sets no key.
            /// </summary>
            public DataRow AddREFTYPERow(int RefCode, string REFCODE_REFDESC)
            {
                return Rows.Add(RefCode, REFCODE_REFDESC);
            }
        }
    }
}
