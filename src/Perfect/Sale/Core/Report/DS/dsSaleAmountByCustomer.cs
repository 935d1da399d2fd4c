using System;
using System.Data;
using System.Data.SqlClient;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.Report.DS
{
    /// <summary>
    /// The sales of a period per customer and currency: CustomerName, GB (sale amount), OrignCurrency (the sales' currency),
    /// CustomerID, Gma (number of sales), ReceiptTransactionID (the last sale's reference number); no
    /// Product_ID: a row is a customer.
    /// </summary>
    public class dsSaleAmountByCustomer : DataSet
    {
        private readonly SALE_SalesAmountByCustomerDataTable m_SALE_SalesAmountByCustomer = new SALE_SalesAmountByCustomerDataTable();

        public dsSaleAmountByCustomer()
        {
            DataSetName = "dsSaleAmountByCustomer";
            Tables.Add(m_SALE_SalesAmountByCustomer);
        }

        public SALE_SalesAmountByCustomerDataTable SALE_SalesAmountByCustomer { get { return m_SALE_SalesAmountByCustomer; } }

        public class SALE_SalesAmountByCustomerDataTable : DsTable
        {
            public SALE_SalesAmountByCustomerDataTable() : base("SALE_SalesAmountByCustomer")
            {
                Add("CustomerID", typeof(string));
                Add("CustomerName", typeof(string));
                Add("OrignCurrency", typeof(string));
                Add("GB", typeof(decimal));
                Add("Gma", typeof(int));
                Add("ReceiptTransactionID", typeof(string));
            }
        }
    }
}

namespace Perfect.Sale.Core.Report.DS.dsSaleAmountByCustomerTableAdapters
{
    public class SALE_SalesAmountByCustomerTableAdapter : DsTableAdapter
    {
        private const string Procedure = "SALE_SalesAmountByCustomer";

        public SALE_SalesAmountByCustomerTableAdapter() : base(Procedure) { }

        /// <summary>The rows of customer customerId ('' = every customer) over the days from fromDate to toDate.</summary>
        public int Fill(dsSaleAmountByCustomer.SALE_SalesAmountByCustomerDataTable dataTable, string customerId, DateTime fromDate, DateTime toDate)
        {
            return FillTable(dataTable, new[] { "@CustomerID", "@FromDate", "@ToDate" }, new object[] { customerId, fromDate, toDate });
        }
    }
}
