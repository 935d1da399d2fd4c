/*
 * Declares a DataSet with two tables whose columns match the SELECT lists of the two adapters
 * below. Each adapter passes its SQL to DsTableAdapter and fills its table through FillTable. The
 * list adapter also passes the period as parameters.
 */
using System.Data;
using System.Data.SqlClient;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.Agreement.DS
{
    /// <summary>Agreements for the lookups: AGREEMENT_GetListbyMonth, this month's active agreements (the sale screen).</summary>
    public class dsAgreement : DataSet
    {
        private readonly AGREEMENT_GetListbyMonthDataTable m_AGREEMENT_GetListbyMonth = new AGREEMENT_GetListbyMonthDataTable();
        private readonly AGREEMENT_GetListDataTable m_AGREEMENT_GetList = new AGREEMENT_GetListDataTable();

        public dsAgreement()
        {
            DataSetName = "dsAgreement";
            // Registering the tables makes them part of the DataSet, besides the typed properties.
            Tables.Add(m_AGREEMENT_GetListbyMonth);
            Tables.Add(m_AGREEMENT_GetList);
        }

        public AGREEMENT_GetListbyMonthDataTable AGREEMENT_GetListbyMonth { get { return m_AGREEMENT_GetListbyMonth; } }
        public AGREEMENT_GetListDataTable AGREEMENT_GetList { get { return m_AGREEMENT_GetList; } }

        /// <summary>
        /// Backs the month lookup; its columns take the AGREEMENT columns of the same names.
        /// </summary>
        public class AGREEMENT_GetListbyMonthDataTable : DsTable
        {
            public AGREEMENT_GetListbyMonthDataTable() : base("AGREEMENT_GetListbyMonth")
            {
                // Here the agreement's ID is a Guid column, while the list table carries the Code
                // as AGREEMENT_ID.
                Add("ID", typeof(System.Guid));
                Add("Code", typeof(string));
                Add("CreateDate", typeof(System.DateTime));
                Add("CustomerID", typeof(string));
                Add("CustomerName", typeof(string));
                Add("Amount", typeof(decimal));
            }
        }

        /// <summary>The agreement list (XucAgreementList): agreements signed in a period; PRODUCT holds the agreement's ID.</summary>
        public class AGREEMENT_GetListDataTable : DsTable
        {
            public AGREEMENT_GetListDataTable() : base("AGREEMENT_GetList")
            {
                Add("AGREEMENT_ID", typeof(string));
                Add("STAFF", typeof(string));
                Add("COMPANY", typeof(string));
                Add("DATE", typeof(System.DateTime));
                Add("TODATE", typeof(System.DateTime));
                Add("PLACE", typeof(string));
                Add("REFORDER", typeof(string));
                Add("MONEY", typeof(decimal));
                Add("PAYTYPE", typeof(string));
                Add("PAYCONDITION", typeof(string));
                Add("PRODUCT", typeof(System.Guid));
                Add("MEMO", typeof(string));
            }
        }
    }
}

namespace Perfect.Sale.Core.Agreement.DS.dsAgreementTableAdapters
{
    /// <summary>
    /// Fills the month table with active agreements from the current month, ordered by Code.
    /// </summary>
    public class AGREEMENT_GetListbyMonthTableAdapter : DsTableAdapter
    {
        /// <summary>
        /// A null Active counts as active. The window runs from the 1st of the current month up to,
        /// but not including, the 1st of the next, whatever day the query runs.
        /// </summary>
        public AGREEMENT_GetListbyMonthTableAdapter() : base(
            "SELECT A.ID, A.Code, A.CreateDate, A.CustomerID, A.CustomerName, A.Amount FROM AGREEMENT A" +
            " WHERE IFNULL(A.Active, 1) = 1 AND A.CreateDate >= DATE_FORMAT(CURDATE(), '%Y-%m-01')" +
            " AND A.CreateDate < DATE_FORMAT(CURDATE(), '%Y-%m-01') + INTERVAL 1 MONTH ORDER BY A.Code") { }

        public int Fill(dsAgreement.AGREEMENT_GetListbyMonthDataTable dataTable) { return FillTable(dataTable); }
    }
}

namespace Perfect.Sale.Core.Agreement.DS.dsAgreementTableAdapters
{
    /// <summary>
    /// Fills the list table with agreements created in a period, each with the employee's name
    /// where one is found.
    /// </summary>
    public class AGREEMENT_GetListTableAdapter : DsTableAdapter
    {
        // REFORDER, PAYTYPE and PAYCONDITION have no column in AGREEMENT: they stay empty.
        private const string Sql =
            "SELECT A.Code AS AGREEMENT_ID, IFNULL(E.EmployeeName, A.EmployeeID) AS STAFF, A.CustomerName AS COMPANY," +
            " A.CreateDate AS `DATE`, A.EndDate AS TODATE, A.CustomerAddress AS PLACE, NULL AS REFORDER, A.Amount AS MONEY," +
            " NULL AS PAYTYPE, NULL AS PAYCONDITION, A.ID AS PRODUCT, A.Description AS MEMO" +
            " FROM AGREEMENT A LEFT JOIN EMPLOYEE E ON E.Employee_ID = A.EmployeeID" +
            " WHERE A.CreateDate >= DATE(@From) AND A.CreateDate < DATE(@To) + INTERVAL 1 DAY ORDER BY A.CreateDate, A.Code";

        public AGREEMENT_GetListTableAdapter() : base(Sql) { }

        /// <summary>
        /// Both ends are whole days: from the 5th at 14:00 to the 10th at 09:00 selects the 5th
        /// 00:00 up to, but not including, the 11th 00:00, since DATE drops the time and one day is
        /// added to To.
        /// </summary>
        public int Fill(dsAgreement.AGREEMENT_GetListDataTable dataTable, System.DateTime from, System.DateTime to)
        {
            return FillTable(dataTable, new[] { "@From", "@To" }, new object[] { from, to });
        }
    }
}
