/*
 * Lists units as a typed DataSet holding a single UNIT table of Unit_ID and Unit_Name, which
 * UNITTableAdapter fills for the lookups.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Units for the unit lookups and the unit names printed on the vouchers.</summary>
    public class dsUnit : DataSet
    {
        private readonly UNITDataTable m_UNIT = new UNITDataTable();

        public dsUnit()
        {
            DataSetName = "dsUnit";
            Tables.Add(m_UNIT);
        }

        public UNITDataTable UNIT { get { return m_UNIT; } }

        public class UNITDataTable : DsTable
        {
            public UNITDataTable() : base("UNIT")
            {
                Add("Unit_ID", typeof(string));
                Add("Unit_Name", typeof(string));
                Alias("UNITCODE1", "Unit_ID");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsUnitTableAdapters
{
    public class UNITTableAdapter : DsTableAdapter
    {
        /// <summary>
        /// Rows follow the UNIT table's Sorted column first, and Unit_ID only orders units that
        /// share a Sorted value. So a unit with Sorted 1 lists before one with Sorted 2, whatever
        /// their codes.
        /// </summary>
        public UNITTableAdapter() : base("SELECT U.Unit_ID, U.Unit_Name FROM UNIT U ORDER BY U.Sorted, U.Unit_ID") { }

        public int Fill(dsUnit.UNITDataTable dataTable) { return FillTable(dataTable); }
    }
}
