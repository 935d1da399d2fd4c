/*
 * Holds one customer debt record in 34 private fields behind attributed properties, and moves it
 * to and from the database through SqlHelper using commands named in GetStore. For Exist,
 * ExistByID, Get, Insert, Update, UpdateByID, Delete, Count and Search, one overload opens and
 * closes its own connection and hands the work to an overload that runs on a caller's open
 * SqlConnection, and a third overload runs inside a caller's SqlTransaction. Get writes the loaded
 * row straight into the instance fields. The parameterless Insert, Update and UpdateByID send the
 * current field values, so callers fill properties or call SetData before saving. Failures come
 * back as false, 0 or null depending on the method, sometimes with a warning box. The FormHelper
 * and Cash Debt parts return lookup tables and fill WinForms combo boxes.
 */
using System;
using System.Collections.Generic;
using Perfect.Data.Helper;
using System.Data.SqlClient;
using System.Data;

namespace QuadeVex
{
    /// <summary>
    /// No connection is stored on the object. Each database method creates a new SqlHelper for its
    /// own call, so one instance can be reused for many rows by calling SetData or Get between
    /// saves.
    /// </summary>
    public class CUSTOMER_DEBT
    {
        #region Private Fields
        private string _ID;
		private string _RefID;
		/// <summary>
		/// The date fields (this one, _DueDate, _CreatedDate and _ModifiedDate) default to
		/// DateTime.Now, both in the parameterless constructor and in Get when the column is
		/// DBNull. An unset date therefore looks like the moment of construction or load rather
		/// than a blank value.
		/// </summary>
		private DateTime _RefDate;
        private string _RefOrgNo;
        /// <summary>
        /// _RefType and _RefStatus are int, but Get reads them with Convert.ToInt16. A stored value
        /// outside -32768 to 32767 therefore makes the load throw OverflowException.
        /// </summary>
        private int _RefType;
		private int _RefStatus;
		private string _PaymentMethod;
		private string _CustomerID;
		private string _ProductID;
		private string _ProductName;
		private string _CurrencyID;
		/// <summary>
		/// _ExchangeRate defaults to 0 in the constructor and on DBNull. Nothing in this class
		/// computes with it, so any relation between the plain and F-named amounts is kept outside
		/// this class.
		/// </summary>
		private decimal _ExchangeRate;
		private string _TermID;
		private DateTime _DueDate;
		/// <summary>
		/// _Quantity and _ReQuantity are carried through unchanged, and this class does no
		/// arithmetic on either.
		/// </summary>
		private decimal _Quantity;
		private decimal _ReQuantity;
		/// <summary>
		/// The eight money fields from _Amount to _FDiscount are stored exactly as given. No field
		/// is computed from another anywhere in this class, so values such as Balance must be set
		/// by callers before saving.
		/// </summary>
		private decimal _Amount;
		private decimal _Discount;
		private decimal _Payment;
		private decimal _Balance;
		private decimal _FAmount;
		private decimal _FPayment;
		private decimal _FBalance;
		private decimal _FDiscount;
		/// <summary>
		/// _IsChanged, _IsPublic and _Active start true in the parameterless constructor. Get also
		/// sets them true when their column is DBNull.
		/// </summary>
		private bool _IsChanged;
		private bool _IsPublic;
		/// <summary>
		/// _CreatedBy, _CreatedDate, _OwnerID and _Sorted are sent by Insert and Update. They are
		/// left out of UpdateByID's parameter list, so that path does not send them.
		/// </summary>
		private string _CreatedBy;
		private DateTime _CreatedDate;
		private string _ModifiedBy;
		private DateTime _ModifiedDate;
		private string _OwnerID;
		private string _Description;
		/// <summary>
		/// _Sorted is 64-bit. Get reads it with Convert.ToInt64 and falls back to 0 on DBNull.
		/// </summary>
		private long _Sorted;
		private bool _Active;
        #endregion
        #region Constructors
		/// <summary>
		/// Builds a blank record: strings are empty, numbers are 0, dates are DateTime.Now and the
		/// three flags are true. These match the fallbacks Get uses for DBNull columns, so a new
		/// object and one loaded from a row of nulls hold the same values, apart from the clock
		/// readings.
		/// </summary>
		public CUSTOMER_DEBT()
		{
            this._ID = String.Empty;
            this._RefID = String.Empty;
            // Each DateTime.Now call reads the clock separately, so the four dates set here can
            // differ by a few ticks.
            this._RefDate = DateTime.Now;
            this._RefOrgNo = String.Empty;
            this._RefType = 0;
            this._RefStatus = 0;
            this._PaymentMethod = String.Empty;
            this._CustomerID = String.Empty;
            this._ProductID = String.Empty;
            this._ProductName = String.Empty;
            this._CurrencyID = String.Empty;
            this._ExchangeRate = 0;
            this._TermID = String.Empty;
            this._DueDate = DateTime.Now;
            this._Quantity = 0;
            this._ReQuantity = 0;
            this._Amount = 0;
            this._Discount = 0;
            this._Payment = 0;
            this._Balance = 0;
            this._FAmount = 0;
            this._FPayment = 0;
            this._FBalance = 0;
            this._FDiscount = 0;
            this._IsChanged = true;
            this._IsPublic = true;
            this._CreatedBy = String.Empty;
            this._CreatedDate = DateTime.Now;
            this._ModifiedBy = String.Empty;
            this._ModifiedDate = DateTime.Now;
            this._OwnerID = String.Empty;
            this._Description = String.Empty;
            this._Sorted = 0;
            this._Active = true;
        }
		/// <summary>
		/// Copies all 34 values without any checks. A null string is stored as null rather than
		/// turned into an empty string as the parameterless constructor does.
		/// </summary>
		public CUSTOMER_DEBT(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
		{
            this._ID = ID;
            this._RefID = RefID;
            this._RefDate = RefDate;
            this._RefOrgNo = RefOrgNo;
            this._RefType = RefType;
            this._RefStatus = RefStatus;
            this._PaymentMethod = PaymentMethod;
            this._CustomerID = CustomerID;
            this._ProductID = ProductID;
            this._ProductName = ProductName;
            this._CurrencyID = CurrencyID;
            this._ExchangeRate = ExchangeRate;
            this._TermID = TermID;
            this._DueDate = DueDate;
            this._Quantity = Quantity;
            this._ReQuantity = ReQuantity;
            this._Amount = Amount;
            this._Discount = Discount;
            this._Payment = Payment;
            this._Balance = Balance;
            this._FAmount = FAmount;
            this._FPayment = FPayment;
            this._FBalance = FBalance;
            this._FDiscount = FDiscount;
            this._IsChanged = IsChanged;
            this._IsPublic = IsPublic;
            this._CreatedBy = CreatedBy;
            this._CreatedDate = CreatedDate;
            this._ModifiedBy = ModifiedBy;
            this._ModifiedDate = ModifiedDate;
            this._OwnerID = OwnerID;
            this._Description = Description;
            this._Sorted = Sorted;
            this._Active = Active;
        }
		/// <summary>
		/// Makes the same assignments as the full constructor, for refilling an existing instance
		/// before a parameterless Insert, Update or UpdateByID. The argument order must match
		/// exactly: many neighbouring parameters share a type, so a swap compiles without
		/// complaint.
		/// </summary>
		public void SetData(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
		{
            this._ID = ID;
            this._RefID = RefID;
            this._RefDate = RefDate;
            this._RefOrgNo = RefOrgNo;
            this._RefType = RefType;
            this._RefStatus = RefStatus;
            this._PaymentMethod = PaymentMethod;
            this._CustomerID = CustomerID;
            this._ProductID = ProductID;
            this._ProductName = ProductName;
            this._CurrencyID = CurrencyID;
            this._ExchangeRate = ExchangeRate;
            this._TermID = TermID;
            this._DueDate = DueDate;
            this._Quantity = Quantity;
            this._ReQuantity = ReQuantity;
            this._Amount = Amount;
            this._Discount = Discount;
            this._Payment = Payment;
            this._Balance = Balance;
            this._FAmount = FAmount;
            this._FPayment = FPayment;
            this._FBalance = FBalance;
            this._FDiscount = FDiscount;
            this._IsChanged = IsChanged;
            this._IsPublic = IsPublic;
            this._CreatedBy = CreatedBy;
            this._CreatedDate = CreatedDate;
            this._ModifiedBy = ModifiedBy;
            this._ModifiedDate = ModifiedDate;
            this._OwnerID = OwnerID;
            this._Description = Description;
            this._Sorted = Sorted;
            this._Active = Active;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// DisplayName and Category come from System.ComponentModel and are read by
        /// property-browsing UI such as PropertyGrid. ID alone is in the Primary Key category;
        /// every other column property is in Column.
        /// </summary>
        [System.ComponentModel.DisplayName("ID")]
		[System.ComponentModel.Category("Primary Key")]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}
		/// <summary>
		/// Like every column property here, RefID is a plain pass-through to its field, with no
		/// validation and no change tracking. Setting it does not touch IsChanged.
		/// </summary>
		[System.ComponentModel.DisplayName("RefID")]
		[System.ComponentModel.Category("Column")]
		public string RefID
		{
			get
			{
				return this._RefID;
			}
			set
			{
				this._RefID = value;
			}
		}
		[System.ComponentModel.DisplayName("RefDate")]
		[System.ComponentModel.Category("Column")]
		public DateTime RefDate
		{
			get
			{
				return this._RefDate;
			}
			set
			{
				this._RefDate = value;
			}
		}
        [System.ComponentModel.DisplayName("RefOrgNo")]
        [System.ComponentModel.Category("Column")]
        public string RefOrgNo
        {
            get
            {
                return this._RefOrgNo;
            }
            set
            {
                this._RefOrgNo = value;
            }
        }
        
        [System.ComponentModel.DisplayName("RefType")]
		[System.ComponentModel.Category("Column")]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				this._RefType = value;
			}
		}
		[System.ComponentModel.DisplayName("RefStatus")]
		[System.ComponentModel.Category("Column")]
		public int RefStatus
		{
			get
			{
				return this._RefStatus;
			}
			set
			{
				this._RefStatus = value;
			}
		}
		[System.ComponentModel.DisplayName("PaymentMethod")]
		[System.ComponentModel.Category("Column")]
		public string PaymentMethod
		{
			get
			{
				return this._PaymentMethod;
			}
			set
			{
				this._PaymentMethod = value;
			}
		}
		[System.ComponentModel.DisplayName("CustomerID")]
		[System.ComponentModel.Category("Column")]
		public string CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				this._CustomerID = value;
			}
		}
		[System.ComponentModel.DisplayName("ProductID")]
		[System.ComponentModel.Category("Column")]
		public string ProductID
		{
			get
			{
				return this._ProductID;
			}
			set
			{
				this._ProductID = value;
			}
		}
		[System.ComponentModel.DisplayName("ProductName")]
		[System.ComponentModel.Category("Column")]
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				this._ProductName = value;
			}
		}
		[System.ComponentModel.DisplayName("CurrencyID")]
		[System.ComponentModel.Category("Column")]
		public string CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				this._CurrencyID = value;
			}
		}
		[System.ComponentModel.DisplayName("ExchangeRate")]
		[System.ComponentModel.Category("Column")]
		public decimal ExchangeRate
		{
			get
			{
				return this._ExchangeRate;
			}
			set
			{
				this._ExchangeRate = value;
			}
		}
		[System.ComponentModel.DisplayName("TermID")]
		[System.ComponentModel.Category("Column")]
		public string TermID
		{
			get
			{
				return this._TermID;
			}
			set
			{
				this._TermID = value;
			}
		}
		[System.ComponentModel.DisplayName("DueDate")]
		[System.ComponentModel.Category("Column")]
		public DateTime DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				this._DueDate = value;
			}
		}
		[System.ComponentModel.DisplayName("Quantity")]
		[System.ComponentModel.Category("Column")]
		public decimal Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				this._Quantity = value;
			}
		}
		[System.ComponentModel.DisplayName("ReQuantity")]
		[System.ComponentModel.Category("Column")]
		public decimal ReQuantity
		{
			get
			{
				return this._ReQuantity;
			}
			set
			{
				this._ReQuantity = value;
			}
		}
		[System.ComponentModel.DisplayName("Amount")]
		[System.ComponentModel.Category("Column")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				this._Amount = value;
			}
		}
		[System.ComponentModel.DisplayName("Discount")]
		[System.ComponentModel.Category("Column")]
		public decimal Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				this._Discount = value;
			}
		}
		[System.ComponentModel.DisplayName("Payment")]
		[System.ComponentModel.Category("Column")]
		public decimal Payment
		{
			get
			{
				return this._Payment;
			}
			set
			{
				this._Payment = value;
			}
		}
		[System.ComponentModel.DisplayName("Balance")]
		[System.ComponentModel.Category("Column")]
		public decimal Balance
		{
			get
			{
				return this._Balance;
			}
			set
			{
				this._Balance = value;
			}
		}
		[System.ComponentModel.DisplayName("FAmount")]
		[System.ComponentModel.Category("Column")]
		public decimal FAmount
		{
			get
			{
				return this._FAmount;
			}
			set
			{
				this._FAmount = value;
			}
		}
		[System.ComponentModel.DisplayName("FPayment")]
		[System.ComponentModel.Category("Column")]
		public decimal FPayment
		{
			get
			{
				return this._FPayment;
			}
			set
			{
				this._FPayment = value;
			}
		}
		[System.ComponentModel.DisplayName("FBalance")]
		[System.ComponentModel.Category("Column")]
		public decimal FBalance
		{
			get
			{
				return this._FBalance;
			}
			set
			{
				this._FBalance = value;
			}
		}
		[System.ComponentModel.DisplayName("FDiscount")]
		[System.ComponentModel.Category("Column")]
		public decimal FDiscount
		{
			get
			{
				return this._FDiscount;
			}
			set
			{
				this._FDiscount = value;
			}
		}
		[System.ComponentModel.DisplayName("IsChanged")]
		[System.ComponentModel.Category("Column")]
		public bool IsChanged
		{
			get
			{
				return this._IsChanged;
			}
			set
			{
				this._IsChanged = value;
			}
		}
		[System.ComponentModel.DisplayName("IsPublic")]
		[System.ComponentModel.Category("Column")]
		public bool IsPublic
		{
			get
			{
				return this._IsPublic;
			}
			set
			{
				this._IsPublic = value;
			}
		}
		[System.ComponentModel.DisplayName("CreatedBy")]
		[System.ComponentModel.Category("Column")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				this._CreatedBy = value;
			}
		}
		[System.ComponentModel.DisplayName("CreatedDate")]
		[System.ComponentModel.Category("Column")]
		public DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				this._CreatedDate = value;
			}
		}
		[System.ComponentModel.DisplayName("ModifiedBy")]
		[System.ComponentModel.Category("Column")]
		public string ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				this._ModifiedBy = value;
			}
		}
		[System.ComponentModel.DisplayName("ModifiedDate")]
		[System.ComponentModel.Category("Column")]
		public DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				this._ModifiedDate = value;
			}
		}
		[System.ComponentModel.DisplayName("OwnerID")]
		[System.ComponentModel.Category("Column")]
		public string OwnerID
		{
			get
			{
				return this._OwnerID;
			}
			set
			{
				this._OwnerID = value;
			}
		}
		[System.ComponentModel.DisplayName("Description")]
		[System.ComponentModel.Category("Column")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				this._Description = value;
			}
		}
		[System.ComponentModel.DisplayName("Sorted")]
		[System.ComponentModel.Category("Column")]
		public long Sorted
		{
			get
			{
				return this._Sorted;
			}
			set
			{
				this._Sorted = value;
			}
		}
		[System.ComponentModel.DisplayName("Active")]
		[System.ComponentModel.Category("Column")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				this._Active = value;
			}
		}
        /// <summary>
        /// Product returns the Product value from Products.CUSTOMER_DEBT. It is the caption of
        /// every warning box this class shows.
        /// </summary>
        public string Product { get { return Perfect.Sale.Core.Products.CUSTOMER_DEBT.Product; } }
        public string AssemblyVersion { get { return Perfect.Sale.Core.Products.CUSTOMER_DEBT.AssemblyVersion; } }
        public string Copyright { get { return Perfect.Sale.Core.Products.CUSTOMER_DEBT.Copyright; } }
        #endregion
        #region Public Methods
        /// <summary>
        /// Asks for a new ID with an empty key.
        /// </summary>
        public string NewID() { return NewID(string.Empty); }
        /// <summary>
        /// Passes the table name CUSTOMER_DEBT, the column name ID and the caller's key to
        /// SqlHelper.GenCode, and returns its result unchanged. The form of the code is decided by
        /// GenCode.
        /// </summary>
        public string NewID(string key)
        {
            string r = SqlHelper.GenCode("CUSTOMER_DEBT", "ID", key);
            return r;
        }
        /// <summary>
        /// Same as NewID(key), but also hands myTransaction to GenCode, so the call can sit inside
        /// the transaction that later inserts the row.
        /// </summary>
        public string NewID(SqlTransaction myTransaction, string key)
        {
            string r = SqlHelper.GenCode(myTransaction, "CUSTOMER_DEBT", "ID", key);
            return r;
        }

        /// <summary>
        /// Unlike NewID, CreateKey gives GenCode only the key, with no table or column name.
        /// </summary>
        public string CreateKey() { return CreateKey(string.Empty); }
        public string CreateKey(string key)
        {
            return Perfect.Data.Helper.SqlHelper.GenCode(key);
        }

        /// <summary>
        /// Transaction forms of CreateKey. The one-argument form passes an empty key.
        /// </summary>
        public string CreateKey(SqlTransaction myTransaction, string key) { return Perfect.Data.Helper.SqlHelper.GenCode(myTransaction, key); }
        public string CreateKey(SqlTransaction myTransaction) { return Perfect.Data.Helper.SqlHelper.GenCode(myTransaction, string.Empty); }

        #region Exist
        /// <summary>
        /// Checks for a row matching this object's current _ID, on a connection of its own.
        /// </summary>
        public bool Exist() { return this.Exist(_ID); }
        /// <summary>
        /// Transaction form using _ID. A failed read rolls back myTransaction, as described at
        /// Exist(SqlTransaction, string).
        /// </summary>
        public bool Exist(SqlTransaction myTransaction) { return this.Exist(myTransaction, _ID); }
        /// <summary>
        /// Opens a private connection, calls the SqlConnection overload and closes the connection
        /// again. A failed Open returns false, which the caller cannot tell apart from "no such
        /// row".
        /// </summary>
        public bool Exist(string ID)
        {
            bool r = false;

            SqlHelper sql = new SqlHelper();
            // ErrorHandler is attached before Open, so it is already listening if Open raises the
            // Error event.
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return false;

            // r takes the inner result inside the condition. Both branches close the connection
            // before returning, so the method returns exactly what the connection overload
            // returned.
            if (r = this.Exist(sql.Connection, ID))
            {
                sql.Close();
                return true;
            }

            sql.Close();
            return r;
        }
        public bool Exist(SqlConnection myConnection, string ID)
        {
            bool r = false;

            // The names array and the values array are matched by position: @ID takes obj[0].
            string[] myParameter = new string[] { "@ID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            SqlDataReader dr = sql.ExecuteReader(myConnection, GetStore.stpGetByID, myParameter, obj);
            if (dr != null)
            {
                // HasRows is read before Close, because a closed reader can no longer answer it.
                r = dr.HasRows;
                dr.Close();
            }
            else
            {
                // A null reader counts as failure. The helper is closed, sql.Result is shown only
                // when MyParamaters.IsShowWarning is true, and false is returned, the same as for
                // a missing row.
                sql.Close();
                if (Perfect.Common.MyParamaters.IsShowWarning == true)
                    DevExpress.XtraEditors.XtraMessageBox.Show(sql.Result, Product, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            return r;
        }
        public bool Exist(SqlTransaction myTransaction, string ID)
        {
            bool r = false;

            string[] myParameter = new string[] { "@ID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            SqlDataReader dr = sql.ExecuteReader(myTransaction, GetStore.stpGetByID, myParameter, obj);
            if (dr != null)
            {
                r = dr.HasRows;
                dr.Close();
            }
            else
            {
                // On a failed read, the caller's entire transaction is rolled back before false is
                // returned. A false result alone does not say whether the row was missing or the
                // transaction ended, so callers must not keep writing on myTransaction without
                // checking.
                sql.RollBack(myTransaction);
                if (Perfect.Common.MyParamaters.IsShowWarning == true)
                    DevExpress.XtraEditors.XtraMessageBox.Show(sql.Result, Product, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            return r;
        }
        #endregion

        #region ExistByID
        /// <summary>
        /// Uses this object's _RefID as the lookup value, not _ID.
        /// </summary>
        public bool ExistByID() { return this.ExistByID(this._RefID); }
        /// <summary>
        /// Opens its own connection and calls the connection overload, in the same way as
        /// Exist(string) but for the RefID lookup.
        /// </summary>
        public bool ExistByID(string ID)
        {
            bool r = false;

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return false;

            if (r = this.ExistByID(sql.Connection, ID))
            {
                sql.Close();
                return true;
            }

            sql.Close();
            return r;
        }
        public bool ExistByID(SqlTransaction myTransaction, string ID)
        {
            bool r = false;

            string[] myParameter = new string[] { "@RefID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            SqlDataReader dr = sql.ExecuteReader(myTransaction, GetStore.stpGetByRefID, myParameter, obj);
            if (dr != null)
            {
                r = dr.HasRows;
                dr.Close();
                dr = null;
            }

            return r;
        }
        /// <summary>
        /// Connection form of the RefID check. A failure also yields false without a warning box.
        /// </summary>
        public bool ExistByID(SqlConnection myConnection, string ID)
        {
            bool r = false;

            string[] myParameter = new string[] { "@RefID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            SqlDataReader dr = sql.ExecuteReader(myConnection, GetStore.stpGetByRefID, myParameter, obj);
            if (dr != null)
            {
                r = dr.HasRows;
                dr.Close();
            }

            return r;
        }
        #endregion

        #region Get
        /// <summary>
        /// Reloads the object by its current _ID. On success, every field is overwritten with the
        /// stored row.
        /// </summary>
        public bool Get() { return this.Get(this._ID); }
        public bool Get(SqlConnection myConnection) { return this.Get(myConnection, this._ID); }
        public bool Get(SqlTransaction myTransaction) { return this.Get(myTransaction, this._ID); }

        /// <summary>
        /// Opens a private connection for the load. It returns false when Open fails or when no row
        /// matches, and in both cases the fields keep their previous values.
        /// </summary>
        public bool Get(string ID)
        {
            bool r = false;

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return false;

            if (r = this.Get(sql.Connection, ID))
            {
                sql.Close();
                return true;
            }

            sql.Close();
            return r;
        }
        public bool Get(SqlConnection myConnection, string ID)
        {
            bool r = false;

            // @ID gets the argument, not _ID. The Get(SqlConnection) overload is the one that
            // passes _ID.
            string[] myParameter = new string[] { "@ID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            SqlDataReader dr = sql.ExecuteReader(myConnection, GetStore.stpGetByID, myParameter, obj);
            if (dr != null)
            {
                // Every returned row is copied in turn, so if the command returns several rows the
                // object ends up holding the last one. r becomes true once any row has been read.
                while (dr.Read())
                {
                    // Each column is compared with DBNull.Value and, when null, replaced by the
                    // default the parameterless constructor uses before conversion. For example, a
                    // DBNull Amount becomes Convert.ToDecimal(0), which is 0m.
                    this._ID = Convert.ToString(dr["ID"] == System.DBNull.Value ? string.Empty : dr["ID"]);
                    this._RefID = Convert.ToString(dr["RefID"] == System.DBNull.Value ? string.Empty : dr["RefID"]);
                    // A DBNull date becomes DateTime.Now at load time, not DateTime.MinValue.
                    this._RefDate = Convert.ToDateTime(dr["RefDate"] == System.DBNull.Value ? DateTime.Now : dr["RefDate"]);
                    this._RefOrgNo = Convert.ToString(dr["RefOrgNo"] == System.DBNull.Value ? string.Empty : dr["RefOrgNo"]);
                    // Convert.ToInt16 limits the value to -32768..32767 before it widens to the
                    // int field. A stored 40000 makes this line throw OverflowException.
                    this._RefType = Convert.ToInt16(dr["RefType"] == System.DBNull.Value ? 0 : dr["RefType"]);
                    this._RefStatus = Convert.ToInt16(dr["RefStatus"] == System.DBNull.Value ? 0 : dr["RefStatus"]);
                    this._PaymentMethod = Convert.ToString(dr["PaymentMethod"] == System.DBNull.Value ? string.Empty : dr["PaymentMethod"]);
                    this._CustomerID = Convert.ToString(dr["CustomerID"] == System.DBNull.Value ? string.Empty : dr["CustomerID"]);
                    this._ProductID = Convert.ToString(dr["ProductID"] == System.DBNull.Value ? string.Empty : dr["ProductID"]);
                    this._ProductName = Convert.ToString(dr["ProductName"] == System.DBNull.Value ? string.Empty : dr["ProductName"]);
                    this._CurrencyID = Convert.ToString(dr["CurrencyID"] == System.DBNull.Value ? string.Empty : dr["CurrencyID"]);
                    this._ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"] == System.DBNull.Value ? 0 : dr["ExchangeRate"]);
                    this._TermID = Convert.ToString(dr["TermID"] == System.DBNull.Value ? string.Empty : dr["TermID"]);
                    this._DueDate = Convert.ToDateTime(dr["DueDate"] == System.DBNull.Value ? DateTime.Now : dr["DueDate"]);
                    this._Quantity = Convert.ToDecimal(dr["Quantity"] == System.DBNull.Value ? 0 : dr["Quantity"]);
                    this._ReQuantity = Convert.ToDecimal(dr["ReQuantity"] == System.DBNull.Value ? 0 : dr["ReQuantity"]);
                    this._Amount = Convert.ToDecimal(dr["Amount"] == System.DBNull.Value ? 0 : dr["Amount"]);
                    this._Discount = Convert.ToDecimal(dr["Discount"] == System.DBNull.Value ? 0 : dr["Discount"]);
                    this._Payment = Convert.ToDecimal(dr["Payment"] == System.DBNull.Value ? 0 : dr["Payment"]);
                    this._Balance = Convert.ToDecimal(dr["Balance"] == System.DBNull.Value ? 0 : dr["Balance"]);
                    this._FAmount = Convert.ToDecimal(dr["FAmount"] == System.DBNull.Value ? 0 : dr["FAmount"]);
                    this._FPayment = Convert.ToDecimal(dr["FPayment"] == System.DBNull.Value ? 0 : dr["FPayment"]);
                    this._FBalance = Convert.ToDecimal(dr["FBalance"] == System.DBNull.Value ? 0 : dr["FBalance"]);
                    this._FDiscount = Convert.ToDecimal(dr["FDiscount"] == System.DBNull.Value ? 0 : dr["FDiscount"]);
                    // A DBNull flag becomes true, and the same applies to IsPublic and Active
                    // below.
                    this._IsChanged = Convert.ToBoolean(dr["IsChanged"] == System.DBNull.Value ? true : dr["IsChanged"]);
                    this._IsPublic = Convert.ToBoolean(dr["IsPublic"] == System.DBNull.Value ? true : dr["IsPublic"]);
                    this._CreatedBy = Convert.ToString(dr["CreatedBy"] == System.DBNull.Value ? string.Empty : dr["CreatedBy"]);
                    this._CreatedDate = Convert.ToDateTime(dr["CreatedDate"] == System.DBNull.Value ? DateTime.Now : dr["CreatedDate"]);
                    this._ModifiedBy = Convert.ToString(dr["ModifiedBy"] == System.DBNull.Value ? string.Empty : dr["ModifiedBy"]);
                    this._ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"] == System.DBNull.Value ? DateTime.Now : dr["ModifiedDate"]);
                    this._OwnerID = Convert.ToString(dr["OwnerID"] == System.DBNull.Value ? string.Empty : dr["OwnerID"]);
                    this._Description = Convert.ToString(dr["Description"] == System.DBNull.Value ? string.Empty : dr["Description"]);
                    // Sorted is read as Int64, so any value that fits a long loads without
                    // overflow.
                    this._Sorted = Convert.ToInt64(dr["Sorted"] == System.DBNull.Value ? 0 : dr["Sorted"]);
                    this._Active = Convert.ToBoolean(dr["Active"] == System.DBNull.Value ? true : dr["Active"]);
                    r = true;
                }
                // The reader is closed after the loop so that the connection is free for the
                // caller's next command.
                dr.Close();
                dr = null;
            }
            else
            {
                // A null reader means the command failed. The helper is closed, sql.Result is
                // shown when warnings are enabled, and false is returned with the fields left as
                // they were.
                sql.Close();
                if (Perfect.Common.MyParamaters.IsShowWarning == true)
                    DevExpress.XtraEditors.XtraMessageBox.Show(sql.Result, Product, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            return r;
        }
        /// <summary>
        /// Transaction form of the load. Its column-to-field mapping repeats the connection form's,
        /// so a change to one must be copied to the other.
        /// </summary>
        public bool Get(SqlTransaction myTransaction, string ID)
        {
            bool r = false;

            string[] myParameter = new string[] { "@ID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            SqlDataReader dr = sql.ExecuteReader(myTransaction, GetStore.stpGetByID, myParameter, obj);
            if (dr != null)
            {
                while (dr.Read())
                {
                    this._ID = Convert.ToString(dr["ID"] == System.DBNull.Value ? string.Empty : dr["ID"]);
                    this._RefID = Convert.ToString(dr["RefID"] == System.DBNull.Value ? string.Empty : dr["RefID"]);
                    this._RefDate = Convert.ToDateTime(dr["RefDate"] == System.DBNull.Value ? DateTime.Now : dr["RefDate"]);
                    this._RefOrgNo = Convert.ToString(dr["RefOrgNo"] == System.DBNull.Value ? string.Empty : dr["RefOrgNo"]);
                    this._RefType = Convert.ToInt16(dr["RefType"] == System.DBNull.Value ? 0 : dr["RefType"]);
                    this._RefStatus = Convert.ToInt16(dr["RefStatus"] == System.DBNull.Value ? 0 : dr["RefStatus"]);
                    this._PaymentMethod = Convert.ToString(dr["PaymentMethod"] == System.DBNull.Value ? string.Empty : dr["PaymentMethod"]);
                    this._CustomerID = Convert.ToString(dr["CustomerID"] == System.DBNull.Value ? string.Empty : dr["CustomerID"]);
                    this._ProductID = Convert.ToString(dr["ProductID"] == System.DBNull.Value ? string.Empty : dr["ProductID"]);
                    this._ProductName = Convert.ToString(dr["ProductName"] == System.DBNull.Value ? string.Empty : dr["ProductName"]);
                    this._CurrencyID = Convert.ToString(dr["CurrencyID"] == System.DBNull.Value ? string.Empty : dr["CurrencyID"]);
                    this._ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"] == System.DBNull.Value ? 0 : dr["ExchangeRate"]);
                    this._TermID = Convert.ToString(dr["TermID"] == System.DBNull.Value ? string.Empty : dr["TermID"]);
                    this._DueDate = Convert.ToDateTime(dr["DueDate"] == System.DBNull.Value ? DateTime.Now : dr["DueDate"]);
                    this._Quantity = Convert.ToDecimal(dr["Quantity"] == System.DBNull.Value ? 0 : dr["Quantity"]);
                    this._ReQuantity = Convert.ToDecimal(dr["ReQuantity"] == System.DBNull.Value ? 0 : dr["ReQuantity"]);
                    this._Amount = Convert.ToDecimal(dr["Amount"] == System.DBNull.Value ? 0 : dr["Amount"]);
                    this._Discount = Convert.ToDecimal(dr["Discount"] == System.DBNull.Value ? 0 : dr["Discount"]);
                    this._Payment = Convert.ToDecimal(dr["Payment"] == System.DBNull.Value ? 0 : dr["Payment"]);
                    this._Balance = Convert.ToDecimal(dr["Balance"] == System.DBNull.Value ? 0 : dr["Balance"]);
                    this._FAmount = Convert.ToDecimal(dr["FAmount"] == System.DBNull.Value ? 0 : dr["FAmount"]);
                    this._FPayment = Convert.ToDecimal(dr["FPayment"] == System.DBNull.Value ? 0 : dr["FPayment"]);
                    this._FBalance = Convert.ToDecimal(dr["FBalance"] == System.DBNull.Value ? 0 : dr["FBalance"]);
                    this._FDiscount = Convert.ToDecimal(dr["FDiscount"] == System.DBNull.Value ? 0 : dr["FDiscount"]);
                    this._IsChanged = Convert.ToBoolean(dr["IsChanged"] == System.DBNull.Value ? true : dr["IsChanged"]);
                    this._IsPublic = Convert.ToBoolean(dr["IsPublic"] == System.DBNull.Value ? true : dr["IsPublic"]);
                    this._CreatedBy = Convert.ToString(dr["CreatedBy"] == System.DBNull.Value ? string.Empty : dr["CreatedBy"]);
                    this._CreatedDate = Convert.ToDateTime(dr["CreatedDate"] == System.DBNull.Value ? DateTime.Now : dr["CreatedDate"]);
                    this._ModifiedBy = Convert.ToString(dr["ModifiedBy"] == System.DBNull.Value ? string.Empty : dr["ModifiedBy"]);
                    this._ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"] == System.DBNull.Value ? DateTime.Now : dr["ModifiedDate"]);
                    this._OwnerID = Convert.ToString(dr["OwnerID"] == System.DBNull.Value ? string.Empty : dr["OwnerID"]);
                    this._Description = Convert.ToString(dr["Description"] == System.DBNull.Value ? string.Empty : dr["Description"]);
                    this._Sorted = Convert.ToInt64(dr["Sorted"] == System.DBNull.Value ? 0 : dr["Sorted"]);
                    this._Active = Convert.ToBoolean(dr["Active"] == System.DBNull.Value ? true : dr["Active"]);
                    r = true;
                }
                dr.Close();
                dr = null;
            }
            else
            {
                // Unlike the connection form, a failure here rolls back myTransaction, which ends
                // any work the caller had done in it.
                sql.RollBack(myTransaction);
                if (Perfect.Common.MyParamaters.IsShowWarning == true)
                    DevExpress.XtraEditors.XtraMessageBox.Show(sql.Result, Product, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            return r;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Saves the current field values as a new row on a private connection. Nothing here
        /// generates an ID, so set _ID first, for example from NewID.
        /// </summary>
        public bool Insert()
        {
            return this.Insert(this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._CreatedBy, this._CreatedDate, this._ModifiedBy, this._ModifiedDate, this._OwnerID, this._Description, this._Sorted, this._Active);
        }
        /// <summary>
        /// Transaction and connection forms that send the current fields. Passing the same
        /// myTransaction to several calls keeps them in one unit that the caller commits or rolls
        /// back.
        /// </summary>
        public bool Insert(SqlTransaction myTransaction) { return this.Insert(myTransaction, this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._CreatedBy, this._CreatedDate, this._ModifiedBy, this._ModifiedDate, this._OwnerID, this._Description, this._Sorted, this._Active); }
        public bool Insert(SqlConnection myConnection) { return this.Insert(myConnection, this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._CreatedBy, this._CreatedDate, this._ModifiedBy, this._ModifiedDate, this._OwnerID, this._Description, this._Sorted, this._Active); }

        /// <summary>
        /// Opens a private connection, calls the SqlConnection overload and closes the connection.
        /// A failed Open returns false before anything is sent.
        /// </summary>
        public bool Insert(string ID, string RefID, DateTime RefDate, string RefOrgNo,  int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            bool r = false;

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return r;

            // Both branches close the connection and return the inner result; the split only
            // returns early on success.
            if (r = this.Insert(sql.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active))
            {
                sql.Close();
                return true;
            }

            sql.Close();
            return r;
        }

        /// <summary>
        /// Runs GetStore.stpInsert with 34 named parameters and returns true only when
        /// ExecuteNonQuery reports OK. Errors that SqlHelper raises through its Error event are
        /// shown by ErrorHandler whether or not MyParamaters.IsShowWarning is set.
        /// </summary>
        public bool Insert(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            // Names and values are paired by index, 34 of each, in the constructor's order. Adding
            // a column means adding it at the same position in both arrays here and in every other
            // Insert and Update overload.
            string[] myParameter = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] obj = { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            // Any result other than OK becomes false. The specific SqlHelperExceptions value is
            // not passed back to the caller.
            if (sql.ExecuteNonQuery(myConnection, GetStore.stpInsert, myParameter, obj) != SqlHelperExceptions.OK)
                return false;
            return true;
        }
        /// <summary>
        /// Transaction form of the insert. A failed command returns false but does not roll back
        /// myTransaction, so the caller decides whether to commit or roll back.
        /// </summary>
        public bool Insert(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            string[] myParameter = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] obj = { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myTransaction, GetStore.stpInsert, myParameter, obj) != SqlHelperExceptions.OK)
                return false;

            return true;
        }
        #endregion

        #region Update
        /// <summary>
        /// Sends every field of this object, including CreatedBy, CreatedDate and OwnerID, through
        /// GetStore.stpUpdate. A field never set on the object goes out with its default, such as
        /// an empty Description, so call Get first when only a few fields should change.
        /// </summary>
        public bool Update() { return this.Update(this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._CreatedBy, this._CreatedDate, this._ModifiedBy, this._ModifiedDate, this._OwnerID, this._Description, this._Sorted, this._Active); }
        public bool Update(SqlConnection myConnection) { return this.Update(myConnection, this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._CreatedBy, this._CreatedDate, this._ModifiedBy, this._ModifiedDate, this._OwnerID, this._Description, this._Sorted, this._Active); }
        public bool Update(SqlTransaction myTransaction) { return this.Update(myTransaction, this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._CreatedBy, this._CreatedDate, this._ModifiedBy, this._ModifiedDate, this._OwnerID, this._Description, this._Sorted, this._Active); }
        /// <summary>
        /// Opens a private connection and calls the connection overload. It returns false when Open
        /// fails or the command does not report OK.
        /// </summary>
        public bool Update(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            bool r = false;

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return r;

            if (r = this.Update(sql.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active))
            {
                sql.Close();
                return true;
            }

            sql.Close();
            return r;
        }

        /// <summary>
        /// Sends the same 34 parameters as Insert, in the same order, to GetStore.stpUpdate. Which
        /// rows change is decided by that command.
        /// </summary>
        public bool Update(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            string[] myParameter = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] obj = { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myConnection, GetStore.stpUpdate, myParameter, obj) != SqlHelperExceptions.OK)
                return false;
            return true;
        }
        /// <summary>
        /// Transaction form of Update. As with Insert, a failure only returns false and leaves
        /// myTransaction for the caller to end.
        /// </summary>
        public bool Update(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string CreatedBy, DateTime CreatedDate, string ModifiedBy, DateTime ModifiedDate, string OwnerID, string Description, long Sorted, bool Active)
        {
            string[] myParameter = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged", "@IsPublic", "@CreatedBy", "@CreatedDate", "@ModifiedBy", "@ModifiedDate", "@OwnerID", "@Description", "@Sorted", "@Active" };
            object[] obj = { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, OwnerID, Description, Sorted, Active };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myTransaction, GetStore.stpUpdate, myParameter, obj) != SqlHelperExceptions.OK)
                return false;

            return true;
        }
        #region Update By RefID
        /// <summary>
        /// UpdateByID forwards 30 of the 34 fields. CreatedBy, CreatedDate, OwnerID and Sorted are
        /// not passed, so this path does not send them.
        /// </summary>
        public bool UpdateByID() { return this.UpdateByID(this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._ModifiedBy, this._ModifiedDate, this._Description, this._Active); }
        public bool UpdateByID(SqlConnection myConnection) { return this.UpdateByID(myConnection, this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._ModifiedBy, this._ModifiedDate, this._Description, this._Active); }
        public bool UpdateByID(SqlTransaction myTransaction) { return this.UpdateByID(myTransaction, this._ID, this._RefID, this._RefDate, this._RefOrgNo, this._RefType, this._RefStatus, this._PaymentMethod, this._CustomerID, this._ProductID, this._ProductName, this._CurrencyID, this._ExchangeRate, this._TermID, this._DueDate, this._Quantity, this._ReQuantity, this._Amount, this._Discount, this._Payment, this._Balance, this._FAmount, this._FPayment, this._FBalance, this._FDiscount, this._IsChanged, this._IsPublic, this._ModifiedBy, this._ModifiedDate, this._Description, this._Active); }
        /// <summary>
        /// Opens a private connection for UpdateByID and calls its SqlConnection overload.
        /// </summary>
        public bool UpdateByID(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string ModifiedBy, DateTime ModifiedDate, string Description, bool Active)
        {
            bool r = false;

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return false;

            if (r = this.UpdateByID(sql.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, ModifiedBy, ModifiedDate, Description, Active))
            {
                sql.Close();
                return true;
            }

            sql.Close();
            return r;
        }

        public bool UpdateByID(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string ModifiedBy, DateTime ModifiedDate, string Description, bool Active)
        {
            // Both arrays hold 30 entries and must stay in step. They are the Update arrays with
            // @CreatedBy, @CreatedDate, @OwnerID and @Sorted removed.
            string[] myParameter = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged", "@IsPublic", "@ModifiedBy", "@ModifiedDate", "@Description", "@Active" };
            object[] obj = { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, ModifiedBy, ModifiedDate, Description, Active };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myConnection, GetStore.stpUpdateByRefID, myParameter, obj) != SqlHelperExceptions.OK)
                return false;
            return true;
        }
        /// <summary>
        /// Transaction form of UpdateByID. A failure returns false without rolling back.
        /// </summary>
        public bool UpdateByID(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, bool IsPublic, string ModifiedBy, DateTime ModifiedDate, string Description, bool Active)
        {
            string[] myParameter = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged", "@IsPublic", "@ModifiedBy", "@ModifiedDate", "@Description", "@Active" };
            object[] obj = { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, IsPublic, ModifiedBy, ModifiedDate, Description, Active };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myTransaction, GetStore.stpUpdateByRefID, myParameter, obj) != SqlHelperExceptions.OK)
                return false;

            return true;
        }
        #endregion
        #endregion

        #region Delete
        /// <summary>
        /// Removes the row by this object's _ID. The object's fields are left as they were.
        /// </summary>
        public bool Delete() { return this.Delete(this._ID); }
        public bool Delete(SqlConnection myConnection) { return this.Delete(myConnection, this._ID); }
        public bool Delete(SqlTransaction myTransaction) { return this.Delete(myTransaction, this._ID); }

        /// <summary>
        /// Opens a private connection, runs the SqlConnection overload and closes the connection.
        /// It returns false when Open fails or the command does not report OK.
        /// </summary>
        public bool Delete(string ID)
        {
            bool r = false;

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return false;

            if (r = this.Delete(sql.Connection, ID))
            {
                sql.Close();
                return true;
            }

            sql.Close();
            return r;
        }
        public bool Delete(SqlConnection myConnection, string ID)
        {
            string[] myParameter = new string[] { "@ID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myConnection, GetStore.stpDelete, myParameter, obj) != SqlHelperExceptions.OK)
                return false;

            return true;
        }
        public bool Delete(SqlTransaction myTransaction, string ID)
        {
            string[] myParameter = new string[] { "@ID" };
            object[] obj = { ID };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myTransaction, GetStore.stpDelete, myParameter, obj) != SqlHelperExceptions.OK)
                return false;

            return true;
        }
        #region Delete By RefID
        public bool Delete(SqlTransaction myTransaction, string RefID, string text)
        {
            string[] myParameter = new string[] { "@RefID" };
            object[] obj = { RefID };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.ExecuteNonQuery(myTransaction, GetStore.stpDeleteByRefID, myParameter, obj) != SqlHelperExceptions.OK)
                return false;

            return true;
        }
        #endregion
        #endregion

        #region Get List
        /// <summary>
        /// Returns the table from GetStore.stpGetList, leaving the connection to SqlHelper. The
        /// result is passed back exactly as SqlHelper produced it.
        /// </summary>
        public DataTable GetList()
        {
            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteDataTable(GetStore.stpGetList);
        }
        /// <summary>
        /// Connection and transaction forms of the same list query.
        /// </summary>
        public DataTable GetList(SqlConnection myConnection)
        {
            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteDataTable(myConnection, GetStore.stpGetList);
        }
        public DataTable GetList(SqlTransaction myTransaction)
        {
            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteDataTable(myTransaction, GetStore.stpGetList);
        }
        /// <summary>
        /// Opens a private connection and counts through the connection overload. A failed Open
        /// returns 0, the same value as an empty table, so 0 alone does not prove there are no
        /// rows.
        /// </summary>
        public int Count()
        {
            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return 0;

            int r = Count(sql.Connection);

            sql.Close();

            return r;
        }
        /// <summary>
        /// Returns the int that SqlHelper.ExecuteScalar gives for GetStore.stpCount on the caller's
        /// connection.
        /// </summary>
        public int Count(SqlConnection myConnection)
        {
            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteScalar(myConnection, GetStore.stpCount, 0);
        }
        public int Count(SqlTransaction myTransaction)
        {
            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteScalar(myTransaction, GetStore.stpCount, 0);
        }
        #endregion

        #region Search
        /// <summary>
        /// Opens a private connection for the search and returns null when Open fails. Otherwise it
        /// returns the connection overload's table after closing the connection; a DataTable holds
        /// its rows without a connection, so it stays usable.
        /// </summary>
        public DataTable Search(DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string ProductName, decimal ExchangeRate, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, string Description)
        {
            DataTable dt = null;

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            if (sql.Open() != SqlHelperExceptions.OK)
                return null;

            dt = Search(sql.Connection, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, ProductName, ExchangeRate, DueDate, Quantity, ReQuantity, Amount, Discount, Payment, Balance, FAmount, FPayment, FBalance, FDiscount, IsChanged, Description);

            sql.Close();

            return dt;
        }
        /// <summary>
        /// Sends 20 criteria to GetStore.stpSearch. ID, RefID, CustomerID, ProductID, CurrencyID,
        /// TermID, IsPublic, the four created and modified fields, OwnerID, Sorted and Active are
        /// not search inputs.
        /// </summary>
        public DataTable Search(SqlConnection myConnection, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string ProductName, decimal ExchangeRate, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, string Description)
        {
            // Names and values are paired by index, 20 of each, so the value array must keep
            // exactly this order.
            string[] myParameter = new string[] { "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@ProductName", "@ExchangeRate", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged" ,  "@Description"};
            object[] obj = { "'" + RefDate + "'", "'" + RefOrgNo + "'", "'" + RefType + "'", "'" + RefStatus + "'", "'" + PaymentMethod + "'", "'" + ProductName + "'", "'" + ExchangeRate + "'", "'" + DueDate + "'", "'" + Quantity + "'", "'" + ReQuantity + "'", "'" + Amount + "'", "'" + Discount + "'", "'" + Payment + "'", "'" + Balance + "'", "'" + FAmount + "'", "'" + FPayment + "'", "'" + FBalance + "'", "'" + FDiscount + "'", "'" + IsChanged + "'",  "'" + Description + "'" };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteDataTable(myConnection, GetStore.stpSearch, myParameter, obj);
        }
        /// <summary>
        /// Transaction form of the search, taking the same 20 criteria.
        /// </summary>
        public DataTable Search(SqlTransaction myTransaction, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string ProductName, decimal ExchangeRate, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Amount, decimal Discount, decimal Payment, decimal Balance, decimal FAmount, decimal FPayment, decimal FBalance, decimal FDiscount, bool IsChanged, string Description)
        {
            string[] myParameter = new string[] { "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@ProductName", "@ExchangeRate", "@DueDate", "@Quantity", "@ReQuantity", "@Amount", "@Discount", "@Payment", "@Balance", "@FAmount", "@FPayment", "@FBalance", "@FDiscount", "@IsChanged" ,  "@Description"};
            object[] obj = { "'" + RefDate + "'", "'" + RefOrgNo + "'", "'" + RefType + "'", "'" + RefStatus + "'", "'" + PaymentMethod + "'", "'" + ProductName + "'", "'" + ExchangeRate + "'", "'" + DueDate + "'", "'" + Quantity + "'", "'" + ReQuantity + "'", "'" + Amount + "'", "'" + Discount + "'", "'" + Payment + "'", "'" + Balance + "'", "'" + FAmount + "'", "'" + FPayment + "'", "'" + FBalance + "'", "'" + FDiscount + "'", "'" + IsChanged + "'",  "'" + Description + "'" };

            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteDataTable(myTransaction, GetStore.stpSearch, myParameter, obj );
        }
        #endregion
        #endregion

        #region FormHelper
        /// <summary>
        /// Runs the command named by the literal string LookUp rather than a GetStore entry. The
        /// combo helpers below expect its table to have ID and CurrencyID columns.
        /// </summary>
        public DataTable LookUp()
        {
            SqlHelper sql = new SqlHelper();
            sql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);

            return sql.ExecuteDataTable("LookUp");
        }

        /// <summary>
        /// Fills the combo box from a fresh LookUp call each time it is called.
        /// </summary>
        public void AddCombo(System.Windows.Forms.ComboBox combo) { this.AddCombo(combo, LookUp()); }
        /// <summary>
        /// Hands the table to MyLib.TableToComboBox with the column names ID and CurrencyID, so any
        /// table passed here needs both columns.
        /// </summary>
        public void AddCombo(System.Windows.Forms.ComboBox combo, DataTable dt)
        {
            Perfect.Utils.Lib.MyLib.TableToComboBox(combo, dt, "ID", "CurrencyID");
        }
        /// <summary>
        /// AddComboAll and AddComboDefault differ only in the label text they pass to
        /// AddComboAll(combo, text).
        /// </summary>
        public void AddComboAll(System.Windows.Forms.ComboBox combo) { this.AddComboAll(combo, "Tất cả"); }
        public void AddComboDefault(System.Windows.Forms.ComboBox combo) { this.AddComboAll(combo, "Mặc định"); }
        /// <summary>
        /// Builds the combo from LookUp with one extra first entry. For example, a lookup returning
        /// two rows gives a combo with three entries, the added one at index 0.
        /// </summary>
        public void AddComboAll(System.Windows.Forms.ComboBox combo, string text)
        {
            DataTable dt = new DataTable();
            dt = LookUp();
            // NewRow gives a row with the lookup table's columns, so the ID and CurrencyID
            // assignments below need those columns to exist.
            DataRow dr = dt.NewRow();
            // The ID column receives the string %, so LookUp's ID column must accept text.
            dr["ID"] = "%";
            dr["CurrencyID"] = text;
            // InsertAt with 0 places the extra entry before the database rows instead of appending
            // it.
            dt.Rows.InsertAt(dr, 0);
            Perfect.Utils.Lib.MyLib.TableToComboBox(combo, dt, "ID", "CurrencyID");
        }
        /// <summary>
        /// Most methods here attach this to SqlHelper.Error. It shows the error message in a
        /// DevExpress warning box captioned with Product, without checking
        /// MyParamaters.IsShowWarning.
        /// </summary>
        private void ErrorHandler(object sender, Perfect.Data.Helper.SqlHelperException e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, Product, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
        #endregion
        #region Cash Debt
        public DataTable GetListInit(string Customer_Group_ID)
        {
            SqlHelper mySql = new SqlHelper();
            mySql.Error += new SqlHelper.ErrorEventHander(ErrorHandler);
            return mySql.ExecuteDataTable("stpINIT_CreateDebt", new string[] {"@Customer_Group_ID" }, new object[] { Customer_Group_ID });
        }
        #endregion

    }
}
