using System.Data;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core
{
    /// <summary>The sale window's daily totals: one row per day of the current month with sales (Day, AmountDue).</summary>
    public class dsSaleDaily : DataSet
    {
        private readonly GETLIST_SaleDailyDataTable m_GETLIST_SaleDaily = new GETLIST_SaleDailyDataTable();

        public dsSaleDaily()
        {
            DataSetName = "dsSaleDaily";
            Tables.Add(m_GETLIST_SaleDaily);
        }

        public GETLIST_SaleDailyDataTable GETLIST_SaleDaily { get { return m_GETLIST_SaleDaily; } }

        public class GETLIST_SaleDailyDataTable : DsTable
        {
            public GETLIST_SaleDailyDataTable() : base("GETLIST_SaleDaily")
            {
                Add("Day", typeof(int));
                Add("AmountDue", typeof(decimal));
            }
        }
    }
}

namespace Perfect.Sale.Core.dsSaleDailyTableAdapters
{
    public class GETLIST_SaleDailyTableAdapter : DsTableAdapter
    {
        // AmountDue: the sales' amounts (base currency) of each day of this month.
        public GETLIST_SaleDailyTableAdapter() : base(
            "SELECT DAY(S.RefDate) AS `Day`, SUM(IFNULL(S.Amount, 0)) AS AmountDue FROM SALE S" +
            " WHERE S.RefDate >= DATE_FORMAT(CURDATE(), '%Y-%m-01') AND S.RefDate < DATE_FORMAT(CURDATE(), '%Y-%m-01') + INTERVAL 1 MONTH" +
            " GROUP BY DAY(S.RefDate) ORDER BY `Day`") { }

        public int Fill(dsSaleDaily.GETLIST_SaleDailyDataTable dataTable) { return FillTable(dataTable); }
    }
}
