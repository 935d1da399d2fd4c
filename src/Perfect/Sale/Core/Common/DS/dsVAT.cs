/*
 * Holds VAT choices in a typed DataSet with a single VAT table of an integer code and a name. No
 * adapter fills it, so it holds only the rows callers add.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>VAT choices; the screens add the rows themselves (AddVATRow).</summary>
    public class dsVAT : DataSet
    {
        private readonly VATDataTable m_VAT = new VATDataTable();

        public dsVAT()
        {
            DataSetName = "dsVAT";
            Tables.Add(m_VAT);
        }

        public VATDataTable VAT { get { return m_VAT; } }

        public class VATDataTable : DsTable
        {
            public VATDataTable() : base("VAT")
            {
                Add("VAT_CODE", typeof(int));
                Add("VAT_NAME", typeof(string));
                Alias("VAT", "VAT_CODE");
            }

            public DataRow AddVATRow(int VAT_CODE, string VAT_NAME)
            {
                // Values go in column order, code then name.
                return Rows.Add(VAT_CODE, VAT_NAME);
            }
        }
    }
}
