/*
 * Holds one sale header as a flat object array, m_Values, laid out in the order of Params, and
 * moves that array to and from the database. The long constructor fills the array from its
 * arguments. The parameterless one leaves every entry null until Get copies a row in through
 * Db.Fill. Insert and Update send the whole array to SALE_Insert or SALE_Update in the caller's
 * transaction. The read-only properties fetch single entries by finding their name in Params, and
 * CreateKey asks TRANS_REF for the next free reference number.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace QuadeVex
{
    /// <summary>
    /// One sale (invoice header) of table SALE. Amount and Payment are in the base currency, the F* amounts
    /// in the sale's currency; Paid is set when receipts cover the sale (CUSTOMER_RECEIPT_DETAIL.UpdateSaleTable).
    /// SqlHelper errors are shown to the user and returned as false.
    /// </summary>
    public class SALE
    {
        /// <summary>
        /// Also the layout of m_Values: entry i of m_Values is the value for Params[i]. Value, the
        /// long constructor's array and the call to Db.Fill all rely on this order. The list has 61
        /// names.
        /// </summary>
        private static readonly string[] Params = new string[] {
            "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@IsBill",
            "@Barcode", "@BranchID", "@PostedDate", "@ContractID", "@InvoiceNo", "@CurrencyID", "@ExchangeRate",
            "@StockID", "@ShippingAddress", "@CustomerID", "@CustomerName", "@CustomerAddress", "@CustomerTax",
            "@ContactName", "@ContactTel", "@TermID", "@DueDate", "@InvoiceDate", "@PaymentDate", "@DiscountRate",
            "@VatRate", "@IsDelivered", "@IsPosted", "@Paid", "@Amount", "@Payment", "@Discount", "@VatAmount",
            "@Charge", "@Cost", "@OtherCharge", "@FAmount", "@FPayment", "@FDiscount", "@FVatAmount", "@FCharge",
            "@FCost", "@FOtherCharge", "@SellerID", "@SellerName", "@DeliveryDate", "@DeliveryAddress", "@TruckNumber",
            "@CarryingMeans", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID",
            "@Description", "@Sorted", "@Active" };
        /// <summary>
        /// Always as long as Params. readonly fixes only which array is held, and its entries can
        /// still change.
        /// </summary>
        private readonly object[] m_Values;

        /// <summary>
        /// Every entry starts as null. Until Get succeeds, ID and the other string properties read
        /// as empty, Paid as false, ExchangeRate and Payment as 0, and RefDate as
        /// DateTime.MinValue, and Insert would hand Db.Execute an array of nulls.
        /// </summary>
        public SALE()
        {
            m_Values = new object[Params.Length];
        }

        /// <summary>The arguments in the order of the table's columns and of the procedures' parameters.</summary>
        public SALE(
            string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus,
            string PaymentMethod, bool IsBill, string Barcode, string BranchID, DateTime PostedDate, string ContractID,
            string InvoiceNo, string CurrencyID, decimal ExchangeRate, string StockID, string ShippingAddress,
            string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName,
            string ContactTel, string TermID, DateTime DueDate, DateTime InvoiceDate, DateTime PaymentDate,
            decimal DiscountRate, decimal VatRate, bool IsDelivered, bool IsPosted, bool Paid, decimal Amount,
            decimal Payment, decimal Discount, decimal VatAmount, decimal Charge, decimal Cost, decimal OtherCharge,
            decimal FAmount, decimal FPayment, decimal FDiscount, decimal FVatAmount, decimal FCharge, decimal FCost,
            decimal FOtherCharge, string SellerID, string SellerName, DateTime DeliveryDate, string DeliveryAddress,
            string TruckNumber, string CarryingMeans, bool IsPublic, string CreatedBy, DateTime CreatedDate,
            string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            // Must follow Params order. Two swapped values of one type, such as Amount and
            // Payment, would compile and then be sent and read back under each other's names.
            m_Values = new object[] {
                ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, IsBill, Barcode, BranchID, PostedDate,
                ContractID, InvoiceNo, CurrencyID, ExchangeRate, StockID, ShippingAddress, CustomerID, CustomerName,
                CustomerAddress, CustomerTax, ContactName, ContactTel, TermID, DueDate, InvoiceDate, PaymentDate,
                DiscountRate, VatRate, IsDelivered, IsPosted, Paid, Amount, Payment, Discount, VatAmount, Charge, Cost,
                OtherCharge, FAmount, FPayment, FDiscount, FVatAmount, FCharge, FCost, FOtherCharge, SellerID,
                SellerName, DeliveryDate, DeliveryAddress, TruckNumber, CarryingMeans, IsPublic, CreatedBy,
                CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };
        }

        private object Value(string column)
        {
            return m_Values[Array.IndexOf(Params, "@" + column)];
        }

        public string ID { get { return Convert.ToString(Value("ID")); } }
        public string RefID { get { return Convert.ToString(Value("RefID")); } }
        /// <summary>
        /// Each property converts on every read. Convert.ToDateTime and Convert.ToDecimal turn null
        /// into MinValue or 0 but throw on DBNull, while Convert.ToString gives an empty string for
        /// both.
        /// </summary>
        public DateTime RefDate { get { return Convert.ToDateTime(Value("RefDate")); } }
        public string RefOrgNo { get { return Convert.ToString(Value("RefOrgNo")); } }
        public string PaymentMethod { get { return Convert.ToString(Value("PaymentMethod")); } }
        public string CurrencyID { get { return Convert.ToString(Value("CurrencyID")); } }
        public decimal ExchangeRate { get { return Convert.ToDecimal(Value("ExchangeRate")); } }
        public string CustomerID { get { return Convert.ToString(Value("CustomerID")); } }
        public string TermID { get { return Convert.ToString(Value("TermID")); } }
        public DateTime DueDate { get { return Convert.ToDateTime(Value("DueDate")); } }
        /// <summary>
        /// Reflects only what the constructor was given or Get loaded; nothing in this class
        /// recomputes it.
        /// </summary>
        public bool Paid { get { return Convert.ToBoolean(Value("Paid")); } }
        public decimal Payment { get { return Convert.ToDecimal(Value("Payment")); } }
        public decimal FOtherCharge { get { return Convert.ToDecimal(Value("FOtherCharge")); } }
        public string SellerID { get { return Convert.ToString(Value("SellerID")); } }
        public string TruckNumber { get { return Convert.ToString(Value("TruckNumber")); } }
        public string CarryingMeans { get { return Convert.ToString(Value("CarryingMeans")); } }
        public string Description { get { return Convert.ToString(Value("Description")); } }

        /// <summary>The next reference number after key that no voucher uses (see TRANS_REF); none is reserved.</summary>
        public string CreateKey(string key)
        {
            // The number is returned and not stored. m_Values is private and has no setter, so it
            // reaches the database only as the RefID argument of the long constructor.
            return new TRANS_REF().NewID(key);
        }

        public bool Insert(SqlTransaction myTransaction)
        {
            // Sends all 61 entries, including Paid and the Created fields.
            return Db.Execute(myTransaction, "SALE_Insert", Params, m_Values);
        }

        /// <summary>Writes every column but CreatedBy, CreatedDate and Paid.</summary>
        public bool Update(SqlTransaction myTransaction)
        {
            return Db.Execute(myTransaction, "SALE_Update", Params, m_Values);
        }

        /// <summary>Loads the sale whose ID or reference number is ID; false when there is none.</summary>
        public bool Get(string ID)
        {
            DataTable dt = Db.Helper().ExecuteDataTable("SALE_Get", new string[] { "@ID" }, new object[] { ID });
            // A null table and an empty one both give false and leave the earlier entries
            // untouched.
            if (dt == null || dt.Rows.Count == 0) return false;
            // Only the first row is copied. If the ID matches one sale's ID and another sale's
            // reference number, the second row is ignored.
            Db.Fill(dt.Rows[0], Params, m_Values);
            return true;
        }
    }
}
