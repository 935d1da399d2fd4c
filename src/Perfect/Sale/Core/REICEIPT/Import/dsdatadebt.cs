/*
 * Holds one string column, Indebtdata, with one row per imported value. This table derives from
 * DataTable directly and adds its column through Columns.Add.
 */
using System.Data;

namespace Perfect.Sale.Core.REICEIPT.Import
{
    /// <summary>The column names of the sheet that xfmImportdebt imports (AddFdebtdataRow).</summary>
    public class dsdatadebt : DataSet
    {
        private readonly FdebtdataDataTable m_Fdebtdata = new FdebtdataDataTable();

        public dsdatadebt()
        {
            DataSetName = "dsdatadebt";
            Tables.Add(m_Fdebtdata);
        }

        public FdebtdataDataTable Fdebtdata { get { return m_Fdebtdata; } }

        public class FdebtdataDataTable : DataTable
        {
            public FdebtdataDataTable() : base("Fdebtdata")
            {
                Columns.Add("Indebtdata", typeof(string));
            }

            /// <summary>
            /// Appends a row whose only cell is the given string.
            /// </summary>
            public DataRow AddFdebtdataRow(string Indebtdata)
            {
                return Rows.Add(Indebtdata);
            }
        }
    }
}
