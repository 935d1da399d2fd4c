using System;
using System.Data.SqlClient;

namespace QuadeVex
{
    /// <summary>
    /// One customer receipt (phieu thu) of table CUSTOMER_RECEIPT, the same shape as PROVIDER_PAYMENT.
    /// SqlHelper errors are shown to the user and returned as false.
    /// </summary>
    public class CUSTOMER_RECEIPT
    {
        private static readonly string[] Params = new string[] {
            "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode",
            "@CurrencyID", "@ExchangeRate", "@BranchID", "@ContractID", "@CustomerID", "@CustomerName",
            "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount",
            "@Reconciled", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID",
            "@Description", "@Sorted", "@Active" };
        private readonly object[] m_Values;

        public CUSTOMER_RECEIPT()
        {
            m_Values = new object[Params.Length];
        }

        /// <summary>The arguments in the order of the table's columns and of the procedures' parameters.</summary>
        public CUSTOMER_RECEIPT(
            string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus,
            string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID,
            string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax,
            string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled,
            bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate,
            string OwnerID, string Description, long Sorted, bool Active)
        {
            m_Values = new object[] {
                ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate,
                BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount,
                FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate,
                OwnerID, Description, Sorted, Active };
        }

        public bool Insert(SqlTransaction myTransaction)
        {
            return Db.Execute(myTransaction, "sp_CUSTOMER_RECEIPT_Insert", Params, m_Values);
        }

        /// <summary>Deletes the receipt ID and its lines; a non-empty RefOrgNo must match too.</summary>
        public bool Delete(string ID, string RefOrgNo)
        {
            return Db.Execute("sp_CUSTOMER_RECEIPT_Delete", new string[] { "@ID", "@RefOrgNo" }, new object[] { ID, RefOrgNo });
        }
    }
}
