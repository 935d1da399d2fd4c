/*
 * Defines a dataset with one table of Province, Customers and SaleAmount. Its adapter fills that
 * table through the shared DsTableAdapter.FillTable, running the stored procedure
 * SALE_SaleAmountByProvince with a region and a date range.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.Report.DS
{
    /// <summary>The sales of a period per customer region (CUSTOMER.Province): Province, Customers (how many bought), SaleAmount.</summary>
    public class dsSaleAmountByProvince : DataSet
    {
        /// <summary>
        /// The table is created with the dataset and added to Tables in the constructor. The
        /// property returns this same instance.
        /// </summary>
        private readonly SALE_SaleAmountByProvinceDataTable m_SALE_SaleAmountByProvince = new SALE_SaleAmountByProvinceDataTable();

        public dsSaleAmountByProvince()
        {
            DataSetName = "dsSaleAmountByProvince";
            Tables.Add(m_SALE_SaleAmountByProvince);
        }

        public SALE_SaleAmountByProvinceDataTable SALE_SaleAmountByProvince { get { return m_SALE_SaleAmountByProvince; } }

        public class SALE_SaleAmountByProvinceDataTable : DsTable
        {
            public SALE_SaleAmountByProvinceDataTable() : base("SALE_SaleAmountByProvince")
            {
                Add("Province", typeof(string));
                // Customers is typed long, not int, so the procedure's count column must load into
                // a 64-bit field.
                Add("Customers", typeof(long));
                Add("SaleAmount", typeof(decimal));
            }
        }
    }
}

namespace Perfect.Sale.Core.Report.DS.dsSaleAmountByProvinceTableAdapters
{
    public class SALE_SaleAmountByProvinceTableAdapter : DsTableAdapter
    {
        private const string Procedure = "SALE_SaleAmountByProvince";

        public SALE_SaleAmountByProvinceTableAdapter() : base(Procedure) { }

        /// <summary>The rows of region province ('' = every region) over the days from fromDate to toDate (null = no bound).</summary>
        public int Fill(dsSaleAmountByProvince.SALE_SaleAmountByProvinceDataTable dataTable, string province, DateTime? fromDate, DateTime? toDate)
        {
            // Parameter names and values are paired by position, so both arrays must keep the same
            // order. The nullable dates are passed as they are.
            return FillTable(dataTable, new[] { "@Province", "@FromDate", "@ToDate" }, new object[] { province, fromDate, toDate });
        }
    }
}
