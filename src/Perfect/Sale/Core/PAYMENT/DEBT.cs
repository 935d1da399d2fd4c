/*
 * Maps one debt record to a set of stored procedures whose names start with PM_DEBT_, keeping that
 * record's 25 column values in private fields. Get fills the fields from PM_DEBT_GET, and Insert,
 * Update, UpdateByID and Delete send them back to the database. Most operations come in three
 * forms. The first opens its own SqlHelper connection, calls the SqlConnection form, and closes.
 * The others run on a connection or transaction the caller supplies. Each SqlHelper failure
 * reaches OnSqlHelperError as a warning box. GetList, Count, Search, LookUp, the combo-box fillers
 * and the balance queries read data without touching the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Perfect.Data.Helper;
using Perfect.Utils.Lib;
using Perfect.Common;

namespace Perfect.Sale.Core.PAYMENT
{
	/// <summary>
	/// Perfect.Sale.Core.PAYMENT.DEBT
	/// </summary>
	public class DEBT
	{
		#region Fields
		/// <summary>
		/// Kept as text, but Get reads the ID column with GetGuid, so a loaded value is the GUID's
		/// string form.
		/// </summary>
		private string id;
		private string refid;
		/// <summary>
		/// Defaults to the construction time, and Get also falls back to DateTime.Now when the
		/// column is NULL, so an unset date looks like a real one.
		/// </summary>
		private DateTime refdate;
		/// <summary>
		/// Like id, this string is read from a uniqueidentifier column by Get and only overwritten
		/// when the column is not NULL.
		/// </summary>
		private string reforgno;
		/// <summary>
		/// Held as int, but Get converts the stored value through Convert.ToInt16, so only values
		/// in the Int16 range load without an OverflowException.
		/// </summary>
		private int reftype;
		private int refstatus;
		/// <summary>
		/// Read with GetGuid in Get, so the stored column must be a GUID, and a NULL keeps whatever
		/// this field held before.
		/// </summary>
		private string paymentmethod;
		private string customerid;
		private string productid;
		private string productname;
		private string currencyid;
		private decimal exchangerate;
		private string termid;
		private DateTime duedate;
		private decimal quantity;
		private decimal requantity;
		private decimal price;
		private decimal amount;
		private decimal payment;
		private decimal balance;
		private decimal famount;
		/// <summary>
		/// Starts true in the parameterless constructor, and Get also turns a NULL column into
		/// true.
		/// </summary>
		private bool ischanged;
		private string description;
		/// <summary>
		/// Insert and Update send this value, but UpdateByID leaves it out of its parameter list.
		/// </summary>
		private long sorted;
		/// <summary>
		/// Defaults to true, both at construction and when Get meets a NULL Active column.
		/// </summary>
		private bool active;
		#endregion

		#region Constructor
		/// <summary>
		/// Khởi tạo
		/// </summary>
		public DEBT()
		{
			// Sets every field to a non-null default: empty strings, zero numbers, the current
			// time for both dates, and true for IsChanged and Active. The full-argument Insert and
			// Update overloads therefore never receive a null string from the parameterless forms
			// unless a property was set to null.
			this.id = string.Empty;
			this.refid = string.Empty;
			// RefDate and DueDate are each read from DateTime.Now separately, so they can differ
			// by a tick.
			this.refdate = DateTime.Now;
			this.reforgno = string.Empty;
			this.reftype = 0;
			this.refstatus = 0;
			this.paymentmethod = string.Empty;
			this.customerid = string.Empty;
			this.productid = string.Empty;
			this.productname = string.Empty;
			this.currencyid = string.Empty;
			this.exchangerate = 0;
			this.termid = string.Empty;
			this.duedate = DateTime.Now;
			this.quantity = 0;
			this.requantity = 0;
			this.price = 0;
			this.amount = 0;
			this.payment = 0;
			this.balance = 0;
			this.famount = 0;
			// Active gets the same true default, so a new object counts as changed and active
			// until told otherwise.
			this.ischanged = true;
			this.description = string.Empty;
			this.sorted = 0;
			this.active = true;
		}
		/// <summary>
		/// Khởi tạo
		/// </summary>
		public DEBT(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// Stores the 25 arguments as given, with no checks; null strings pass straight through
			// to later parameter arrays.
			this.id = ID;
			this.refid = RefID;
			this.refdate = RefDate;
			this.reforgno = RefOrgNo;
			this.reftype = RefType;
			this.refstatus = RefStatus;
			this.paymentmethod = PaymentMethod;
			this.customerid = CustomerID;
			this.productid = ProductID;
			this.productname = ProductName;
			this.currencyid = CurrencyID;
			this.exchangerate = ExchangeRate;
			this.termid = TermID;
			this.duedate = DueDate;
			this.quantity = Quantity;
			this.requantity = ReQuantity;
			this.price = Price;
			this.amount = Amount;
			this.payment = Payment;
			this.balance = Balance;
			this.famount = FAmount;
			this.ischanged = IsChanged;
			this.description = Description;
			this.sorted = Sorted;
			this.active = Active;
		}

		/// <summary>
		/// Khởi tạo
		/// </summary>
		public void SetData(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// Makes the same 25 assignments as the full constructor, but on an existing instance.
			// This lets one object be reused for several rows before Insert or Update.
			this.id = ID;
			this.refid = RefID;
			this.refdate = RefDate;
			this.reforgno = RefOrgNo;
			this.reftype = RefType;
			this.refstatus = RefStatus;
			this.paymentmethod = PaymentMethod;
			this.customerid = CustomerID;
			this.productid = ProductID;
			this.productname = ProductName;
			this.currencyid = CurrencyID;
			this.exchangerate = ExchangeRate;
			this.termid = TermID;
			this.duedate = DueDate;
			this.quantity = Quantity;
			this.requantity = ReQuantity;
			this.price = Price;
			this.amount = Amount;
			this.payment = Payment;
			this.balance = Balance;
			this.famount = FAmount;
			this.ischanged = IsChanged;
			this.description = Description;
			this.sorted = Sorted;
			this.active = Active;
		}
		#endregion

		#region Properties
		/// <summary>
		/// These System.ComponentModel attributes group ID under "Primary Key" and every stored
		/// column under "Column" in a property grid. Category and DisplayName have no effect on the
		/// database calls.
		/// </summary>
		[Category("Primary Key"), DisplayName("ID")]
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		[Category("Column"), DisplayName("RefID")]
		public string RefID
		{
			get { return refid; }
			set { refid = value; }
		}

		[Category("Column"), DisplayName("RefDate")]
		public DateTime RefDate
		{
			get { return refdate; }
			set { refdate = value; }
		}

		[Category("Column"), DisplayName("RefOrgNo")]
		public string RefOrgNo
		{
			get { return reforgno; }
			set { reforgno = value; }
		}

		[Category("Column"), DisplayName("RefType")]
		public int RefType
		{
			get { return reftype; }
			set { reftype = value; }
		}

		[Category("Column"), DisplayName("RefStatus")]
		public int RefStatus
		{
			get { return refstatus; }
			set { refstatus = value; }
		}

		[Category("Column"), DisplayName("PaymentMethod")]
		public string PaymentMethod
		{
			get { return paymentmethod; }
			set { paymentmethod = value; }
		}

		[Category("Column"), DisplayName("CustomerID")]
		public string CustomerID
		{
			get { return customerid; }
			set { customerid = value; }
		}

		[Category("Column"), DisplayName("ProductID")]
		public string ProductID
		{
			get { return productid; }
			set { productid = value; }
		}

		[Category("Column"), DisplayName("ProductName")]
		public string ProductName
		{
			get { return productname; }
			set { productname = value; }
		}

		[Category("Column"), DisplayName("CurrencyID")]
		public string CurrencyID
		{
			get { return currencyid; }
			set { currencyid = value; }
		}

		[Category("Column"), DisplayName("ExchangeRate")]
		public decimal ExchangeRate
		{
			get { return exchangerate; }
			set { exchangerate = value; }
		}

		[Category("Column"), DisplayName("TermID")]
		public string TermID
		{
			get { return termid; }
			set { termid = value; }
		}

		[Category("Column"), DisplayName("DueDate")]
		public DateTime DueDate
		{
			get { return duedate; }
			set { duedate = value; }
		}

		[Category("Column"), DisplayName("Quantity")]
		public decimal Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}

		[Category("Column"), DisplayName("ReQuantity")]
		public decimal ReQuantity
		{
			get { return requantity; }
			set { requantity = value; }
		}

		[Category("Column"), DisplayName("Price")]
		public decimal Price
		{
			get { return price; }
			set { price = value; }
		}

		[Category("Column"), DisplayName("Amount")]
		public decimal Amount
		{
			get { return amount; }
			set { amount = value; }
		}

		[Category("Column"), DisplayName("Payment")]
		public decimal Payment
		{
			get { return payment; }
			set { payment = value; }
		}

		[Category("Column"), DisplayName("Balance")]
		public decimal Balance
		{
			get { return balance; }
			set { balance = value; }
		}

		[Category("Column"), DisplayName("FAmount")]
		public decimal FAmount
		{
			get { return famount; }
			set { famount = value; }
		}

		[Category("Column"), DisplayName("IsChanged")]
		public bool IsChanged
		{
			get { return ischanged; }
			set { ischanged = value; }
		}

		[Category("Column"), DisplayName("Description")]
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		[Category("Column"), DisplayName("Sorted")]
		public long Sorted
		{
			get { return sorted; }
			set { sorted = value; }
		}

		[Category("Column"), DisplayName("Active")]
		public bool Active
		{
			get { return active; }
			set { active = value; }
		}

		/// <summary>
		/// These three properties return fixed strings and are neither loaded by Get nor sent by
		/// any insert or update.
		/// </summary>
		public string Product { get { return @"NORTHWIND TRADERS"; } }

		public string AssemblyVersion { get { return @"1.0.0.0"; } }

		public string Copyright { get { return @"(C) Copyright 2009"; } }


		#endregion

		#region NewID
		/// <summary>
		/// Delegates with an empty key, so it produces the same code as NewID(string.Empty).
		/// </summary>
		public string NewID()
		{
			return this.NewID(string.Empty);
		}

		public string NewID(string key)
		{
			// Asks SqlHelper.GenCode for a code, passing the table name PM_DEBT, the column name
			// ID and the caller's key.
			return SqlHelper.GenCode(@"PM_DEBT", @"ID", key);
		}

		/// <summary>
		/// Same request as NewID(key), but made on the caller's transaction rather than letting the
		/// helper manage the call alone.
		/// </summary>
		public string NewID(SqlTransaction myTransaction, string key)
		{
			return SqlHelper.GenCode(myTransaction, @"PM_DEBT", @"ID", key);
		}
		#endregion

		#region CreateKey
		/// <summary>
		/// CreateKey differs from NewID only in calling the GenCode overloads that take no table or
		/// column name.
		/// </summary>
		public string CreateKey()
		{
			return this.CreateKey(string.Empty);
		}

		public string CreateKey(string key)
		{
			// Only the key is passed; whatever GenCode builds from it is returned unchanged.
			return SqlHelper.GenCode(key);
		}

		public string CreateKey(SqlTransaction myTransaction, string key)
		{
			return SqlHelper.GenCode(myTransaction, key);
		}

		/// <summary>
		/// Transaction form with an empty key, matching CreateKey(myTransaction, string.Empty).
		/// </summary>
		public string CreateKey(SqlTransaction myTransaction)
		{
			return SqlHelper.GenCode(myTransaction, string.Empty);
		}
		#endregion

		#region Exist
		/// <summary>
		/// Checks the ID currently held in the id field, using a connection this call opens and
		/// closes itself.
		/// </summary>
		public bool Exist()
		{
			return Exist(id);
		}

		public bool Exist(SqlTransaction myTransaction)
		{
			return Exist(myTransaction, id);
		}

		/// <summary>
		/// If Open does not return the string "1", the method returns false at once. That false
		/// looks the same to callers as a missing row. When the open succeeds, the check runs on
		/// helper.Connection and the connection is closed on both the found and the not-found
		/// paths.
		/// </summary>
		public bool Exist(string ID)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return false; }

			// Kiểm tra
			if (this.Exist(helper.Connection, ID))
			{
				// Đóng kết nối
				helper.Close();

				// Trả về
				return true;
			}

			// Reached both when no row has the ID and when the query itself failed; this method
			// cannot tell those cases apart.
			helper.Close();
			return false;
		}

		public bool Exist(SqlConnection myConnection, string ID)
		{
			// Khai báo biến
			bool result = false;

			// Commandtext
			string[] paramsKey = new string[] { "@ID" };
			object[] paramsValue = new object[] { ID };
			SqlHelper sqlHelper = new SqlHelper();
			// A null reader is the failure signal from ExecuteReader. This helper has no Error
			// subscriber, so the failure is reported only in the else branch.
			SqlDataReader sqlReader = sqlHelper.ExecuteReader(myConnection, @"PM_DEBT_GET", paramsKey, paramsValue);
			if (sqlReader != null)
			{
				// HasRows is checked before any Read, and the reader is closed right away, which
				// frees the connection for the caller's next command.
				result = sqlReader.HasRows;
				sqlReader.Close();
			}
			else
			{
				// On failure the local helper is closed. Its Result text is shown only when
				// MyParamaters.IsShowWarning is set, and the method still returns false.
				sqlHelper.Close();
				if (MyParamaters.IsShowWarning)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(sqlHelper.Result, @"Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}

			return result;
		}

		/// <summary>
		/// Same existence check as the connection form, but the procedure runs inside the caller's
		/// transaction.
		/// </summary>
		public bool Exist(SqlTransaction myTransaction, string ID)
		{
			// Khai báo biến
			bool result = false;

			// Commandtext
			string[] paramsKey = new string[] { "@ID" };
			object[] paramsValue = new object[] { ID };
			SqlHelper sqlHelper = new SqlHelper();
			SqlDataReader sqlReader = sqlHelper.ExecuteReader(myTransaction, @"PM_DEBT_GET", paramsKey, paramsValue);
			if (sqlReader != null)
			{
				result = sqlReader.HasRows;
				sqlReader.Close();
			}
			else
			{
				// A failed read passes the caller's transaction to RollBack before returning
				// false. After a false return the caller should not assume that transaction can
				// still be committed.
				sqlHelper.RollBack(myTransaction);
				if (MyParamaters.IsShowWarning)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(sqlHelper.Result, @"Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}

			return result;
		}

		#endregion

		#region Get
		/// <summary>
		/// These three parameterless-ID overloads reload the object using the ID already held in
		/// the id field.
		/// </summary>
		public bool Get()
		{
			return Get(id);
		}

		public bool Get(SqlConnection myConnection)
		{
			return Get(myConnection, id);
		}

		public bool Get(SqlTransaction myTransaction)
		{
			return Get(myTransaction, id);
		}

		/// <summary>
		/// Opens a connection, loads through Get(SqlConnection, string) and closes again. It
		/// returns false when Open fails, when the query fails, or when no row matches.
		/// </summary>
		public bool Get(string ID)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return false; }

			// Lấy dữ liệu
			if (this.Get(helper.Connection, ID))
			{
				// Đóng kết nối
				helper.Close();

				// Trả về
				return true;
			}

			// Also reached when the procedure returned no rows; in that case every field keeps the
			// value it had before the call.
			helper.Close();
			return false;
		}

		public bool Get(SqlConnection myConnection, string ID)
		{
			// Khai báo biến
			bool result = false;

			// Commandtext
			string[] paramsKey = new string[] { "@ID" };
			object[] paramsValue = new object[] { ID };
			SqlHelper sqlHelper = new SqlHelper();
			SqlDataReader sqlReader = sqlHelper.ExecuteReader(myConnection, @"PM_DEBT_GET", paramsKey, paramsValue);
			if (sqlReader != null)
			{
				// Every returned row overwrites the fields in turn, so if several rows came back
				// the object ends up holding the last one.
				while (sqlReader.Read())
				{
					// ID, RefOrgNo and PaymentMethod use GetGuid, which throws
					// InvalidCastException on a non-GUID column. A NULL here keeps the field's
					// previous value instead of resetting it, unlike the columns that fall back to
					// defaults.
					if (!sqlReader.IsDBNull(sqlReader.GetOrdinal(@"ID")))
						this.id = sqlReader.GetGuid(sqlReader.GetOrdinal(@"ID")).ToString();
					this.refid = Convert.ToString(sqlReader[@"RefID"] == System.DBNull.Value ? string.Empty : sqlReader[@"RefID"]);
					// A NULL date becomes the current time rather than DateTime.MinValue, so a
					// missing RefDate cannot be told apart from "now".
					this.refdate = Convert.ToDateTime(sqlReader[@"RefDate"] == System.DBNull.Value ? DateTime.Now : sqlReader[@"RefDate"]);
					if (!sqlReader.IsDBNull(sqlReader.GetOrdinal(@"RefOrgNo")))
						this.reforgno = sqlReader.GetGuid(sqlReader.GetOrdinal(@"RefOrgNo")).ToString();
					// The ternary yields an object, either the boxed int 0 or the column value,
					// and Convert.ToInt16 then narrows it. For example, a stored 40000 throws
					// OverflowException even though the field is an int.
					this.reftype = Convert.ToInt16(sqlReader[@"RefType"] == System.DBNull.Value ? 0 : sqlReader[@"RefType"]);
					this.refstatus = Convert.ToInt16(sqlReader[@"RefStatus"] == System.DBNull.Value ? 0 : sqlReader[@"RefStatus"]);
					if (!sqlReader.IsDBNull(sqlReader.GetOrdinal(@"PaymentMethod")))
						this.paymentmethod = sqlReader.GetGuid(sqlReader.GetOrdinal(@"PaymentMethod")).ToString();
					this.customerid = Convert.ToString(sqlReader[@"CustomerID"] == System.DBNull.Value ? string.Empty : sqlReader[@"CustomerID"]);
					this.productid = Convert.ToString(sqlReader[@"ProductID"] == System.DBNull.Value ? string.Empty : sqlReader[@"ProductID"]);
					this.productname = Convert.ToString(sqlReader[@"ProductName"] == System.DBNull.Value ? string.Empty : sqlReader[@"ProductName"]);
					this.currencyid = Convert.ToString(sqlReader[@"CurrencyID"] == System.DBNull.Value ? string.Empty : sqlReader[@"CurrencyID"]);
					this.exchangerate = Convert.ToDecimal(sqlReader[@"ExchangeRate"] == System.DBNull.Value ? 0 : sqlReader[@"ExchangeRate"]);
					this.termid = Convert.ToString(sqlReader[@"TermID"] == System.DBNull.Value ? string.Empty : sqlReader[@"TermID"]);
					this.duedate = Convert.ToDateTime(sqlReader[@"DueDate"] == System.DBNull.Value ? DateTime.Now : sqlReader[@"DueDate"]);
					this.quantity = Convert.ToDecimal(sqlReader[@"Quantity"] == System.DBNull.Value ? 0 : sqlReader[@"Quantity"]);
					this.requantity = Convert.ToDecimal(sqlReader[@"ReQuantity"] == System.DBNull.Value ? 0 : sqlReader[@"ReQuantity"]);
					this.price = Convert.ToDecimal(sqlReader[@"Price"] == System.DBNull.Value ? 0 : sqlReader[@"Price"]);
					this.amount = Convert.ToDecimal(sqlReader[@"Amount"] == System.DBNull.Value ? 0 : sqlReader[@"Amount"]);
					this.payment = Convert.ToDecimal(sqlReader[@"Payment"] == System.DBNull.Value ? 0 : sqlReader[@"Payment"]);
					this.balance = Convert.ToDecimal(sqlReader[@"Balance"] == System.DBNull.Value ? 0 : sqlReader[@"Balance"]);
					this.famount = Convert.ToDecimal(sqlReader[@"FAmount"] == System.DBNull.Value ? 0 : sqlReader[@"FAmount"]);
					// A NULL IsChanged loads as true, matching the constructor default. Active
					// below follows the same rule.
					this.ischanged = Convert.ToBoolean(sqlReader[@"IsChanged"] == System.DBNull.Value ? true : sqlReader[@"IsChanged"]);
					this.description = Convert.ToString(sqlReader[@"Description"] == System.DBNull.Value ? string.Empty : sqlReader[@"Description"]);
					// Sorted uses Convert.ToInt64 to match the long field, so any integer column
					// type converts without loss.
					this.sorted = Convert.ToInt64(sqlReader[@"Sorted"] == System.DBNull.Value ? 0 : sqlReader[@"Sorted"]);
					this.active = Convert.ToBoolean(sqlReader[@"Active"] == System.DBNull.Value ? true : sqlReader[@"Active"]);
					result = true;
				}
				// The reader is closed before returning so the caller's connection can run another
				// command.
				sqlReader.Close();
				sqlReader = null;
			}
			else
			{
				// The failure path matches Exist: close the local helper, and show Result only if
				// MyParamaters.IsShowWarning is set. The fields are left unchanged.
				sqlHelper.Close();
				if (MyParamaters.IsShowWarning)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(sqlHelper.Result, @"Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}

			return result;
		}

		/// <summary>
		/// This is the transaction form of Get(SqlConnection, string). It reads and fills the
		/// fields the same way, including last-row-wins and keeping GUID fields on NULL.
		/// </summary>
		public bool Get(SqlTransaction myTransaction, string ID)
		{
			// Khai báo biến
			bool result = false;

			// Commandtext
			string[] paramsKey = new string[] { "@ID" };
			object[] paramsValue = new object[] { ID };
			SqlHelper sqlHelper = new SqlHelper();
			SqlDataReader sqlReader = sqlHelper.ExecuteReader(myTransaction, @"PM_DEBT_GET", paramsKey, paramsValue);
			if (sqlReader != null)
			{
				while (sqlReader.Read())
				{
					if (!sqlReader.IsDBNull(sqlReader.GetOrdinal(@"ID")))
						this.id = sqlReader.GetGuid(sqlReader.GetOrdinal(@"ID")).ToString();
					this.refid = Convert.ToString(sqlReader[@"RefID"] == System.DBNull.Value ? string.Empty : sqlReader[@"RefID"]);
					this.refdate = Convert.ToDateTime(sqlReader[@"RefDate"] == System.DBNull.Value ? DateTime.Now : sqlReader[@"RefDate"]);
					if (!sqlReader.IsDBNull(sqlReader.GetOrdinal(@"RefOrgNo")))
						this.reforgno = sqlReader.GetGuid(sqlReader.GetOrdinal(@"RefOrgNo")).ToString();
					this.reftype = Convert.ToInt16(sqlReader[@"RefType"] == System.DBNull.Value ? 0 : sqlReader[@"RefType"]);
					this.refstatus = Convert.ToInt16(sqlReader[@"RefStatus"] == System.DBNull.Value ? 0 : sqlReader[@"RefStatus"]);
					if (!sqlReader.IsDBNull(sqlReader.GetOrdinal(@"PaymentMethod")))
						this.paymentmethod = sqlReader.GetGuid(sqlReader.GetOrdinal(@"PaymentMethod")).ToString();
					this.customerid = Convert.ToString(sqlReader[@"CustomerID"] == System.DBNull.Value ? string.Empty : sqlReader[@"CustomerID"]);
					this.productid = Convert.ToString(sqlReader[@"ProductID"] == System.DBNull.Value ? string.Empty : sqlReader[@"ProductID"]);
					this.productname = Convert.ToString(sqlReader[@"ProductName"] == System.DBNull.Value ? string.Empty : sqlReader[@"ProductName"]);
					this.currencyid = Convert.ToString(sqlReader[@"CurrencyID"] == System.DBNull.Value ? string.Empty : sqlReader[@"CurrencyID"]);
					this.exchangerate = Convert.ToDecimal(sqlReader[@"ExchangeRate"] == System.DBNull.Value ? 0 : sqlReader[@"ExchangeRate"]);
					this.termid = Convert.ToString(sqlReader[@"TermID"] == System.DBNull.Value ? string.Empty : sqlReader[@"TermID"]);
					this.duedate = Convert.ToDateTime(sqlReader[@"DueDate"] == System.DBNull.Value ? DateTime.Now : sqlReader[@"DueDate"]);
					this.quantity = Convert.ToDecimal(sqlReader[@"Quantity"] == System.DBNull.Value ? 0 : sqlReader[@"Quantity"]);
					this.requantity = Convert.ToDecimal(sqlReader[@"ReQuantity"] == System.DBNull.Value ? 0 : sqlReader[@"ReQuantity"]);
					this.price = Convert.ToDecimal(sqlReader[@"Price"] == System.DBNull.Value ? 0 : sqlReader[@"Price"]);
					this.amount = Convert.ToDecimal(sqlReader[@"Amount"] == System.DBNull.Value ? 0 : sqlReader[@"Amount"]);
					this.payment = Convert.ToDecimal(sqlReader[@"Payment"] == System.DBNull.Value ? 0 : sqlReader[@"Payment"]);
					this.balance = Convert.ToDecimal(sqlReader[@"Balance"] == System.DBNull.Value ? 0 : sqlReader[@"Balance"]);
					this.famount = Convert.ToDecimal(sqlReader[@"FAmount"] == System.DBNull.Value ? 0 : sqlReader[@"FAmount"]);
					this.ischanged = Convert.ToBoolean(sqlReader[@"IsChanged"] == System.DBNull.Value ? true : sqlReader[@"IsChanged"]);
					this.description = Convert.ToString(sqlReader[@"Description"] == System.DBNull.Value ? string.Empty : sqlReader[@"Description"]);
					this.sorted = Convert.ToInt64(sqlReader[@"Sorted"] == System.DBNull.Value ? 0 : sqlReader[@"Sorted"]);
					this.active = Convert.ToBoolean(sqlReader[@"Active"] == System.DBNull.Value ? true : sqlReader[@"Active"]);
					result = true;
				}
				sqlReader.Close();
				sqlReader = null;
			}
			else
			{
				// As in Exist, a failed read passes the caller's transaction to RollBack, so a
				// false return here can mean the transaction's earlier work is gone.
				sqlHelper.RollBack(myTransaction);
				if (MyParamaters.IsShowWarning)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(sqlHelper.Result, @"Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}

			return result;
		}

		#endregion

		#region Insert
		/// <summary>
		/// Sends the current field values. Set ID first, for example from NewID, because the value
		/// is passed as-is.
		/// </summary>
		public bool Insert()
		{
			return Insert(id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, sorted, active);
		}

		public bool Insert(SqlTransaction myTransaction)
		{
			return Insert(myTransaction, id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, sorted, active);
		}

		public bool Insert(SqlConnection myConnection)
		{
			return Insert(myConnection, id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, sorted, active);
		}

		/// <summary>
		/// Opens its own connection, inserts through the SqlConnection overload and closes. If Open
		/// fails, it returns false without running PM_DEBT_INSERT.
		/// </summary>
		public bool Insert(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return false; }

			// Cập nhật
			if (this.Insert(helper.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active))
			{
				// Đóng kết nối
				helper.Close();

				// Trả về
				return true;
			}
			helper.Close();
			return false;
		}

		/// <summary>
		/// Sends all 25 values to PM_DEBT_INSERT as named parameters. The object's own fields are
		/// not read or changed, so the arguments may describe a different row than the one held.
		/// </summary>
		public bool Insert(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description", "@Sorted", "@Active" };
			// Keys and values are paired by position, so adding or reordering a column means
			// editing both arrays in step.
			object[] paramsValue = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			// ExecuteNonQuery reports success as the string "1"; any other status returns false,
			// and the error handler has already shown the message.
			if (sqlHelper.ExecuteNonQuery(myConnection, @"PM_DEBT_INSERT", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}

		/// <summary>
		/// Transaction form of the insert. Here a non-"1" result simply returns false; the rollback
		/// that Get and Exist perform on read failures is not done.
		/// </summary>
		public bool Insert(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description", "@Sorted", "@Active" };
			object[] paramsValue = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			if (sqlHelper.ExecuteNonQuery(myTransaction, @"PM_DEBT_INSERT", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}
		#endregion

		#region Update
		/// <summary>
		/// The three short overloads pass the current fields, including Sorted, to the matching
		/// full-argument Update.
		/// </summary>
		public bool Update()
		{
			return Update(id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, sorted, active);
		}
		public bool Update(SqlConnection myConnection)
		{
			return Update(myConnection, id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, sorted, active);
		}
		public bool Update(SqlTransaction myTransaction)
		{
			return Update(myTransaction, id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, sorted, active);
		}

		/// <summary>
		/// Opens and closes its own connection around Update(SqlConnection, ...). A failed Open
		/// returns false before PM_DEBT_UPDATE is called.
		/// </summary>
		public bool Update(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return false; }

			// Cập nhật
			if (this.Update(helper.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active))
			{
				// Đóng kết nối
				helper.Close();

				// Trả về
				return true;
			}
			helper.Close();
			return false;
		}

		/// <summary>
		/// Sends the same 25 named parameters as the insert, in the same order, but to
		/// PM_DEBT_UPDATE.
		/// </summary>
		public bool Update(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description", "@Sorted", "@Active" };
			object[] paramsValue = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			// Success is judged only by the "1" status string. How many rows the procedure changed
			// is not examined here.
			if (sqlHelper.ExecuteNonQuery(myConnection, @"PM_DEBT_UPDATE", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}

		/// <summary>
		/// Transaction form of Update, with the same parameter arrays and the same "1" test.
		/// </summary>
		public bool Update(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, long Sorted, bool Active)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description", "@Sorted", "@Active" };
			object[] paramsValue = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Sorted, Active };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			if (sqlHelper.ExecuteNonQuery(myTransaction, @"PM_DEBT_UPDATE", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}
		#endregion

		#region UpdateByID
		/// <summary>
		/// Like Update, except the field list stops at description and active; sorted is never
		/// passed.
		/// </summary>
		public bool UpdateByID()
		{
			return UpdateByID(id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, active);
		}
		public bool UpdateByID(SqlConnection myConnection)
		{
			return UpdateByID(myConnection, id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, active);
		}

		public bool UpdateByID(SqlTransaction myTransaction)
		{
			return UpdateByID(myTransaction, id, refid, refdate, reforgno, reftype, refstatus, paymentmethod, customerid, productid, productname, currencyid, exchangerate, termid, duedate, quantity, requantity, price, amount, payment, balance, famount, ischanged, description, active);
		}

		/// <summary>
		/// Takes 24 values, with no Sorted, and runs them through UpdateByID(SqlConnection, ...) on
		/// a connection it opens and closes itself.
		/// </summary>
		public bool UpdateByID(string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, bool Active)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return false; }

			// Cập nhật
			if (this.UpdateByID(helper.Connection, ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Active))
			{
				// Đóng kết nối
				helper.Close();

				// Trả về
				return true;
			}
			helper.Close();
			return false;
		}

		/// <summary>
		/// Runs PM_DEBT_UPDATE_BY_ID with every column except Sorted, so this path sends no new
		/// sort value.
		/// </summary>
		public bool UpdateByID(SqlConnection myConnection, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, bool Active)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description", "@Active" };
			object[] paramsValue = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Active };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			if (sqlHelper.ExecuteNonQuery(myConnection, @"PM_DEBT_UPDATE_BY_ID", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}
		/// <summary>
		/// Transaction form of UpdateByID, built from the same 24-entry parameter arrays.
		/// </summary>
		public bool UpdateByID(SqlTransaction myTransaction, string ID, string RefID, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string CustomerID, string ProductID, string ProductName, string CurrencyID, decimal ExchangeRate, string TermID, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description, bool Active)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID", "@RefID", "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@CustomerID", "@ProductID", "@ProductName", "@CurrencyID", "@ExchangeRate", "@TermID", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description", "@Active" };
			object[] paramsValue = new object[] { ID, RefID, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, CustomerID, ProductID, ProductName, CurrencyID, ExchangeRate, TermID, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description, Active };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			if (sqlHelper.ExecuteNonQuery(myTransaction, @"PM_DEBT_UPDATE_BY_ID", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes by the ID in the id field; the object keeps its field values after the delete.
		/// </summary>
		public bool Delete()
		{
			return Delete(id);
		}

		public bool Delete(SqlConnection myConnection)
		{
			return Delete(myConnection, id);
		}

		public bool Delete(SqlTransaction myTransaction)
		{
			return Delete(myTransaction, id);
		}

		/// <summary>
		/// Opens a connection, runs Delete(SqlConnection, string) and closes it. A failed Open
		/// returns false with nothing deleted.
		/// </summary>
		public bool Delete(string ID)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return false; }

			// Xóa
			if (this.Delete(helper.Connection, ID))
			{
				// Đóng kết nối
				helper.Close();

				// Trả về
				return true;
			}
			helper.Close();
			return false;
		}

		public bool Delete(SqlConnection myConnection, string ID)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID" };
			object[] paramsValue = new object[] { ID };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			// Failures are shown by OnSqlHelperError through the Error subscription just above,
			// then false is returned.
			if (sqlHelper.ExecuteNonQuery(myConnection, @"PM_DEBT_DELETE", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}

		/// <summary>
		/// Transaction form of Delete; like Insert and Update, it does not roll back on failure.
		/// </summary>
		public bool Delete(SqlTransaction myTransaction, string ID)
		{
			// CommandText
			string[] paramsKey = new string[] { "@ID" };
			object[] paramsValue = new object[] { ID };
			SqlHelper sqlHelper = new SqlHelper();
			sqlHelper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			if (sqlHelper.ExecuteNonQuery(myTransaction, @"PM_DEBT_DELETE", paramsKey, paramsValue) != @"1") { return false; }
			return true;
		}
		#endregion

		#region GetList
		/// <summary>
		/// Unlike Count and Search, this overload opens no connection itself and leaves that to the
		/// no-connection ExecuteDataTable overload. The table is returned exactly as the helper
		/// produced it.
		/// </summary>
		public DataTable GetList()
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteDataTable(@"PM_DEBT_GETLIST");
		}

		/// <summary>
		/// Runs PM_DEBT_GETLIST on a connection the caller has already opened and still owns.
		/// </summary>
		public DataTable GetList(SqlConnection myConnection)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteDataTable(myConnection, @"PM_DEBT_GETLIST");
		}

		/// <summary>
		/// Same list query on the caller's transaction.
		/// </summary>
		public DataTable GetList(SqlTransaction myTransaction)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteDataTable(myTransaction, @"PM_DEBT_GETLIST");
		}
		#endregion

		#region Count
		/// <summary>
		/// Returns 0 when Open fails, the same value a table with no debt rows gives, so a zero
		/// result does not prove the table is empty.
		/// </summary>
		public int Count()
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return 0; }

			// Thực thi
			int result = this.Count(helper.Connection);

			// Đóng kết nối
			helper.Close();

			// Trả về kết quả
			return result;
		}

		/// <summary>
		/// Runs PM_DEBT_COUNT through ExecuteScalar and returns its int result directly.
		/// </summary>
		public int Count(SqlConnection myConnection)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteScalar(myConnection, @"PM_DEBT_COUNT", 0);
		}

		/// <summary>
		/// Transaction form of Count.
		/// </summary>
		public int Count(SqlTransaction myTransaction)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteScalar(myTransaction, @"PM_DEBT_COUNT", 0);
		}
		#endregion

		#region Search
		/// <summary>
		/// Opens a connection, runs the connection form of Search and closes. It returns null, not
		/// an empty table, when Open fails.
		/// </summary>
		public DataTable Search(DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string ProductName, decimal ExchangeRate, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description)
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Kết nối cơ sử dữ liệu
			if (helper.Open() != @"1") { return null; }

			// Thực thi
			DataTable result = this.Search(helper.Connection, RefDate, RefOrgNo, RefType, RefStatus, PaymentMethod, ProductName, ExchangeRate, DueDate, Quantity, ReQuantity, Price, Amount, Payment, Balance, FAmount, IsChanged, Description);

			// Đóng kết nối
			helper.Close();

			// The helper is closed before the table is returned. The result may still be null if
			// the query itself failed.
			return result;
		}

		/// <summary>
		/// All 17 criteria are always sent; none can be left out. A zero quantity still goes as
		/// "%0%", and an unset date as its full text.
		/// </summary>
		public DataTable Search(SqlConnection myConnection, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string ProductName, decimal ExchangeRate, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description)
		{
			// CommandText
			string[] paramsKey = new string[] { "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@ProductName", "@ExchangeRate", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description" };
			// Each value is wrapped in % signs using C# string concatenation. For example,
			// Quantity 5 becomes "%5%" and IsChanged true becomes "%True%". DateTime and decimal
			// values are formatted with the current culture, so 2.5 may become "%2,5%". A null
			// string becomes "%%".
			object[] paramsValue = new object[] { @"%" + RefDate + @"%", @"%" + RefOrgNo + @"%", @"%" + RefType + @"%", @"%" + RefStatus + @"%", @"%" + PaymentMethod + @"%", @"%" + ProductName + @"%", @"%" + ExchangeRate + @"%", @"%" + DueDate + @"%", @"%" + Quantity + @"%", @"%" + ReQuantity + @"%", @"%" + Price + @"%", @"%" + Amount + @"%", @"%" + Payment + @"%", @"%" + Balance + @"%", @"%" + FAmount + @"%", @"%" + IsChanged + @"%", @"%" + Description + @"%" };
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteDataTable(myConnection, @"PM_DEBT_SEARCH", paramsKey, paramsValue);
		}

		/// <summary>
		/// Transaction form of Search. It builds the same % strings, so the same culture-dependent
		/// formatting applies.
		/// </summary>
		public DataTable Search(SqlTransaction myTransaction, DateTime RefDate, string RefOrgNo, int RefType, int RefStatus, string PaymentMethod, string ProductName, decimal ExchangeRate, DateTime DueDate, decimal Quantity, decimal ReQuantity, decimal Price, decimal Amount, decimal Payment, decimal Balance, decimal FAmount, bool IsChanged, string Description)
		{
			// CommandText
			string[] paramsKey = new string[] { "@RefDate", "@RefOrgNo", "@RefType", "@RefStatus", "@PaymentMethod", "@ProductName", "@ExchangeRate", "@DueDate", "@Quantity", "@ReQuantity", "@Price", "@Amount", "@Payment", "@Balance", "@FAmount", "@IsChanged", "@Description" };
			object[] paramsValue = new object[] { @"%" + RefDate + @"%", @"%" + RefOrgNo + @"%", @"%" + RefType + @"%", @"%" + RefStatus + @"%", @"%" + PaymentMethod + @"%", @"%" + ProductName + @"%", @"%" + ExchangeRate + @"%", @"%" + DueDate + @"%", @"%" + Quantity + @"%", @"%" + ReQuantity + @"%", @"%" + Price + @"%", @"%" + Amount + @"%", @"%" + Payment + @"%", @"%" + Balance + @"%", @"%" + FAmount + @"%", @"%" + IsChanged + @"%", @"%" + Description + @"%" };
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteDataTable(myTransaction, @"PM_DEBT_SEARCH", paramsKey, paramsValue);
		}
		#endregion

		#region LookUp
		/// <summary>
		/// Returns PM_DEBT_LOOKUP's table with no connection handling here. The combo methods below
		/// expect it to contain ID and RefID columns.
		/// </summary>
		public DataTable LookUp()
		{
			// Khai báo biến
			SqlHelper helper = new SqlHelper();

			// Sự kiện lỗi
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);

			// Trả về giá trị
			return helper.ExecuteDataTable(@"PM_DEBT_LOOKUP");
		}
		#endregion

		#region LookUp
		/// <summary>
		/// Runs a fresh lookup query each time it is called and binds the result.
		/// </summary>
		public void AddCombo(System.Windows.Forms.ComboBox combo)
		{
			this.AddCombo(combo, LookUp());
		}

		/// <summary>
		/// Passes ID and RefID as the column names to MyLib.TableToComboBox, so any table given
		/// here needs both columns.
		/// </summary>
		public void AddCombo(System.Windows.Forms.ComboBox combo, DataTable dt)
		{
			MyLib.TableToComboBox(combo, dt, "ID", "RefID");
		}

		/// <summary>
		/// Fills the combo with the lookup rows after a leading "(ALL)" row whose ID is empty.
		/// </summary>
		public void AddComboAll(System.Windows.Forms.ComboBox combo)
		{
			this.AddComboAll(combo, "(ALL)");
		}

		/// <summary>
		/// Same as AddComboAll, but the leading row's display text is empty instead of "(ALL)".
		/// </summary>
		public void AddComboDefault(System.Windows.Forms.ComboBox combo)
		{
			this.AddComboAll(combo, "");
		}

		/// <summary>
		/// The leading row is added to the table before binding, so it appears first in the combo.
		/// </summary>
		public void AddComboAll(System.Windows.Forms.ComboBox combo, string text)
		{
			DataTable dt = new DataTable();
			// The empty DataTable made on the line above is replaced at once. LookUp must return a
			// table, or the NewRow call that follows cannot run.
			dt = LookUp();
			// Add blank item
			DataRow dr = dt.NewRow();
			// An empty ID marks the extra row, so a caller can tell "all" or "none" apart from a
			// real debt ID.
			dr["ID"] = "";
			dr["RefID"] = text;
			// InsertAt with index 0 puts the row before every looked-up row instead of appending
			// it.
			dt.Rows.InsertAt(dr, 0);
			MyLib.TableToComboBox(combo, dt, "ID", "RefID");
		}
		#endregion

		#region Error
		/// <summary>
		/// Every SqlHelper in this class subscribes here. A failure shows e.Message in a warning
		/// box every time, whatever MyParamaters.IsShowWarning is set to.
		/// </summary>
		private void OnSqlHelperError(System.Object sender, Perfect.Data.Helper.SqlHelperException e)
		{
			// Thông báo lỗi
			DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}
		#endregion

		#region Balance
		/// <summary>What customer CustomerID owes: sales less what was paid with them, plus imported and opening
		/// debts, less every receipt (procedure PM_DEBT_GetDebit).</summary>
		public decimal GetDebit(string CustomerID) { return GetBalance(@"PM_DEBT_GetDebit", @"@CustomerID", CustomerID); }

		/// <summary>What is owed to provider ProviderID: purchases less what was paid with them, less every payment
		/// (procedure PM_DEBT_GetCrebit).</summary>
		public decimal GetCrebit(string ProviderID) { return GetBalance(@"PM_DEBT_GetCrebit", @"@ProviderID", ProviderID); }

		/// <summary>
		/// Shared by GetDebit and GetCrebit. It runs the named procedure with one parameter and
		/// reads only the first cell of the first row.
		/// </summary>
		private decimal GetBalance(string procedure, string name, string id)
		{
			SqlHelper helper = new SqlHelper();
			helper.Error += new SqlHelper.ErrorEventHander(OnSqlHelperError);
			// Uses the no-connection ExecuteDataTable overload, so the balance is read outside any
			// caller's connection or transaction.
			DataTable dt = helper.ExecuteDataTable(procedure, new string[] { name }, new object[] { id });
			// A null table, no rows or a NULL first cell all give 0. Otherwise the cell is
			// converted, so a first cell of 1250.50 returns 1250.50m. A real zero balance and a
			// failed query therefore look the same.
			return dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0][0]);
		}
		#endregion
	}
}
