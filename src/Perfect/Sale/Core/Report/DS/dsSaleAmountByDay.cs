using System;
using System.Data;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.Report.DS
{
    /// <summary>The sale amount of each day of a period (rptSaleAmountByDay's data; rows come from procedure SALE_SaleAmountByDay).</summary>
    public class dsSaleAmountByDay : DataSet
    {
        private readonly SALE_SaleAmountByDayDataTable m_SALE_SaleAmountByDay = new SALE_SaleAmountByDayDataTable();

        public dsSaleAmountByDay()
        {
            DataSetName = "dsSaleAmountByDay";
            Tables.Add(m_SALE_SaleAmountByDay);
        }

        public SALE_SaleAmountByDayDataTable SALE_SaleAmountByDay { get { return m_SALE_SaleAmountByDay; } }

        public class SALE_SaleAmountByDayDataTable : DsTable
        {
            public SALE_SaleAmountByDayDataTable() : base("SALE_SaleAmountByDay")
            {
                Add("SaleDate", typeof(DateTime));
                Add("SaleAmount", typeof(decimal));
            }
        }
    }
}

namespace Perfect.Sale.Core.Report.DS.dsSaleAmountByDayTableAdapters
{
    /// <summary>The report's adapter: it only holds the connection (the report is given its rows).</summary>
    public class SALE_SaleAmountByDayTableAdapter : DsTableAdapter
    {
        public SALE_SaleAmountByDayTableAdapter() : base(null) { }
    }
}
