/*
 * Defines a typed DataSet for the receipt voucher with two independent lookup tables, open debt
 * lines and employees, and one adapter for each. Each adapter's query selects columns named
 * exactly as its table's columns. The two tables have no relation between them and are filled
 * separately.
 */
using System;
using System.Data;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.REICEIPT.DS
{
    /// <summary>The lookups of the receipt voucher (XfmPhieuThu): the open debt lines it may refer to, and the employees.</summary>
    public class dsPhieuThu : DataSet
    {
        private readonly PhieuThuDataTable m_PhieuThu = new PhieuThuDataTable();
        private readonly EMPLOYEEDataTable m_EMPLOYEE = new EMPLOYEEDataTable();

        public dsPhieuThu()
        {
            DataSetName = "dsPhieuThu";
            Tables.Add(m_PhieuThu);
            Tables.Add(m_EMPLOYEE);
        }

        public PhieuThuDataTable PhieuThu { get { return m_PhieuThu; } }
        public EMPLOYEEDataTable EMPLOYEE { get { return m_EMPLOYEE; } }

        public class PhieuThuDataTable : DsTable
        {
            public PhieuThuDataTable() : base("PhieuThu")
            {
                // DebtID is kept as a string, and a consumer that needs a Guid must convert it.
                Add("DebtID", typeof(string));
                Add("RefID", typeof(string));
                Add("RefDate", typeof(DateTime));
                Add("CustomerID", typeof(string));
                Add("Remaining", typeof(decimal));
            }
        }

        public class EMPLOYEEDataTable : DsTable
        {
            public EMPLOYEEDataTable() : base("EMPLOYEE")
            {
                Add("EmpID", typeof(string));
                Add("EmpName", typeof(string));
            }
        }
    }
}

namespace Perfect.Sale.Core.REICEIPT.DS.dsPhieuThuTableAdapters
{
    public class PhieuThuTableAdapter : DsTableAdapter
    {
        /// <summary>
        /// A line whose Remaining is zero or negative is left out, so fully paid lines cannot be
        /// chosen. The rows are sorted by RefID.
        /// </summary>
        public PhieuThuTableAdapter() : base(
            "SELECT L.DebtID, L.RefID, L.RefDate, L.CustomerID, L.Remaining FROM CUSTOMER_DEBT_LINE L" +
            " WHERE L.Remaining > 0 ORDER BY L.RefID") { }

        /// <summary>
        /// Returns the count FillTable reports for the table.
        /// </summary>
        public int Fill(dsPhieuThu.PhieuThuDataTable dataTable) { return FillTable(dataTable); }
    }

    public class EMPLOYEETableAdapter : DsTableAdapter
    {
        /// <summary>
        /// Aliases Employee_ID and EmployeeName to EmpID and EmpName to match the EMPLOYEE table's
        /// columns.
        /// </summary>
        public EMPLOYEETableAdapter() : base("SELECT E.Employee_ID AS EmpID, E.EmployeeName AS EmpName FROM EMPLOYEE E ORDER BY E.Employee_ID") { }

        public int Fill(dsPhieuThu.EMPLOYEEDataTable dataTable) { return FillTable(dataTable); }
    }
}
