/*
 * Defines the in-memory table for one agreement's lines and the adapter that loads them.
 * AGREEMENT_DETAILTableAdapter.Fill clears the table, runs one SELECT for a given agreement code
 * and fills the nine stored columns by name. The calculated columns, PRICE through PackNumber,
 * stay DBNull until screen code writes them. The alias columns mirror their source columns as
 * read-only expressions. Rows built by hand go through AddAGREEMENT_DETAILRow, whose parameter
 * order must match the column order set in the table constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.Agreement.DS
{
    /// <summary>The lines of one agreement (the agreement screen's grid), with the columns its code and designer read.</summary>
    public class dsAgreement_Detail : DataSet
    {
        private readonly AGREEMENT_DETAILDataTable m_AGREEMENT_DETAIL = new AGREEMENT_DETAILDataTable();

        public dsAgreement_Detail()
        {
            DataSetName = "dsAgreement_Detail";
            Tables.Add(m_AGREEMENT_DETAIL);
        }

        public AGREEMENT_DETAILDataTable AGREEMENT_DETAIL { get { return m_AGREEMENT_DETAIL; } }

        public class AGREEMENT_DETAILDataTable : DsTable
        {
            public AGREEMENT_DETAILDataTable() : base("AGREEMENT_DETAIL")
            {
                // the stored line (table AGREEMENT_DETAIL), in AddAGREEMENT_DETAILRow's order
                Add("ID", typeof(Guid));
                Add("AgreementID", typeof(string));
                Add("PRODUCT_ID", typeof(string));
                Add("ProductID", typeof(string));
                Add("Description", typeof(string));
                Add("InventoryCode", typeof(string));
                Add("UnitID", typeof(string));
                Add("Quantity", typeof(decimal));
                Add("Sorted", typeof(int));
                // worked out on the screen, not stored
                Add("PRICE", typeof(decimal));
                Add("AMOUNT", typeof(decimal));
                Add("DISCOUNT", typeof(decimal));
                Add("DiscountAmount", typeof(decimal));
                Add("CurrencyID", typeof(string));
                Add("PIAmount", typeof(decimal));
                Add("XAmount", typeof(decimal));
                Add("PackNumber", typeof(decimal));
                // the names the designer's grid columns bind
                Alias("PRODUCTCODE", "PRODUCT_ID");
                Alias("PRODUCTDESC", "ProductID");
                Alias("PRODUCTNAME_THAI", "Description");
                Alias("UNITCODE2", "InventoryCode");
                Alias("UNITCODE1", "UnitID");
                Alias("NET_AMT", "AMOUNT");
            }

            /// <summary>
            /// Rows.Add assigns its values by position to the first nine columns, so these
            /// parameters follow the constructor's order and the calculated columns start as
            /// DBNull; adding a stored column means inserting it both here and among the first nine
            /// Adds.
            /// </summary>
            public DataRow AddAGREEMENT_DETAILRow(Guid ID, string AgreementID, string PRODUCT_ID, string ProductID, string Description,
                string InventoryCode, string UnitID, decimal Quantity, int Sorted)
            {
                return Rows.Add(ID, AgreementID, PRODUCT_ID, ProductID, Description, InventoryCode, UnitID, Quantity, Sorted);
            }
        }
    }
}

namespace Perfect.Sale.Core.Agreement.DS.dsAgreement_DetailTableAdapters
{
    /// <summary>Fills AGREEMENT_DETAIL with the lines of one agreement (lines hold the agreement's Code).</summary>
    public class AGREEMENT_DETAILTableAdapter : DsTableAdapter
    {
        /// <summary>
        /// Product_ID is selected twice, so PRODUCT_ID and ProductID both receive the same product
        /// code; lines come back ordered by Sorted, and the calculated columns are not selected.
        /// </summary>
        private const string Sql =
            "SELECT D.ID, D.AgreementID, D.Product_ID AS PRODUCT_ID, D.Product_ID AS ProductID, D.Product_Name AS Description," +
            " D.StockID AS InventoryCode, D.Unit AS UnitID, D.Quantity, D.Sorted FROM AGREEMENT_DETAIL D" +
            " WHERE D.AgreementID = @Code ORDER BY D.Sorted";

        public AGREEMENT_DETAILTableAdapter() : base(Sql) { }

        public int Fill(dsAgreement_Detail.AGREEMENT_DETAILDataTable dataTable, string code)
        {
            // A null code is sent as DBNull.Value; with ClearBeforeFill left true the table is
            // emptied first, and the return value is the number of rows loaded.
            return FillTable(dataTable, new[] { "@Code" }, new object[] { code });
        }
    }
}
