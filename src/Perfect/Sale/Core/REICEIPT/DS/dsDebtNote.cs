/*
 * Defines a typed DataSet with one table of customer debt lines and the adapter whose query fills
 * it. The query keeps only lines with Remaining above zero and left-joins each one to its customer
 * record. Every column the table declares matches an alias the query selects, and the two lists
 * are kept identical.
 */
using System;
using System.Data;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.REICEIPT.DS
{
    /// <summary>The open debt lines of every customer with the customer's group (XucDebtofCustomer).</summary>
    public class dsDebtNote : DataSet
    {
        private readonly DEBTofCUSTOMERDataTable m_DEBTofCUSTOMER = new DEBTofCUSTOMERDataTable();

        public dsDebtNote()
        {
            DataSetName = "dsDebtNote";
            // Registering the table lets callers reach it through Tables by the name
            // "DEBTofCUSTOMER" as well as through the property.
            Tables.Add(m_DEBTofCUSTOMER);
        }

        public DEBTofCUSTOMERDataTable DEBTofCUSTOMER { get { return m_DEBTofCUSTOMER; } }

        public class DEBTofCUSTOMERDataTable : DsTable
        {
            public DEBTofCUSTOMERDataTable() : base("DEBTofCUSTOMER")
            {
                // Receives Customer_Group_ID, or an empty string when the customer has no group or
                // no CUSTOMER row matches the line.
                Add("TenNhomKhachHang", typeof(string));
                // Falls back to the line's CustomerID when no CUSTOMER row matches, so the name is
                // never empty for a line that has an ID.
                Add("TenKhachHang", typeof(string));
                Add("SoDienThoai", typeof(string));
                Add("ngayphatsinh", typeof(DateTime));
                Add("Tien", typeof(decimal));
                Add("ChietKhau", typeof(decimal));
                Add("ChiPhi", typeof(decimal));
                Add("con_lai", typeof(decimal));
                Add("sohdn", typeof(string));
                Add("BillNo", typeof(string));
            }
        }
    }
}

namespace Perfect.Sale.Core.REICEIPT.DS.dsDebtNoteTableAdapters
{
    /// <summary>
    /// Rows are sorted by group, then customer name, then date, so each customer's lines stay
    /// together within their group.
    /// </summary>
    public class DEBTofCUSTOMERTableAdapter : DsTableAdapter
    {
        // Group: the customer's Customer_Group_ID; amount, discount, cost and what is left of each open line.
        public DEBTofCUSTOMERTableAdapter() : base(
            "SELECT IFNULL(C.Customer_Group_ID, '') AS TenNhomKhachHang, COALESCE(C.CustomerName, L.CustomerID) AS TenKhachHang," +
            " IFNULL(C.Tel, '') AS SoDienThoai, L.RefDate AS ngayphatsinh, L.Amount AS Tien, L.Discount AS ChietKhau," +
            " L.Cost AS ChiPhi, L.Remaining AS con_lai, L.InvoiceNo AS sohdn, L.RefID AS BillNo" +
            " FROM CUSTOMER_DEBT_LINE L LEFT JOIN CUSTOMER C ON C.Customer_ID = L.CustomerID" +
            " WHERE L.Remaining > 0 ORDER BY TenNhomKhachHang, TenKhachHang, L.RefDate") { }

        /// <summary>
        /// Passes the table to FillTable and returns the count it reports.
        /// </summary>
        public int Fill(dsDebtNote.DEBTofCUSTOMERDataTable dataTable) { return FillTable(dataTable); }
    }
}
