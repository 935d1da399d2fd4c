/*
 * Defines a typed DataSet whose single receipt table is filled from code, not from a query.
 * AddCUSTOMER_RECEIPTRow appends one receipt per call. The adapter beside it only holds a
 * ClearBeforeFill flag and runs nothing. dsReport_PT reuses this table type, so both datasets
 * share one column layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.REICEIPT.DS
{
    /// <summary>The receipt the voucher report (RptReceiptInvoice2011) prints: one row per receipt.</summary>
    public class dsReceipt : DataSet
    {
        private readonly CUSTOMER_RECEIPTDataTable m_CUSTOMER_RECEIPT = new CUSTOMER_RECEIPTDataTable();

        public dsReceipt()
        {
            DataSetName = "dsReceipt";
            Tables.Add(m_CUSTOMER_RECEIPT);
        }

        public CUSTOMER_RECEIPTDataTable CUSTOMER_RECEIPT { get { return m_CUSTOMER_RECEIPT; } }

        public class CUSTOMER_RECEIPTDataTable : DsTable
        {
            public CUSTOMER_RECEIPTDataTable() : base("CUSTOMER_RECEIPT")
            {
                Add("RefID", typeof(string));
                Add("RefOrgNo", typeof(string));
                Add("RefDate", typeof(DateTime));
                Add("CustomerName", typeof(string));
                Add("CustomerAddress", typeof(string));
                Add("ContactName", typeof(string));
                Add("Description", typeof(string));
                Add("Amount", typeof(decimal));
                // ID is a Guid column and holds the receipt's key.
                Add("ID", typeof(Guid));
            }

            /// <summary>
            /// The arguments go to Rows.Add by position, so their order must match the order the
            /// constructor adds the columns. Reordering either list alone would put values into the
            /// wrong columns or fail their type conversion.
            /// </summary>
            public DataRow AddCUSTOMER_RECEIPTRow(string RefID, string RefOrgNo, DateTime RefDate, string CustomerName,
                string CustomerAddress, string ContactName, string Description, decimal Amount, Guid ID)
            {
                return Rows.Add(RefID, RefOrgNo, RefDate, CustomerName, CustomerAddress, ContactName, Description, Amount, ID);
            }
        }
    }
}

namespace Perfect.Sale.Core.REICEIPT.DS.dsReceiptTableAdapters
{
    /// <summary>The report's adapter; the report prints the rows it is given and never fills.</summary>
    public class CUSTOMER_RECEIPTTableAdapter : Component
    {
        /// <summary>
        /// Only stored. No member here reads it.
        /// </summary>
        public bool ClearBeforeFill { get; set; }
    }
}
