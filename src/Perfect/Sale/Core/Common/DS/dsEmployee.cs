/*
 * Holds employees, loaded by EMPLOYEETableAdapter with the ID and name in ID order after the table
 * is cleared. EmployeeID and EMPID both mirror Employee_ID, and EMPNAME_THAI mirrors the name, as
 * read-only expression columns, so different screens bind their own names to one value.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Employees for the seller and employee lookups.</summary>
    public class dsEmployee : DataSet
    {
        private readonly EMPLOYEEDataTable m_EMPLOYEE = new EMPLOYEEDataTable();

        public dsEmployee()
        {
            DataSetName = "dsEmployee";
            Tables.Add(m_EMPLOYEE);
        }

        public EMPLOYEEDataTable EMPLOYEE { get { return m_EMPLOYEE; } }

        public class EMPLOYEEDataTable : DsTable
        {
            public EMPLOYEEDataTable() : base("EMPLOYEE")
            {
                Add("Employee_ID", typeof(string));
                Add("EmployeeName", typeof(string));
                Alias("EmployeeID", "Employee_ID");
                Alias("EMPID", "Employee_ID");
                Alias("EMPNAME_THAI", "EmployeeName");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters
{
    public class EMPLOYEETableAdapter : DsTableAdapter
    {
        /// <summary>
        /// There is no filter, so every employee row is loaded.
        /// </summary>
        public EMPLOYEETableAdapter() : base("SELECT E.Employee_ID, E.EmployeeName FROM EMPLOYEE E ORDER BY E.Employee_ID") { }

        public int Fill(dsEmployee.EMPLOYEEDataTable dataTable) { return FillTable(dataTable); }
    }
}
