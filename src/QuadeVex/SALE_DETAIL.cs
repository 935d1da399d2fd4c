/*
 * Writes sale lines through the stored procedures SALE_DETAIL_Insert, SALE_DETAIL_Update and
 * SALE_DETAIL_Delete, each run by Db.Execute on the caller's transaction. Insert and Update take
 * the same 41 arguments and box them into an object array in the order of Params, so the line is
 * written or undone together with the rest of the caller's work. Unlike PURCHASE_DETAIL, a line
 * carries FDiscount and FCharge and a CustomerName, and has no OrderQuantity. The class keeps no
 * state between calls.
 */
using System;
using System.Data.SqlClient;

namespace QuadeVex
{
    /// <summary>
    /// One line of a sale, table SALE_DETAIL (SaleID = SALE.ID). Each call runs in the caller's transaction;
    /// SqlHelper errors are shown to the user and returned as false.
    /// </summary>
    public class SALE_DETAIL
    {
        /// <summary>
        /// Parameter names for Insert and Update. Both value arrays list the same 41 entries in
        /// exactly this order, so a new column goes at the same index here and in both arrays, or
        /// every later value is sent under the wrong name.
        /// </summary>
        private static readonly string[] Params = new string[] {
            "@ID", "@SaleID", "@StockID", "@RefType", "@Product_ID", "@ItemID", "@Product_Name", "@UnitConvert",
            "@Thung", "@Met", "@Vien", "@Vat", "@VatAmount", "@Quantity", "@QuantityConvert", "@ReQuantity",
            "@UnitPrice", "@Amount", "@RemainQuantity", "@DiscountRate", "@Discount", "@Charge", "@FUnitPrice",
            "@FAmount", "@FDiscount", "@FCharge", "@ExpiryDate", "@Cost", "@CostAmount", "@FCost", "@Unit",
            "@Unit_Name", "@Batch", "@SerialNo", "@Description", "@ContractID", "@AgreementID", "@StoreID", "@Sorted",
            "@CustomerName", "@Active" };

        /// <summary>
        /// Arguments are boxed as given. ExpiryDate is always a DateTime, so a line with no batch
        /// still sends a date, and StoreID and Sorted go as long.
        /// </summary>
        public bool Insert(SqlTransaction myTransaction,
            string ID, string SaleID, string StockID, int RefType, string Product_ID, string ItemID,
            string Product_Name, decimal UnitConvert, decimal Thung, decimal Met, decimal Vien, int Vat,
            decimal VatAmount, decimal Quantity, decimal QuantityConvert, decimal ReQuantity, decimal UnitPrice,
            decimal Amount, decimal RemainQuantity, decimal DiscountRate, decimal Discount, decimal Charge,
            decimal FUnitPrice, decimal FAmount, decimal FDiscount, decimal FCharge, DateTime ExpiryDate, decimal Cost,
            decimal CostAmount, decimal FCost, string Unit, string Unit_Name, string Batch, string SerialNo,
            string Description, string ContractID, string AgreementID, long StoreID, long Sorted, string CustomerName,
            bool Active)
        {
            // Array position decides the parameter. Swapping same-typed values such as FDiscount
            // and FCharge would compile and send each under the other's name.
            return Db.Execute(myTransaction, "SALE_DETAIL_Insert", Params, new object[] {
                ID, SaleID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
                VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
                Discount, Charge, FUnitPrice, FAmount, FDiscount, FCharge, ExpiryDate, Cost, CostAmount, FCost, Unit,
                Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, CustomerName, Active });
        }

        /// <summary>The same arguments as Insert; the line ID is rewritten.</summary>
        public bool Update(SqlTransaction myTransaction,
            string ID, string SaleID, string StockID, int RefType, string Product_ID, string ItemID,
            string Product_Name, decimal UnitConvert, decimal Thung, decimal Met, decimal Vien, int Vat,
            decimal VatAmount, decimal Quantity, decimal QuantityConvert, decimal ReQuantity, decimal UnitPrice,
            decimal Amount, decimal RemainQuantity, decimal DiscountRate, decimal Discount, decimal Charge,
            decimal FUnitPrice, decimal FAmount, decimal FDiscount, decimal FCharge, DateTime ExpiryDate, decimal Cost,
            decimal CostAmount, decimal FCost, string Unit, string Unit_Name, string Batch, string SerialNo,
            string Description, string ContractID, string AgreementID, long StoreID, long Sorted, string CustomerName,
            bool Active)
        {
            // The same 41 values in the same order as Insert; the two arrays must change together.
            return Db.Execute(myTransaction, "SALE_DETAIL_Update", Params, new object[] {
                ID, SaleID, StockID, RefType, Product_ID, ItemID, Product_Name, UnitConvert, Thung, Met, Vien, Vat,
                VatAmount, Quantity, QuantityConvert, ReQuantity, UnitPrice, Amount, RemainQuantity, DiscountRate,
                Discount, Charge, FUnitPrice, FAmount, FDiscount, FCharge, ExpiryDate, Cost, CostAmount, FCost, Unit,
                Unit_Name, Batch, SerialNo, Description, ContractID, AgreementID, StoreID, Sorted, CustomerName, Active });
        }

        /// <summary>
        /// Only the line's own ID is passed, not SaleID, so removing all of a sale's lines takes
        /// one call per line.
        /// </summary>
        public bool Delete(SqlTransaction myTransaction, string ID)
        {
            return Db.Execute(myTransaction, "SALE_DETAIL_Delete", new string[] { "@ID" }, new object[] { ID });
        }
    }
}
