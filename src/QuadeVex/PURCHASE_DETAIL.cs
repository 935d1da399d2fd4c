/*
 * Writes purchase lines through the stored procedures PURCHASE_DETAIL_Insert,
 * PURCHASE_DETAIL_Update and PURCHASE_DETAIL_Delete, each run by Db.Execute on the transaction the
 * caller passes in. Insert and Update take the same forty arguments, box them into an object array
 * in the order of the shared Params list, and hand names and values over together. A line written
 * here therefore commits or rolls back with whatever else the caller does in that transaction. The
 * class keeps no state, so every call stands alone and returns what Db.Execute returns.
 */
using System;
using System.Data.SqlClient;

namespace QuadeVex
{
    /// <summary>
    /// One line of a purchase, table PURCHASE_DETAIL (PurchaseID = PURCHASE.ID). Each call runs in the caller's
    /// transaction; SqlHelper errors are shown to the user and returned as false.
    /// </summary>
    public class PURCHASE_DETAIL
    {
        /// <summary>
        /// Parameter names for Insert and Update. Both value arrays list the same 40 entries in
        /// exactly this order, so a new column has to go at the same index here and in both arrays,
        /// or each later value is sent under its neighbour's name.
        /// </summary>
        private static readonly string[] Params = new string[] {
            "@ID", "@PurchaseID", "@StockID", "@RefType", "@Product_ID", "@ItemID", "@Product_Name", "@UnitConvert",
            "@Thung", "@Met", "@Vien", "@Vat", "@VatAmount", "@Quantity", "@QuantityConvert", "@ReQuantity",
            "@UnitPrice", "@Amount", "@RemainQuantity", "@DiscountRate", "@Discount", "@Charge", "@FUnitPrice",
            "@FAmount", "@OrderQuantity", "@ExpiryDate", "@Cost", "@CostAmount", "@FCost", "@Unit", "@Unit_Name",
            "@Batch", "@SerialNo", "@Description", "@ContractID", "@AgreementID", "@StoreID", "@Sorted",
            "@ProviderName", "@Active" };

        /// <summary>
        /// Arguments are boxed as given. ExpiryDate is always sent as a DateTime, so a line with no
        /// expiry still carries whatever date the caller chose, and StoreID and Sorted go as long.
        /// </summary>
        public bool Insert(SqlTransaction myTransaction,
            string ID, string PurchaseID, string StockID, int RefType, string Product_ID, string ItemID,
            string Product_Name, decimal UnitConvert, decimal Thung, decimal Met, decimal Vien, int Vat,
            decimal VatAmount, decimal Quantity, decimal QuantityConvert, decimal ReQuantity, decimal UnitPrice,
            decimal Amount, decimal RemainQuantity, decimal DiscountRate, decimal Discount, decimal Charge,
            decimal FUnitPrice, decimal FAmount, decimal OrderQuantity, DateTime ExpiryDate, decimal Cost,
            decimal CostAmount, decimal FCost, string Unit, string Unit_Name, string Batch, string SerialNo,
            string Description, string ContractID, string AgreementID, long StoreID, long Sorted, string ProviderName,
            bool Active)
        {
            // Position in this array, not the argument name, decides the parameter. Swapping two
            // decimals such as Quantity and QuantityConvert would still compile and send each
            // under the other's name.
            return Db.Execute(myTransaction, "PURCHASE_DETAIL_Insert", Params, new object[] {
                ID, PurchaseID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
                VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
                Discount, Charge, FUnitPrice, FAmount, OrderQuantity, ExpiryDate, Cost, CostAmount, FCost, Unit,
                Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, ProviderName, Active });
        }

        /// <summary>The same arguments as Insert; the line ID is rewritten.</summary>
        public bool Update(SqlTransaction myTransaction,
            string ID, string PurchaseID, string StockID, int RefType, string Product_ID, string ItemID,
            string Product_Name, decimal UnitConvert, decimal Thung, decimal Met, decimal Vien, int Vat,
            decimal VatAmount, decimal Quantity, decimal QuantityConvert, decimal ReQuantity, decimal UnitPrice,
            decimal Amount, decimal RemainQuantity, decimal DiscountRate, decimal Discount, decimal Charge,
            decimal FUnitPrice, decimal FAmount, decimal OrderQuantity, DateTime ExpiryDate, decimal Cost,
            decimal CostAmount, decimal FCost, string Unit, string Unit_Name, string Batch, string SerialNo,
            string Description, string ContractID, string AgreementID, long StoreID, long Sorted, string ProviderName,
            bool Active)
        {
            // Sends the same 40 values in the same order as Insert, so the two arrays must change
            // together.
            return Db.Execute(myTransaction, "PURCHASE_DETAIL_Update", Params, new object[] {
                ID, PurchaseID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
                VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
                Discount, Charge, FUnitPrice, FAmount, OrderQuantity, ExpiryDate, Cost, CostAmount, FCost, Unit,
                Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, ProviderName, Active });
        }

        /// <summary>
        /// Only the line's own ID is passed, not PurchaseID, so clearing all of a purchase's lines
        /// takes one call per line.
        /// </summary>
        public bool Delete(SqlTransaction myTransaction, string ID)
        {
            return Db.Execute(myTransaction, "PURCHASE_DETAIL_Delete", new string[] { "@ID" }, new object[] { ID });
        }
    }
}
