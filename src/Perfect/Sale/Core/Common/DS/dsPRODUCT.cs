/*
 * Holds products for the lookups, loaded by PRODUCTTableAdapter after the table is cleared. Each
 * row carries the product's stored fields plus Qty, computed from purchase and sale lines, and
 * VEND_NAME, taken from the provider whose Customer_ID matches the product's. PRODUCTCODE,
 * PARTNUMBER, PRODUCT and BARCODE all mirror Product_ID; the other aliases mirror the name, the
 * type and the purchase price.
 */
using System.Data;

namespace Perfect.Sale.Core.Common.DS
{
    /// <summary>Products for the product lookups, with the quantity on hand in all stocks (Qty) and the supplier's name.</summary>
    public class dsPRODUCT : DataSet
    {
        private readonly PRODUCTDataTable m_PRODUCT = new PRODUCTDataTable();

        public dsPRODUCT()
        {
            DataSetName = "dsPRODUCT";
            Tables.Add(m_PRODUCT);
        }

        public PRODUCTDataTable PRODUCT { get { return m_PRODUCT; } }

        public class PRODUCTDataTable : DsTable
        {
            public PRODUCTDataTable() : base("PRODUCT")
            {
                Add("Product_ID", typeof(string));
                Add("Product_Name", typeof(string));
                Add("Product_Type_ID", typeof(int));
                Add("Provider_ID", typeof(string));
                Add("Customer_ID", typeof(string));
                Add("Unit", typeof(string));
                Add("VAT_ID", typeof(int));
                Add("Org_Price", typeof(decimal));
                Add("Sale_Price", typeof(decimal));
                Add("ExpiryValue", typeof(int));
                Add("Qty", typeof(decimal));
                Add("VEND_NAME", typeof(string));
                Alias("PRODUCTCODE", "Product_ID");
                Alias("PARTNUMBER", "Product_ID");
                Alias("PRODUCT", "Product_ID");
                Alias("BARCODE", "Product_ID");
                Alias("PRODUCTNAME_THAI", "Product_Name");
                Alias("NAME", "Product_Name");
                Alias("TYPE", "Product_Type_ID");
                Alias("PURCHASE_PRICE", "Org_Price");
            }
        }
    }
}

namespace Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters
{
    /// <summary>
    /// Example: purchases of 20 and 10 and sales of 12 give a Qty of 18; a missing sum counts as 0,
    /// so a product never bought but sold 3 times gets -3. The LEFT JOIN keeps products with no
    /// provider and leaves their VEND_NAME null.
    /// </summary>
    public class PRODUCTTableAdapter : DsTableAdapter
    {
        // Qty: purchased less sold, over all stocks (as PRODUCT_GetByStockAll counts one stock).
        public PRODUCTTableAdapter() : base(
            "SELECT P.Product_ID, P.Product_Name, P.Product_Type_ID, P.Provider_ID, P.Customer_ID, P.Unit, P.VAT_ID," +
            " P.Org_Price, P.Sale_Price, P.ExpiryValue," +
            " IFNULL((SELECT SUM(D.Quantity) FROM PURCHASE_DETAIL D WHERE D.Product_ID = P.Product_ID), 0)" +
            " - IFNULL((SELECT SUM(D.Quantity) FROM SALE_DETAIL D WHERE D.Product_ID = P.Product_ID), 0) AS Qty," +
            " V.CustomerName AS VEND_NAME" +
            " FROM PRODUCT P LEFT JOIN PROVIDER V ON V.Customer_ID = P.Customer_ID ORDER BY P.Product_ID") { }

        public int Fill(dsPRODUCT.PRODUCTDataTable dataTable) { return FillTable(dataTable); }
    }
}
