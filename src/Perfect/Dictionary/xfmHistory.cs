using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;

namespace Perfect.Dictionary
{
    /// <summary>A product's movements, oldest first: its purchase lines (in) and sale lines (out), in one stock or all.</summary>
    public class xfmHistory : XtraForm
    {
        private const string Sql =
            "SELECT P.RefDate, P.RefID, P.CustomerName, D.StockID, D.Quantity AS QtyIn, 0 AS QtyOut" +
            " FROM PURCHASE_DETAIL D JOIN PURCHASE P ON P.ID = D.PurchaseID" +
            " WHERE D.Product_ID = @Product_ID AND (@Stock_ID = '' OR D.StockID = @Stock_ID)" +
            " UNION ALL SELECT S.RefDate, S.RefID, S.CustomerName, D.StockID, 0, D.Quantity" +
            " FROM SALE_DETAIL D JOIN SALE S ON S.ID = D.SaleID" +
            " WHERE D.Product_ID = @Product_ID AND (@Stock_ID = '' OR D.StockID = @Stock_ID)" +
            " ORDER BY RefDate, RefID";

        private readonly GridView gvList;

        public xfmHistory()
        {
            Text = "History";
            gvList = Dialog.Grid(this, new DataTable(), new string[] { "RefDate", "RefID", "CustomerName", "StockID", "QtyIn", "QtyOut" },
                new string[] { "Date", "Ref", "Customer / supplier", "Stock", "In", "Out" });
        }

        /// <summary>Shows the movements of this product in this stock ("" for all stocks).</summary>
        public void SetData(string productCode, string stock)
        {
            Text = "History: " + productCode;
            gvList.GridControl.DataSource = new SqlHelper().ExecuteDataTable(Sql,
                new string[] { "@Product_ID", "@Stock_ID" }, new object[] { productCode, stock ?? "" });
        }
    }
}
