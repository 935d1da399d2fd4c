/*
 * Shows, per stock, how much of one product came in through purchase lines and went out through
 * sale lines, and what is left. SetData runs the query for a product and a stock, or for every
 * stock.
 */
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;
using Perfect.Dictionary;

namespace Perfect.Inventory
{
    /// <summary>A product's quantity on hand per stock, in one stock or all: purchased (in) less sold (out).</summary>
    public class xfmInventoryDetail : XtraForm
    {
        private const string Sql =
            "SELECT X.Stock_ID, X.Stock_Name, X.QtyIn, X.QtyOut, X.QtyIn - X.QtyOut AS OnHand FROM (" +
            "SELECT T.Stock_ID, T.Stock_Name," +
            " IFNULL((SELECT SUM(D.Quantity) FROM PURCHASE_DETAIL D WHERE D.Product_ID = @Product_ID AND D.StockID = T.Stock_ID), 0) AS QtyIn," +
            " IFNULL((SELECT SUM(D.Quantity) FROM SALE_DETAIL D WHERE D.Product_ID = @Product_ID AND D.StockID = T.Stock_ID), 0) AS QtyOut" +
            " FROM STOCK T WHERE @Stock_ID = '' OR T.Stock_ID = @Stock_ID) X ORDER BY X.Stock_ID";

        private readonly GridView gvList;

        public xfmInventoryDetail()
        {
            Text = "Stock on hand";
            // The grid starts bound to an empty table until SetData replaces it.
            gvList = Dialog.Grid(this, new DataTable(), new string[] { "Stock_ID", "Stock_Name", "QtyIn", "QtyOut", "OnHand" },
                new string[] { "Stock", "Name", "In", "Out", "On hand" });
        }

        /// <summary>Shows this product's quantity on hand in this stock ("" for every stock).</summary>
        public void SetData(string productCode, string stock)
        {
            Text = "Stock on hand: " + productCode;
            // A null stock becomes "", which lists every stock.
            gvList.GridControl.DataSource = new SqlHelper().ExecuteDataTable(Sql,
                new string[] { "@Product_ID", "@Stock_ID" }, new object[] { productCode, stock ?? "" });
        }
    }
}
