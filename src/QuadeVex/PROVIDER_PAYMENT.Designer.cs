namespace QuadeVex
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Perfect.Common;
    using Perfect.Utils.Lib;
    using Perfect.Dictionary;
    using Perfect.Data.Helper;
    using Perfect.Security;

    /// <summary>
    /// Represents a PROVIDER_PAYMENT record.
    /// </summary>
    public class PROVIDER_PAYMENT
    {        
        #region Private Data Members

        private string id_m = string.Empty;
        private string refID_m = string.Empty;
        private DateTime refDate_m = DateTime.Now;
        private string refOrgNo_m = string.Empty;
        private int refType_m = 0;
        private int refStatus_m = 0;
        private string paymentMethod_m = string.Empty;
        private string barcode_m = string.Empty;
        private string currencyID_m = string.Empty;
        private decimal exchangeRate_m = 0;
        private string branchID_m = string.Empty;
        private string contractID_m = string.Empty;
        private string customerID_m = string.Empty;
        private string customerName_m = string.Empty;
        private string customerAddress_m = string.Empty;
        private string customerTax_m = string.Empty;
        private string contactName_m = string.Empty;
        private decimal amount_m = 0;
        private decimal fAmount_m = 0;
        private decimal discount_m = 0;
        private decimal fDiscount_m = 0;
        private bool reconciled_m = true;
        private bool isPublic_m = true;
        private string createdBy_m = string.Empty;
        private DateTime createdDate_m = DateTime.Now;
        private string modifiedBy_m = string.Empty;
        private DateTime modifiedDate_m = DateTime.Now;
        private string ownerID_m = string.Empty;
        private string description_m = string.Empty;
        private long sorted_m = 0;
        private bool active_m = true;

        #endregion

        #region Constructors

        public PROVIDER_PAYMENT()
        {
        }

        public PROVIDER_PAYMENT(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            this.id_m = ID;
            this.refID_m = RefID; 
            this.refDate_m = RefDate; 
            this.refOrgNo_m = RefOrgNo; 
            this.refType_m = RefType; 
            this.refStatus_m = RefStatus; 
            this.paymentMethod_m = PaymentMethod; 
            this.barcode_m = Barcode; 
            this.currencyID_m = CurrencyID; 
            this.exchangeRate_m = ExchangeRate; 
            this.branchID_m = BranchID; 
            this.contractID_m = ContractID; 
            this.customerID_m = CustomerID; 
            this.customerName_m = CustomerName; 
            this.customerAddress_m = CustomerAddress; 
            this.customerTax_m = CustomerTax; 
            this.contactName_m = ContactName; 
            this.amount_m = Amount; 
            this.fAmount_m = FAmount; 
            this.discount_m = Discount; 
            this.fDiscount_m = FDiscount; 
            this.reconciled_m = Reconciled; 
            this.isPublic_m = IsPublic; 
            this.createdBy_m = CreatedBy; 
            this.createdDate_m = CreatedDate; 
            this.modifiedBy_m = ModifiedBy; 
            this.modifiedDate_m = ModifiedDate; 
            this.ownerID_m = OwnerID; 
            this.description_m = Description; 
            this.sorted_m = Sorted; 
            this.active_m = Active; 
        }

        #endregion

        #region Public Methods

        public void SetData(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            this.id_m = ID;
            this.refID_m = RefID; 
            this.refDate_m = RefDate; 
            this.refOrgNo_m = RefOrgNo; 
            this.refType_m = RefType; 
            this.refStatus_m = RefStatus; 
            this.paymentMethod_m = PaymentMethod; 
            this.barcode_m = Barcode; 
            this.currencyID_m = CurrencyID; 
            this.exchangeRate_m = ExchangeRate; 
            this.branchID_m = BranchID; 
            this.contractID_m = ContractID; 
            this.customerID_m = CustomerID; 
            this.customerName_m = CustomerName; 
            this.customerAddress_m = CustomerAddress; 
            this.customerTax_m = CustomerTax; 
            this.contactName_m = ContactName; 
            this.amount_m = Amount; 
            this.fAmount_m = FAmount; 
            this.discount_m = Discount; 
            this.fDiscount_m = FDiscount; 
            this.reconciled_m = Reconciled; 
            this.isPublic_m = IsPublic; 
            this.createdBy_m = CreatedBy; 
            this.createdDate_m = CreatedDate; 
            this.modifiedBy_m = ModifiedBy; 
            this.modifiedDate_m = ModifiedDate; 
            this.ownerID_m = OwnerID; 
            this.description_m = Description; 
            this.sorted_m = Sorted; 
            this.active_m = Active; 
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the ID field. (Primary Key)
        /// </summary>
        [System.ComponentModel.Category("Primary Key")]
        [System.ComponentModel.DisplayName("ID")]
        public string ID
        {
            get { return this.id_m; }
            set { this.id_m = value; }
        }

        /// <summary>
        /// Gets or sets the RefID field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("RefID")]
        public string RefID
        {
            get { return this.refID_m; }
            set { this.refID_m = value; }
        }

        /// <summary>
        /// Gets or sets the RefDate field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("RefDate")]
        public DateTime RefDate
        {
            get { return this.refDate_m; }
            set { this.refDate_m = value; }
        }

        /// <summary>
        /// Gets or sets the RefOrgNo field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("RefOrgNo")]
        public string RefOrgNo
        {
            get { return this.refOrgNo_m; }
            set { this.refOrgNo_m = value; }
        }

        /// <summary>
        /// Gets or sets the RefType field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("RefType")]
        public int RefType
        {
            get { return this.refType_m; }
            set { this.refType_m = value; }
        }

        /// <summary>
        /// Gets or sets the RefStatus field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("RefStatus")]
        public int RefStatus
        {
            get { return this.refStatus_m; }
            set { this.refStatus_m = value; }
        }

        /// <summary>
        /// Gets or sets the PaymentMethod field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("PaymentMethod")]
        public string PaymentMethod
        {
            get { return this.paymentMethod_m; }
            set { this.paymentMethod_m = value; }
        }

        /// <summary>
        /// Gets or sets the Barcode field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("Barcode")]
        public string Barcode
        {
            get { return this.barcode_m; }
            set { this.barcode_m = value; }
        }

        /// <summary>
        /// Gets or sets the CurrencyID field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("CurrencyID")]
        public string CurrencyID
        {
            get { return this.currencyID_m; }
            set { this.currencyID_m = value; }
        }

        /// <summary>
        /// Gets or sets the ExchangeRate field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("ExchangeRate")]
        public decimal ExchangeRate
        {
            get { return this.exchangeRate_m; }
            set { this.exchangeRate_m = value; }
        }

        /// <summary>
        /// Gets or sets the BranchID field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("BranchID")]
        public string BranchID
        {
            get { return this.branchID_m; }
            set { this.branchID_m = value; }
        }

        /// <summary>
        /// Gets or sets the ContractID field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("ContractID")]
        public string ContractID
        {
            get { return this.contractID_m; }
            set { this.contractID_m = value; }
        }

        /// <summary>
        /// Gets or sets the CustomerID field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("CustomerID")]
        public string CustomerID
        {
            get { return this.customerID_m; }
            set { this.customerID_m = value; }
        }

        /// <summary>
        /// Gets or sets the CustomerName field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("CustomerName")]
        public string CustomerName
        {
            get { return this.customerName_m; }
            set { this.customerName_m = value; }
        }

        /// <summary>
        /// Gets or sets the CustomerAddress field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("CustomerAddress")]
        public string CustomerAddress
        {
            get { return this.customerAddress_m; }
            set { this.customerAddress_m = value; }
        }

        /// <summary>
        /// Gets or sets the CustomerTax field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("CustomerTax")]
        public string CustomerTax
        {
            get { return this.customerTax_m; }
            set { this.customerTax_m = value; }
        }

        /// <summary>
        /// Gets or sets the ContactName field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("ContactName")]
        public string ContactName
        {
            get { return this.contactName_m; }
            set { this.contactName_m = value; }
        }

        /// <summary>
        /// Gets or sets the Amount field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("Amount")]
        public decimal Amount
        {
            get { return this.amount_m; }
            set { this.amount_m = value; }
        }

        /// <summary>
        /// Gets or sets the FAmount field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("FAmount")]
        public decimal FAmount
        {
            get { return this.fAmount_m; }
            set { this.fAmount_m = value; }
        }

        /// <summary>
        /// Gets or sets the Discount field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("Discount")]
        public decimal Discount
        {
            get { return this.discount_m; }
            set { this.discount_m = value; }
        }

        /// <summary>
        /// Gets or sets the FDiscount field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("FDiscount")]
        public decimal FDiscount
        {
            get { return this.fDiscount_m; }
            set { this.fDiscount_m = value; }
        }

        /// <summary>
        /// Gets or sets the Reconciled field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("Reconciled")]
        public bool Reconciled
        {
            get { return this.reconciled_m; }
            set { this.reconciled_m = value; }
        }

        /// <summary>
        /// Gets or sets the IsPublic field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("IsPublic")]
        public bool IsPublic
        {
            get { return this.isPublic_m; }
            set { this.isPublic_m = value; }
        }

        /// <summary>
        /// Gets or sets the CreatedBy field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("CreatedBy")]
        public string CreatedBy
        {
            get { return this.createdBy_m; }
            set { this.createdBy_m = value; }
        }

        /// <summary>
        /// Gets or sets the CreatedDate field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("CreatedDate")]
        public DateTime CreatedDate
        {
            get { return this.createdDate_m; }
            set { this.createdDate_m = value; }
        }

        /// <summary>
        /// Gets or sets the ModifiedBy field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("ModifiedBy")]
        public string ModifiedBy
        {
            get { return this.modifiedBy_m; }
            set { this.modifiedBy_m = value; }
        }

        /// <summary>
        /// Gets or sets the ModifiedDate field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("ModifiedDate")]
        public DateTime ModifiedDate
        {
            get { return this.modifiedDate_m; }
            set { this.modifiedDate_m = value; }
        }

        /// <summary>
        /// Gets or sets the OwnerID field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("OwnerID")]
        public string OwnerID
        {
            get { return this.ownerID_m; }
            set { this.ownerID_m = value; }
        }

        /// <summary>
        /// Gets or sets the Description field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("Description")]
        public string Description
        {
            get { return this.description_m; }
            set { this.description_m = value; }
        }

        /// <summary>
        /// Gets or sets the Sorted field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("Sorted")]
        public long Sorted
        {
            get { return this.sorted_m; }
            set { this.sorted_m = value; }
        }

        /// <summary>
        /// Gets or sets the Active field.
        /// </summary>
        [System.ComponentModel.Category("Column")]
        [System.ComponentModel.DisplayName("Active")]
        public bool Active
        {
            get { return this.active_m; }
            set { this.active_m = value; }
        }

        public string Product { get { return "Perfect 10i"; } }
        public string AssemblyVersion { get { return "1.0.0.0"; } }
        public string Copyright { get { return "Copyright © 2016"; } }

        #endregion

        #region Auto-Generated Methods
        
        public string NewID()
        {
            return NewID(string.Empty);
        }

        public string NewID(string key)
        {
            return SqlHelper.GenCode("PROVIDER_PAYMENT", "RefID", key);
        }

        public string NewID(SqlTransaction myTransaction, string key)
        {
            return SqlHelper.GenCode(myTransaction, "PROVIDER_PAYMENT", "ID", key);
        }

        public string CreateKey()
        {
            return CreateKey(string.Empty);
        }

        public string CreateKey(string key)
        {
            return SqlHelper.GenCode(key);
        }

        public string CreateKey(SqlTransaction myTransaction, string key)
        {
            return SqlHelper.GenCode(myTransaction, key);
        }

        public string CreateKey(SqlTransaction myTransaction)
        {
            return SqlHelper.GenCode(myTransaction, string.Empty);
        }
        
        #region Exist

        public bool Exist()
        {
            return Exist(this.id_m);
        }

        public bool Exist(SqlTransaction myTransaction)
        {
            return Exist(myTransaction, this.id_m);
        }

        public bool Exist(string ID)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (Exist(myHelper.Connection, ID))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;
        }

        public bool Exist(SqlConnection myConnection, string ID)
        {
            bool exists = false;
    	
            string[] paramFields = new string[] { "@ID" };
            object[] paramValues = new object[] { ID };

            SqlHelper sqlHelper = new SqlHelper();
            SqlDataReader dtReader = sqlHelper.ExecuteReader(myConnection, "SELECT * FROM PROVIDER_PAYMENT WHERE ID = @ID", paramFields, paramValues);

            if (dtReader != null)
            {
                exists = dtReader.HasRows;
                dtReader.Close();

            }
            else
            {
                sqlHelper.Close();
                if (MyParamaters.IsShowWarning) { XtraMessageBox.Show(sqlHelper.Result, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }
            return exists;
        }
    	
        public bool Exist(SqlTransaction myTransaction, string ID)
        {
            bool exists = false;
    	
            string[] paramFields = new string[] { "@ID" };
            object[] paramValues = new object[] { ID };
            SqlHelper sqlHelper = new SqlHelper();

            SqlDataReader dtReader = sqlHelper.ExecuteReader(myTransaction, "SELECT * FROM PROVIDER_PAYMENT WHERE ID = @ID", paramFields, paramValues);

            if (dtReader != null)
            {
                exists = dtReader.HasRows;
                dtReader.Close();
            }
            else
            {
                sqlHelper.RollBack(myTransaction);
            }
            return exists;
        }

        #endregion

        #region ExistByID

        public bool ExistByID()
        {
            return ExistByID(this.refID_m);
        }

        public bool ExistByID(string ID)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (ExistByID(myHelper.Connection, ID))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;
        }

        public bool ExistByID(SqlTransaction myTransaction, string ID)
        {
            bool exists = false;
    	
            string[] paramFields = new string[] { "@RefID" };
            object[] paramValues = new object[] { ID };

            SqlHelper sqlHelper = new SqlHelper();
            SqlDataReader dtReader = sqlHelper.ExecuteReader(myTransaction, "SELECT * FROM PROVIDER_PAYMENT WHERE RefID = @RefID", paramFields, paramValues);

            if (dtReader != null)
            {
                exists = dtReader.HasRows;
                dtReader.Close();
                dtReader = null;
            }
            return exists;
        }

        public bool ExistByID(SqlConnection myConnection, string ID)
        {
            bool exists = false;
    	
            string[] paramFields = new string[] { "@RefID" };
            object[] paramValues = new object[] { ID };

            SqlHelper sqlHelper = new SqlHelper();
            SqlDataReader dtReader = sqlHelper.ExecuteReader(myConnection, "SELECT * FROM PROVIDER_PAYMENT WHERE RefID = @RefID", paramFields, paramValues);

            if (dtReader != null)
            {
                exists = dtReader.HasRows;
                dtReader.Close();
            }
            return exists;
        }        

        #endregion

        #region Get

        public bool Get()
        {
            return Get(this.id_m);
        }

        public bool Get(SqlConnection myConnection)
        {
            return Get(myConnection, this.id_m);
        }

        public bool Get(SqlTransaction myTransaction)
        {
            return Get(myTransaction, this.id_m);
        }

        public bool Get(string ID)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (Get(myHelper.Connection, ID))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;
        }

        public bool Get(SqlConnection myConnection, string ID)
        {
            bool exists = false;
    	
            string[] paramFields = new string[] { "@ID" };
            object[] paramValues = new object[] { ID };

            SqlHelper sqlHelper = new SqlHelper();
            SqlDataReader dtReader = sqlHelper.ExecuteReader(myConnection, "SELECT * FROM PROVIDER_PAYMENT WHERE ID = @ID", paramFields, paramValues);

            if (dtReader != null)
            {
                while (dtReader.Read())
                {
                    this.id_m = Convert.ToString(dtReader["ID"] == DBNull.Value ? string.Empty : dtReader["ID"]);
                    this.refID_m = Convert.ToString(dtReader["RefID"] == DBNull.Value ? string.Empty : dtReader["RefID"]);
                    this.refDate_m = Convert.ToDateTime(dtReader["RefDate"] == DBNull.Value ? DateTime.Now : dtReader["RefDate"]);
                    this.refOrgNo_m = Convert.ToString(dtReader["RefOrgNo"] == DBNull.Value ? string.Empty : dtReader["RefOrgNo"]);
                    this.refType_m = Convert.ToInt16(dtReader["RefType"] == DBNull.Value ? 0 : dtReader["RefType"]);
                    this.refStatus_m = Convert.ToInt16(dtReader["RefStatus"] == DBNull.Value ? 0 : dtReader["RefStatus"]);
                    this.paymentMethod_m = Convert.ToString(dtReader["PaymentMethod"] == DBNull.Value ? string.Empty : dtReader["PaymentMethod"]);
                    this.barcode_m = Convert.ToString(dtReader["Barcode"] == DBNull.Value ? string.Empty : dtReader["Barcode"]);
                    this.currencyID_m = Convert.ToString(dtReader["CurrencyID"] == DBNull.Value ? string.Empty : dtReader["CurrencyID"]);
                    this.exchangeRate_m = Convert.ToDecimal(dtReader["ExchangeRate"] == DBNull.Value ? 0 : dtReader["ExchangeRate"]);
                    this.branchID_m = Convert.ToString(dtReader["BranchID"] == DBNull.Value ? string.Empty : dtReader["BranchID"]);
                    this.contractID_m = Convert.ToString(dtReader["ContractID"] == DBNull.Value ? string.Empty : dtReader["ContractID"]);
                    this.customerID_m = Convert.ToString(dtReader["CustomerID"] == DBNull.Value ? string.Empty : dtReader["CustomerID"]);
                    this.customerName_m = Convert.ToString(dtReader["CustomerName"] == DBNull.Value ? string.Empty : dtReader["CustomerName"]);
                    this.customerAddress_m = Convert.ToString(dtReader["CustomerAddress"] == DBNull.Value ? string.Empty : dtReader["CustomerAddress"]);
                    this.customerTax_m = Convert.ToString(dtReader["CustomerTax"] == DBNull.Value ? string.Empty : dtReader["CustomerTax"]);
                    this.contactName_m = Convert.ToString(dtReader["ContactName"] == DBNull.Value ? string.Empty : dtReader["ContactName"]);
                    this.amount_m = Convert.ToDecimal(dtReader["Amount"] == DBNull.Value ? 0 : dtReader["Amount"]);
                    this.fAmount_m = Convert.ToDecimal(dtReader["FAmount"] == DBNull.Value ? 0 : dtReader["FAmount"]);
                    this.discount_m = Convert.ToDecimal(dtReader["Discount"] == DBNull.Value ? 0 : dtReader["Discount"]);
                    this.fDiscount_m = Convert.ToDecimal(dtReader["FDiscount"] == DBNull.Value ? 0 : dtReader["FDiscount"]);
                    this.reconciled_m = Convert.ToBoolean(dtReader["Reconciled"] == DBNull.Value ? true : dtReader["Reconciled"]);
                    this.isPublic_m = Convert.ToBoolean(dtReader["IsPublic"] == DBNull.Value ? true : dtReader["IsPublic"]);
                    this.createdBy_m = Convert.ToString(dtReader["CreatedBy"] == DBNull.Value ? string.Empty : dtReader["CreatedBy"]);
                    this.createdDate_m = Convert.ToDateTime(dtReader["CreatedDate"] == DBNull.Value ? DateTime.Now : dtReader["CreatedDate"]);
                    this.modifiedBy_m = Convert.ToString(dtReader["ModifiedBy"] == DBNull.Value ? string.Empty : dtReader["ModifiedBy"]);
                    this.modifiedDate_m = Convert.ToDateTime(dtReader["ModifiedDate"] == DBNull.Value ? DateTime.Now : dtReader["ModifiedDate"]);
                    this.ownerID_m = Convert.ToString(dtReader["OwnerID"] == DBNull.Value ? string.Empty : dtReader["OwnerID"]);
                    this.description_m = Convert.ToString(dtReader["Description"] == DBNull.Value ? string.Empty : dtReader["Description"]);
                    this.sorted_m = Convert.ToInt64(dtReader["Sorted"] == DBNull.Value ? 0 : dtReader["Sorted"]);
                    this.active_m = Convert.ToBoolean(dtReader["Active"] == DBNull.Value ? true : dtReader["Active"]);
                    exists = true;
                }
                dtReader.Close();
                dtReader = null;
            }
            else
            {
                sqlHelper.Close();
            }
            return exists;
        }

        public bool Get(SqlTransaction myTransaction, string ID)
        {
            bool exists = false;
    	
            string[] paramFields = new string[] { "@ID" };
            object[] paramValues = new object[] { ID };
            SqlHelper sqlHelper = new SqlHelper();

            SqlDataReader dtReader = sqlHelper.ExecuteReader(myTransaction, "SELECT * FROM PROVIDER_PAYMENT WHERE ID = @ID", paramFields, paramValues);

            if (dtReader != null)
            {
                while (dtReader.Read())
                {
                    this.id_m = Convert.ToString(dtReader["ID"] == DBNull.Value ? string.Empty : dtReader["ID"]);
                    this.refID_m = Convert.ToString(dtReader["RefID"] == DBNull.Value ? string.Empty : dtReader["RefID"]);
                    this.refDate_m = Convert.ToDateTime(dtReader["RefDate"] == DBNull.Value ? DateTime.Now : dtReader["RefDate"]);
                    this.refOrgNo_m = Convert.ToString(dtReader["RefOrgNo"] == DBNull.Value ? string.Empty : dtReader["RefOrgNo"]);
                    this.refType_m = Convert.ToInt16(dtReader["RefType"] == DBNull.Value ? 0 : dtReader["RefType"]);
                    this.refStatus_m = Convert.ToInt16(dtReader["RefStatus"] == DBNull.Value ? 0 : dtReader["RefStatus"]);
                    this.paymentMethod_m = Convert.ToString(dtReader["PaymentMethod"] == DBNull.Value ? string.Empty : dtReader["PaymentMethod"]);
                    this.barcode_m = Convert.ToString(dtReader["Barcode"] == DBNull.Value ? string.Empty : dtReader["Barcode"]);
                    this.currencyID_m = Convert.ToString(dtReader["CurrencyID"] == DBNull.Value ? string.Empty : dtReader["CurrencyID"]);
                    this.exchangeRate_m = Convert.ToDecimal(dtReader["ExchangeRate"] == DBNull.Value ? 0 : dtReader["ExchangeRate"]);
                    this.branchID_m = Convert.ToString(dtReader["BranchID"] == DBNull.Value ? string.Empty : dtReader["BranchID"]);
                    this.contractID_m = Convert.ToString(dtReader["ContractID"] == DBNull.Value ? string.Empty : dtReader["ContractID"]);
                    this.customerID_m = Convert.ToString(dtReader["CustomerID"] == DBNull.Value ? string.Empty : dtReader["CustomerID"]);
                    this.customerName_m = Convert.ToString(dtReader["CustomerName"] == DBNull.Value ? string.Empty : dtReader["CustomerName"]);
                    this.customerAddress_m = Convert.ToString(dtReader["CustomerAddress"] == DBNull.Value ? string.Empty : dtReader["CustomerAddress"]);
                    this.customerTax_m = Convert.ToString(dtReader["CustomerTax"] == DBNull.Value ? string.Empty : dtReader["CustomerTax"]);
                    this.contactName_m = Convert.ToString(dtReader["ContactName"] == DBNull.Value ? string.Empty : dtReader["ContactName"]);
                    this.amount_m = Convert.ToDecimal(dtReader["Amount"] == DBNull.Value ? 0 : dtReader["Amount"]);
                    this.fAmount_m = Convert.ToDecimal(dtReader["FAmount"] == DBNull.Value ? 0 : dtReader["FAmount"]);
                    this.discount_m = Convert.ToDecimal(dtReader["Discount"] == DBNull.Value ? 0 : dtReader["Discount"]);
                    this.fDiscount_m = Convert.ToDecimal(dtReader["FDiscount"] == DBNull.Value ? 0 : dtReader["FDiscount"]);
                    this.reconciled_m = Convert.ToBoolean(dtReader["Reconciled"] == DBNull.Value ? true : dtReader["Reconciled"]);
                    this.isPublic_m = Convert.ToBoolean(dtReader["IsPublic"] == DBNull.Value ? true : dtReader["IsPublic"]);
                    this.createdBy_m = Convert.ToString(dtReader["CreatedBy"] == DBNull.Value ? string.Empty : dtReader["CreatedBy"]);
                    this.createdDate_m = Convert.ToDateTime(dtReader["CreatedDate"] == DBNull.Value ? DateTime.Now : dtReader["CreatedDate"]);
                    this.modifiedBy_m = Convert.ToString(dtReader["ModifiedBy"] == DBNull.Value ? string.Empty : dtReader["ModifiedBy"]);
                    this.modifiedDate_m = Convert.ToDateTime(dtReader["ModifiedDate"] == DBNull.Value ? DateTime.Now : dtReader["ModifiedDate"]);
                    this.ownerID_m = Convert.ToString(dtReader["OwnerID"] == DBNull.Value ? string.Empty : dtReader["OwnerID"]);
                    this.description_m = Convert.ToString(dtReader["Description"] == DBNull.Value ? string.Empty : dtReader["Description"]);
                    this.sorted_m = Convert.ToInt64(dtReader["Sorted"] == DBNull.Value ? 0 : dtReader["Sorted"]);
                    this.active_m = Convert.ToBoolean(dtReader["Active"] == DBNull.Value ? true : dtReader["Active"]);
                    exists = true;
                }
                dtReader.Close();
                dtReader = null;
            }
            else
            {
                sqlHelper.RollBack(myTransaction);
            }
            return exists;
        }

        #endregion

		#region Insert

        public bool Insert()
        {
            return Insert(this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.createdBy_m, this.createdDate_m, this.modifiedBy_m, this.modifiedDate_m, this.ownerID_m, this.description_m, this.sorted_m, this.active_m);
        }

        public bool Insert(SqlTransaction myTransaction)
        {
            return Insert(myTransaction, this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.createdBy_m, this.createdDate_m, this.modifiedBy_m, this.modifiedDate_m, this.ownerID_m, this.description_m, this.sorted_m, this.active_m);
        }

        public bool Insert(SqlConnection myConnection)
        {
            return Insert(myConnection, this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.createdBy_m, this.createdDate_m, this.modifiedBy_m, this.modifiedDate_m, this.ownerID_m, this.description_m, this.sorted_m, this.active_m);
        }

        public bool Insert(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (Insert(myHelper.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;

        }

        public bool Insert(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            string[] paramFields = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@CurrencyID", "@ExchangeRate", "@BranchID", "@ContractID", "@CustomerID", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] paramValues = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myConnection, "sp_PROVIDER_PAYMENT_Insert", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;
        }

        public bool Insert(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            string[] paramFields = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@CurrencyID", "@ExchangeRate", "@BranchID", "@ContractID", "@CustomerID", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] paramValues = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myTransaction, "sp_PROVIDER_PAYMENT_Insert", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;

        }
        #endregion

        #region Update
        
        public bool Update()
        {
            return Update(this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.createdBy_m, this.createdDate_m, this.modifiedBy_m, this.modifiedDate_m, this.ownerID_m, this.description_m, this.sorted_m, this.active_m);
        }

        public bool Update(SqlConnection myConnection)
        {
            return Update(this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.createdBy_m, this.createdDate_m, this.modifiedBy_m, this.modifiedDate_m, this.ownerID_m, this.description_m, this.sorted_m, this.active_m);
        }

        public bool Update(SqlTransaction myTransaction)
        {
            return Update(myTransaction, this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.createdBy_m, this.createdDate_m, this.modifiedBy_m, this.modifiedDate_m, this.ownerID_m, this.description_m, this.sorted_m, this.active_m);
        }

        public bool Update(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (Update(myHelper.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;

        }

        public bool Update(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            string[] paramFields = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@CurrencyID", "@ExchangeRate", "@BranchID", "@ContractID", "@CustomerID", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] paramValues = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myConnection, "sp_PROVIDER_PAYMENT_Update", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;
        }

        public bool Update(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            string[] paramFields = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@CurrencyID", "@ExchangeRate", "@BranchID", "@ContractID", "@CustomerID", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] paramValues = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myTransaction, "sp_PROVIDER_PAYMENT_Update", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;

        }
        #endregion

        #region Update By ...
        
        public bool UpdateByID()
        {
            return UpdateByID(this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.modifiedBy_m, this.modifiedDate_m, this.description_m, this.active_m);
        }

        public bool UpdateByID(SqlConnection myConnection)
        {
            return UpdateByID(myConnection, this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.modifiedBy_m, this.modifiedDate_m, this.description_m, this.active_m);
        }

        public bool UpdateByID(SqlTransaction myTransaction)
        {
            return UpdateByID(myTransaction, this.id_m, this.refID_m, this.refDate_m, this.refOrgNo_m, this.refType_m, this.refStatus_m, this.paymentMethod_m, this.barcode_m, this.currencyID_m, this.exchangeRate_m, this.branchID_m, this.contractID_m, this.customerID_m, this.customerName_m, this.customerAddress_m, this.customerTax_m, this.contactName_m, this.amount_m, this.fAmount_m, this.discount_m, this.fDiscount_m, this.reconciled_m, this.isPublic_m, this.modifiedBy_m, this.modifiedDate_m, this.description_m, this.active_m);
        }

        public bool UpdateByID(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string ModifiedBy, DateTime ModifiedDate, string Description, bool Active)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (UpdateByID(myHelper.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, ModifiedBy, ModifiedDate, Description, Active))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;

        }

        public bool UpdateByID(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string ModifiedBy, DateTime ModifiedDate, string Description, bool Active)
        {
            string[] paramFields = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@CurrencyID", "@ExchangeRate", "@BranchID", "@ContractID", "@CustomerID", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@IsPublic", "@ModifiedBy", "@ModifiedDate", "@Description", "@Active" };
            object[] paramValues = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, ModifiedBy, ModifiedDate, Description, Active };

            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myConnection, "sp_PROVIDER_PAYMENT_UpdateByID", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;
        }

        public bool UpdateByID(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, string CurrencyID, decimal ExchangeRate, string BranchID, string ContractID, string CustomerID, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, bool IsPublic, string ModifiedBy, DateTime ModifiedDate, string Description, bool Active)
        {

            string[] paramFields = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@CurrencyID", "@ExchangeRate", "@BranchID", "@ContractID", "@CustomerID", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@IsPublic", "@ModifiedBy", "@ModifiedDate", "@Description", "@Active" };
            object[] paramValues = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, CurrencyID, ExchangeRate, BranchID, ContractID, CustomerID, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, IsPublic, ModifiedBy, ModifiedDate, Description, Active };

            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myTransaction, "sp_PROVIDER_PAYMENT_UpdateByID", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;
        }

        #endregion

        #region Delete

        public bool Delete()
        {
            return Delete(this.id_m);
        }

        public bool Delete(SqlConnection myConnection)
        {
            return Delete(myConnection, this.id_m);
        }

        public bool Delete(SqlTransaction myTransaction)
        {
            return Delete(myTransaction, this.id_m);
        }

        public bool Delete(string ID)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (Delete(myHelper.Connection, ID))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;
        }
        public bool Delete2011(string ID, string refOrgNo)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return false;

            if (Delete2011(myHelper.Connection, ID, refOrgNo))
            {
                myHelper.Close();
                return true;
            }
            myHelper.Close();
            return false;
        }

        public bool Delete(SqlConnection myConnection, string ID)
        {
            string[] paramFields = new string[] { "@ID" };
            object[] paramValues = new object[] { ID };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myConnection, "sp_PROVIDER_PAYMENT_Delete", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;
        }
        public bool Delete2011(SqlConnection myConnection, string ID, string RefOrgNo)
        {
            string[] paramFields = new string[] { "@ID", "@RefOrgNo" };
            object[] paramValues = new object[] { ID, RefOrgNo};
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myConnection, "sp_PROVIDER_PAYMENT_Delete_2011", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;
        }
        public bool Delete(SqlTransaction myTransaction, string ID)
        {
            string[] paramFields = new string[] { "@ID" };
            object[] paramValues = new object[] { ID };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.ExecuteNonQuery(myTransaction, "sp_PROVIDER_PAYMENT_Delete", paramFields, paramValues) == MyConvert.INT_SUCC) return true;
            else return false;
        }

        #endregion

        #region List/Search/Count/LookUp

        public DataTable GetList()
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteDataTable("sp_PROVIDER_PAYMENT_List");
        }

        public DataTable GetList(SqlConnection myConnection)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteDataTable(myConnection, "sp_PROVIDER_PAYMENT_List");
        }

        public DataTable GetList(SqlTransaction myTransaction)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteDataTable(myTransaction, "sp_PROVIDER_PAYMENT_List");
        }
        
        public int Count()
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return 0;
            int count = Count(myHelper.Connection);
            myHelper.Close();
            return count;
        }

        public int Count(SqlConnection myConnection)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteScalar(myConnection, "sp_PROVIDER_PAYMENT_Count", 0);
        }

        public int Count(SqlTransaction myTransaction)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteScalar(myTransaction, "sp_PROVIDER_PAYMENT_Count", 0);
        }
        
        public DataTable Search(DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, decimal ExchangeRate, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, string Description)
        {
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            if (myHelper.Open() != MyConvert.INT_SUCC) return null;
            DataTable dt = Search(myHelper.Connection, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, Barcode, ExchangeRate, CustomerName, CustomerAddress, CustomerTax, ContactName, Amount, FAmount, Discount, FDiscount, Reconciled, Description);
            myHelper.Close();
            return dt;
        }

        public DataTable Search(SqlConnection myConnection, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, decimal ExchangeRate, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, string Description)
        {

            string[] paramFields = new string[] { "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@ExchangeRate", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@Description" };
            object[] paramValues = new object[] { "'" + RefDate + "'", "'" + RefOrgNo + "'", "'" + RefType + "'", "'" + RefStatus + "'", "'" + PaymentMethod + "'", "'" + Barcode + "'", "'" + ExchangeRate + "'", "'" + CustomerName + "'", "'" + CustomerAddress + "'", "'" + CustomerTax + "'", "'" + ContactName + "'", "'" + Amount + "'", "'" + FAmount + "'", "'" + Discount + "'", "'" + FDiscount + "'", "'" + Reconciled + "'", "'" + Description + "'" };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteDataTable(myConnection, "sp_PROVIDER_PAYMENT_Search", paramFields, paramValues);
        }

        public DataTable Search(SqlTransaction myTransaction, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string Barcode, decimal ExchangeRate, string CustomerName, string CustomerAddress, string CustomerTax, string ContactName, decimal Amount, decimal FAmount, decimal Discount, decimal FDiscount, bool Reconciled, string Description)
        {
            string[] paramFields = new string[] { "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@Barcode", "@ExchangeRate", "@CustomerName", "@CustomerAddress", "@CustomerTax", "@ContactName", "@Amount", "@FAmount", "@Discount", "@FDiscount", "@Reconciled", "@Description" };
            object[] paramValues = new object[] { "'" + RefDate + "'", "'" + RefOrgNo + "'", "'" + RefType + "'", "'" + RefStatus + "'", "'" + PaymentMethod + "'", "'" + Barcode + "'", "'" + ExchangeRate + "'", "'" + CustomerName + "'", "'" + CustomerAddress + "'", "'" + CustomerTax + "'", "'" + ContactName + "'", "'" + Amount + "'", "'" + FAmount + "'", "'" + Discount + "'", "'" + FDiscount + "'", "'" + Reconciled + "'", "'" + Description + "'" };
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteDataTable(myTransaction, "sp_PROVIDER_PAYMENT_Search", paramFields, paramValues);
        }

        public DataTable LookUp()
        { 
            SqlHelper myHelper = new SqlHelper();
            myHelper.Error += new SqlHelper.ErrorEventHander(SqlError);
            return myHelper.ExecuteDataTable("sp_PROVIDER_PAYMENT_LookUp");
        }

        public void AddCombo(ComboBox combo)
        {
            AddCombo(combo, LookUp());
        }

        public void AddCombo(ComboBox combo, DataTable dt)
        {
            MyLib.TableToComboBox(combo, dt, "ID", "ID");
        }
        
        public void AddComboAll(ComboBox combo)
        {
            AddComboAll(combo, "-- Select All --");
        }

        public void AddComboDefault(ComboBox combo)
        {
            AddComboAll(combo, "-- Default --");
        }


        public void AddComboAll(ComboBox combo, string text)
        {
            DataTable dt = new DataTable();
            dt = LookUp();
            DataRow newRow = dt.NewRow();
            newRow["ID"] = "ALL";
            newRow["ID"] = text;
            dt.Rows.InsertAt(newRow, 0);
            MyLib.TableToComboBox(combo, dt, "ID", "ID");
        }

        #endregion

        #endregion

        #region Private Methods

        private void SqlError(object sender, SqlHelperException ex)
        {
            XtraMessageBox.Show(ex.Message, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
