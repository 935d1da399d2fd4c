using System;
using System.Data;
using System.Data.SqlClient;
using Perfect.Sale.Core.Common.DS;

namespace Perfect.Sale.Core.SALE.DS.dsSALETableAdapters
{
    /// <summary>Fills dsSALE.SALE_DETAIL with the lines of one sale.</summary>
    public class SALE_DETAILTableAdapter : DsTableAdapter
    {
        // The columns in the order of SALE_DETAILDataTable's columns (the rows are loaded by position, so a screen
        // may give the table's columns its own names).
        private const string Sql =
            "SELECT 0, '', D.ID, D.SaleID, D.StockID, D.RefType, D.Product_ID, D.ItemID, D.Product_Name, P.Product_Type_ID," +
            " D.Unit, D.UnitConvert, D.Thung, D.Met, D.Vien, D.Vat, D.VatAmount, D.Quantity, D.UnitPrice, D.Amount," +
            " D.DiscountRate, D.Discount, D.ExpiryDate, D.Batch, D.SerialNo, D.Description, D.Unit_Name, D.StoreID, D.Charge" +
            " FROM SALE_DETAIL D LEFT JOIN PRODUCT P ON P.Product_ID = D.Product_ID WHERE D.SaleID = @SaleID ORDER BY D.Sorted";

        public SALE_DETAILTableAdapter() : base(Sql) { }

        public int Fill(dsSALE.SALE_DETAILDataTable dataTable, Guid saleId)
        {
            SqlCommand command = new SqlCommand(Sql, Connection);
            command.Parameters.AddWithValue("@SaleID", saleId.ToString());
            DataTable rows = new DataTable();
            new SqlDataAdapter(command).Fill(rows);
            if (ClearBeforeFill) dataTable.Clear();
            foreach (DataRow row in rows.Rows) dataTable.LoadDataRow(row.ItemArray, true);
            return rows.Rows.Count;
        }
    }
}
