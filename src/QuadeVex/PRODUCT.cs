using System;
using System.Data;
using System.Data.SqlClient;
using Perfect.Data.Helper;

namespace QuadeVex
{
    /// <summary>
    /// One product, table PRODUCT. Provider_ID is the stock the product's lines go to by default, Customer_ID its
    /// supplier. Get and GetByStockAll return "OK" when the product is found, "" when not, else the error text.
    /// </summary>
    public class PRODUCT
    {
        public string Product_ID { get; set; }
        public string Product_Name { get; set; }
        public int Product_Type_ID { get; set; }
        public string Provider_ID { get; set; }
        public string Customer_ID { get; set; }
        public string Unit { get; set; }
        public int VAT_ID { get; set; }
        public decimal Org_Price { get; set; }
        public decimal Sale_Price { get; set; }
        /// <summary>Days from today to the expiry date of a new line.</summary>
        public int ExpiryValue { get; set; }
        /// <summary>The quantity on hand in the stock GetByStockAll was asked about.</summary>
        public double Quantity { get; private set; }

        /// <summary>Adds the product with the values of its properties; true on success.</summary>
        public bool Insert()
        {
            return Save("PRODUCT_Insert");
        }

        /// <summary>Saves the values of its properties to the product with this Product_ID; true on success.</summary>
        public bool Update()
        {
            return Save("PRODUCT_Update");
        }

        private bool Save(string procedure)
        {
            return Db.Execute(procedure,
                new string[] { "@Product_ID", "@Product_Name", "@Product_Type_ID", "@Provider_ID", "@Customer_ID", "@Unit", "@VAT_ID",
                    "@Org_Price", "@Sale_Price", "@ExpiryValue" },
                new object[] { Product_ID, Product_Name, Product_Type_ID, Provider_ID, Customer_ID, Unit, VAT_ID,
                    Org_Price, Sale_Price, ExpiryValue });
        }

        public string Get(string Product_ID)
        {
            SqlHelper myHelper = Db.Helper();
            return Read(myHelper, myHelper.ExecuteDataTable("PRODUCT_Get", new string[] { "@Product_ID" }, new object[] { Product_ID }));
        }

        /// <summary>Get, inside the caller's transaction, with the Quantity on hand in stock Provider_ID.</summary>
        public string GetByStockAll(SqlTransaction myTransaction, string Product_ID, string Provider_ID)
        {
            SqlHelper myHelper = Db.Helper();
            return Read(myHelper, myHelper.ExecuteDataTable(myTransaction, "PRODUCT_GetByStockAll",
                new string[] { "@Product_ID", "@Provider_ID" }, new object[] { Product_ID, Provider_ID }));
        }

        private string Read(SqlHelper myHelper, DataTable dt)
        {
            if (dt == null) return myHelper.Result;
            if (dt.Rows.Count == 0) return string.Empty;
            DataRow row = dt.Rows[0];
            Product_ID = Convert.ToString(Db.Value(row, "Product_ID"));
            Product_Name = Convert.ToString(Db.Value(row, "Product_Name"));
            Product_Type_ID = Convert.ToInt32(Db.Value(row, "Product_Type_ID"));
            Provider_ID = Convert.ToString(Db.Value(row, "Provider_ID"));
            Customer_ID = Convert.ToString(Db.Value(row, "Customer_ID"));
            Unit = Convert.ToString(Db.Value(row, "Unit"));
            VAT_ID = Convert.ToInt32(Db.Value(row, "VAT_ID"));
            Org_Price = Convert.ToDecimal(Db.Value(row, "Org_Price"));
            Sale_Price = Convert.ToDecimal(Db.Value(row, "Sale_Price"));
            ExpiryValue = Convert.ToInt32(Db.Value(row, "ExpiryValue"));
            if (dt.Columns.Contains("Quantity")) Quantity = Convert.ToDouble(Db.Value(row, "Quantity"));
            return "OK";
        }
    }
}
