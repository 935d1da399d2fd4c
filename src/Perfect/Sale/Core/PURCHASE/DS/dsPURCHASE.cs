// Own typed DataSet of the purchase screen (XucPurchase): its lines, the header row of its printed bill, and the lines' adapter.
using System;
using System.Data;
using System.Data.SqlClient;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.PURCHASE.DS
{
    /// <summary>The lines of one purchase (PURCHASE_DETAIL) and the one header row of its printed bill (sp_PURCHASE_Bill).</summary>
    public class dsPURCHASE : DataSet
    {
        /// <summary>
        /// Created with the set and added to Tables in the constructor; the PURCHASE_DETAIL and
        /// sp_PURCHASE_Bill properties return these same instances.
        /// </summary>
        private readonly PURCHASE_DETAILDataTable m_PURCHASE_DETAIL = new PURCHASE_DETAILDataTable();
        private readonly sp_PURCHASE_BillDataTable m_sp_PURCHASE_Bill = new sp_PURCHASE_BillDataTable();

        public dsPURCHASE()
        {
            DataSetName = "dsPURCHASE";
            // The adding order fixes the indexes: PURCHASE_DETAIL is Tables[0] and
            // sp_PURCHASE_Bill is Tables[1].
            Tables.Add(m_PURCHASE_DETAIL);
            Tables.Add(m_sp_PURCHASE_Bill);
        }

        public PURCHASE_DETAILDataTable PURCHASE_DETAIL { get { return m_PURCHASE_DETAIL; } }
        public sp_PURCHASE_BillDataTable sp_PURCHASE_Bill { get { return m_sp_PURCHASE_Bill; } }

        /// <summary>Purchase lines under the names of table PURCHASE_DETAIL; Product_Code repeats Product_ID.</summary>
        public class PURCHASE_DETAILDataTable : DsTable
        {
            public PURCHASE_DETAILDataTable() : base("PURCHASE_DETAIL")
            {
                // The order of these columns is the order in which AddPURCHASE_DETAILRow hands
                // values to Rows.Add. Adding, removing or moving a column therefore needs the same
                // change in that method's argument list.
                Add("ID", typeof(Guid));
                Add("StockID", typeof(string));
                Add("Unit", typeof(string));
                Add("UnitConvert", typeof(decimal));
                Add("Thung", typeof(decimal));
                Add("Met", typeof(decimal));
                Add("Vien", typeof(decimal));
                Add("Vat", typeof(int));
                Add("VatAmount", typeof(decimal));
                Add("Quantity", typeof(decimal));
                Add("UnitPrice", typeof(decimal));
                Add("Amount", typeof(decimal));
                Add("DiscountRate", typeof(decimal));
                Add("Discount", typeof(decimal));
                Add("ExpiryDate", typeof(DateTime));
                Add("SerialNo", typeof(string));
                // Cost appears on the line grid as the stock price column (colTempStockPrice).
                Add("Cost", typeof(decimal));
                Add("Product_ID", typeof(string));
                Add("Product_Code", typeof(string));
                Add("Product_Name", typeof(string));
                Add("RefType", typeof(int));
                Add("Charge", typeof(decimal));
                Add("Description", typeof(string));
                Add("Batch", typeof(string));
                // PurchaseID is a Guid here, while the adapter's Fill takes the purchase as a
                // string.
                Add("PurchaseID", typeof(Guid));
                Add("Sorted", typeof(long));
            }

            /// <summary>
            /// These look the column up by name on every read. Columns returns null for a name no
            /// longer in the table, so renaming a column above needs the same change here.
            /// </summary>
            public DataColumn Product_CodeColumn { get { return Columns["Product_Code"]; } }
            public DataColumn QuantityColumn { get { return Columns["Quantity"]; } }
            public DataColumn UnitPriceColumn { get { return Columns["UnitPrice"]; } }
            public DataColumn AmountColumn { get { return Columns["Amount"]; } }

            /// <summary>
            /// Every argument is a non-nullable value or a string, so through this method
            /// ExpiryDate, the Guids and the numbers cannot be left as DBNull. A line with no
            /// expiry still needs some DateTime.
            /// </summary>
            public DataRow AddPURCHASE_DETAILRow(Guid ID, string StockID, string Unit, decimal UnitConvert, decimal Thung,
                decimal Met, decimal Vien, int Vat, decimal VatAmount, decimal Quantity, decimal UnitPrice, decimal Amount,
                decimal DiscountRate, decimal Discount, DateTime ExpiryDate, string SerialNo, decimal Cost, string Product_ID,
                string Product_Code, string Product_Name, int RefType, decimal Charge, string Description, string Batch,
                Guid PurchaseID, long Sorted)
            {
                // Rows.Add assigns by position and throws if given more values than the table has
                // columns. Here it gets one value per column added above, 26 in all.
                return Rows.Add(ID, StockID, Unit, UnitConvert, Thung, Met, Vien, Vat, VatAmount, Quantity, UnitPrice, Amount,
                    DiscountRate, Discount, ExpiryDate, SerialNo, Cost, Product_ID, Product_Code, Product_Name, RefType, Charge,
                    Description, Batch, PurchaseID, Sorted);
            }
        }

        /// <summary>The printed bill's header: the voucher, the supplier, the totals and the supplier's debt.</summary>
        public class sp_PURCHASE_BillDataTable : DsTable
        {
            public sp_PURCHASE_BillDataTable() : base("sp_PURCHASE_Bill")
            {
                // The column order here must match the argument order of Addsp_PURCHASE_BillRow.
                Add("Paid", typeof(bool));
                Add("Returned", typeof(bool));
                Add("RefID", typeof(string));
                Add("RefDate", typeof(DateTime));
                Add("RefOrgNo", typeof(string));
                Add("RefType", typeof(int));
                Add("CustomerID", typeof(string));
                Add("CustomerName", typeof(string));
                Add("CustomerAddress", typeof(string));
                Add("Description", typeof(string));
                Add("Charge", typeof(decimal));
                Add("Amount", typeof(decimal));
                Add("TotalAmount", typeof(decimal));
                Add("OtherAmount", typeof(decimal));
                Add("Credit", typeof(decimal));
                // rptPurchase prints Debt in its footer through Convert.ToDecimal, which throws on
                // DBNull, so a bill row needs a value here.
                Add("Debt", typeof(decimal));
                Add("TermName", typeof(string));
                Add("DueDate", typeof(DateTime));
                Add("ContactName", typeof(string));
                Add("ID", typeof(Guid));
            }

            /// <summary>
            /// Takes all 20 values, none nullable, and returns the added row; rptPurchase reads
            /// only the first bill row.
            /// </summary>
            public DataRow Addsp_PURCHASE_BillRow(bool Paid, bool Returned, string RefID, DateTime RefDate, string RefOrgNo,
                int RefType, string CustomerID, string CustomerName, string CustomerAddress, string Description, decimal Charge,
                decimal Amount, decimal TotalAmount, decimal OtherAmount, decimal Credit, decimal Debt, string TermName,
                DateTime DueDate, string ContactName, Guid ID)
            {
                return Rows.Add(Paid, Returned, RefID, RefDate, RefOrgNo, RefType, CustomerID, CustomerName, CustomerAddress,
                    Description, Charge, Amount, TotalAmount, OtherAmount, Credit, Debt, TermName, DueDate, ContactName, ID);
            }
        }
    }
}

namespace Perfect.Sale.Core.PURCHASE.DS.dsPURCHASETableAdapters
{
    /// <summary>Fills PURCHASE_DETAIL with the lines of one purchase (procedure PURCHASE_DETAIL_GetByPurchase).</summary>
    public class PURCHASE_DETAILTableAdapter : DsTableAdapter
    {
        private const string Procedure = "PURCHASE_DETAIL_GetByPurchase";

        /// <summary>
        /// The base receives the procedure name; Fill supplies its one parameter.
        /// </summary>
        public PURCHASE_DETAILTableAdapter() : base(Procedure) { }

        /// <summary>The lines of the purchase whose ID or reference number is purchase.</summary>
        public int Fill(dsPURCHASE.PURCHASE_DETAILDataTable dataTable, string purchase)
        {
            // @Purchase is the only parameter and gets the purchase string; the method returns
            // whatever FillTable returns.
            return FillTable(dataTable, new[] { "@Purchase" }, new object[] { purchase });
        }
    }
}
