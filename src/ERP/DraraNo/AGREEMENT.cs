/*
 * Maps one AGREEMENT row onto a mutable object and runs its reads and writes through named stored
 * procedures via SqlHelper. Most operations come in several overloads: a parameterless one that
 * passes the object's own fields, one that opens and closes its own connection, one that uses a
 * caller's open SqlConnection, and one that runs inside a caller's SqlTransaction. The
 * self-opening overloads call Open, delegate to the connection overload and then Close. Success
 * from Open and ExecuteNonQuery is the string "1". The Get methods fill the private fields that
 * the parameterless Insert, Update and Delete variants later send back, and failures are shown in
 * DevExpress warning boxes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Perfect.Utils.Lib;
using Perfect.Common;
using Perfect.Data.Helper;
using DevExpress.XtraEditors;
namespace ERP.DraraNo {
    /// <summary>
    /// Holds one agreement's thirteen columns in private fields. An instance is normally either
    /// loaded with Get or GetByCode, or filled with SetData or the properties, before one of the
    /// parameterless write methods sends those fields to the database.
    /// </summary>
    public class AGREEMENT {
        /// <summary>
        /// Kept as a string, but the Get methods read it with GetGuid, so the ID column must be a
        /// uniqueidentifier. The parameterless Exist, Get, Delete, Insert and Update use this value
        /// as the key.
        /// </summary>
        private string m_ID;
        private string m_Code;
        /// <summary>
        /// Both dates start at DateTime.Now, and the Get methods also fall back to DateTime.Now
        /// when the column is null, so a stored null comes back looking like a real timestamp from
        /// the moment of reading.
        /// </summary>
        private DateTime m_CreateDate;
        private DateTime m_EndDate;
        private string m_CustomerID;
        private string m_CustomerName;
        private string m_CustomerAddress;
        private decimal m_DiscountRate;
        private decimal m_Amount;
        private string m_Description;
        private string m_EmployeeID;
        /// <summary>
        /// Insert and Update are the only methods that send this value. UpdateByID and UpdateByCode
        /// leave it out of their parameter lists.
        /// </summary>
        private long m_Sorted;
        /// <summary>
        /// Defaults to true in the parameterless constructor, and the Get methods also use true
        /// when the Active column is null.
        /// </summary>
        private bool m_Active;
        /// <summary>
        /// Starts strings empty, numbers at zero, both dates at the current local time and Active
        /// at true. These are the same fallbacks the Get methods use for null columns, except for
        /// ID, which Get leaves unchanged when the column is null.
        /// </summary>
        public AGREEMENT() {
            m_ID = string.Empty;
            m_Code = string.Empty;
            m_CreateDate = DateTime.Now;
            m_EndDate = DateTime.Now;
            m_CustomerID = string.Empty;
            m_CustomerName = string.Empty;
            m_CustomerAddress = string.Empty;
            m_DiscountRate=0;
            m_Amount=0;
            m_Description = string.Empty;
            m_EmployeeID = string.Empty;
            m_Sorted=0;
            m_Active=true;
        }

        /// <summary>
        /// Assigns each argument to its field as given, so a null string stays null here instead of
        /// becoming the empty string the other constructor uses.
        /// </summary>
        public AGREEMENT(string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active) {
            m_ID=ID;
            m_Code=Code;
            m_CreateDate=CreateDate;
            m_EndDate=EndDate;
            m_CustomerID=CustomerID;
            m_CustomerName=CustomerName;
            m_CustomerAddress=CustomerAddress;
            m_DiscountRate=DiscountRate;
            m_Amount=Amount;
            m_Description=Description;
            m_EmployeeID=EmployeeID;
            m_Sorted=Sorted;
            m_Active=Active;
        }


        /// <summary>
        /// Overwrites all thirteen fields in one call, with the same assignments as the full
        /// constructor, so an existing instance can be refilled before Insert or Update without
        /// creating a new one.
        /// </summary>
        public void SetData(string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active){
            m_ID=ID;
            m_Code=Code;
            m_CreateDate=CreateDate;
            m_EndDate=EndDate;
            m_CustomerID=CustomerID;
            m_CustomerName=CustomerName;
            m_CustomerAddress=CustomerAddress;
            m_DiscountRate=DiscountRate;
            m_Amount=Amount;
            m_Description=Description;
            m_EmployeeID=EmployeeID;
            m_Sorted=Sorted;
            m_Active=Active;
        }

        /// <summary>
        /// Category and DisplayName group and label the properties when the object is shown in a
        /// property grid. ID is the only property placed under Primary Key and the rest are under
        /// Column.
        /// </summary>
        [System.ComponentModel.Category("Primary Key"), System.ComponentModel.DisplayName("ID")]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("Code")]
        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("CreateDate")]
        public DateTime CreateDate
        {
            get { return m_CreateDate; }
            set { m_CreateDate = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("EndDate")]
        public DateTime EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("CustomerID")]
        public string CustomerID
        {
            get { return m_CustomerID; }
            set { m_CustomerID = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("CustomerName")]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set { m_CustomerName = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("CustomerAddress")]
        public string CustomerAddress
        {
            get { return m_CustomerAddress; }
            set { m_CustomerAddress = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("DiscountRate")]
        public decimal DiscountRate
        {
            get { return m_DiscountRate; }
            set { m_DiscountRate = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("Amount")]
        public decimal Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("Description")]
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("EmployeeID")]
        public string EmployeeID
        {
            get { return m_EmployeeID; }
            set { m_EmployeeID = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("Sorted")]
        public long Sorted
        {
            get { return m_Sorted; }
            set { m_Sorted = value; }
        }
        [System.ComponentModel.Category("Column"), System.ComponentModel.DisplayName("Active")]
        public bool Active
        {
            get { return m_Active; }
            set { m_Active = value; }
        }

        #region GetGeneralInfo
                    /// <summary>
                    /// Fixed informational strings. No other member of this class reads them.
                    /// </summary>
                    public string Product {
                get { return "ERP.DraraNo"; }
            }

            public string AssemblyVersion {
                get { return "1.0.0.0"; }
            }

            public string Copyright {
                get { return "Copyright © Northwind Labs 2010"; }
            }

        #endregion
        #region NewID

        /// <summary>
        /// Passes an empty key, so the generated value depends only on what GenCode does for the
        /// AGREEMENT table's ID column.
        /// </summary>
        public string NewID() {
            return NewID(string.Empty);
        }
        /// <summary>
        /// Asks SqlHelper.GenCode for a value for the ID column of the AGREEMENT table. The result
        /// is only returned, not stored in m_ID, so it must be assigned to ID before the
        /// parameterless Insert uses it.
        /// </summary>
        public string NewID(string key) {
            return SqlHelper.GenCode("AGREEMENT", "ID", key);
        }
        /// <summary>
        /// Same request as the keyed overload, but made inside the caller's transaction so it runs
        /// on that transaction's connection.
        /// </summary>
        public string NewID(SqlTransaction myTransaction, string key) {
            return SqlHelper.GenCode(myTransaction, "AGREEMENT", "ID", key);
        }
        #endregion NewID

        #region CreateKey
        /// <summary>
        /// Passes an empty key to the keyed overload below.
        /// </summary>
        public string CreateKey() {
            return CreateKey(string.Empty);
        }
        /// <summary>
        /// Unlike NewID, this names no table or column, so the value comes from GenCode's key-only
        /// overload.
        /// </summary>
        public string CreateKey(string key) {
            return SqlHelper.GenCode(key);
        }
        /// <summary>
        /// Transaction variant of CreateKey. It keeps the generation inside the caller's
        /// transaction.
        /// </summary>
        public string CreateKey(SqlTransaction myTransaction, string key) {
            return SqlHelper.GenCode(myTransaction, key);
        }
        /// <summary>
        /// Same as the keyed transaction variant but with an empty key, matching CreateKey().
        /// </summary>
        public string CreateKey(SqlTransaction myTransaction) {
            return SqlHelper.GenCode(myTransaction, string.Empty);
        }
        #endregion CreateKey


        #region Exist
        /// <summary>
        /// Checks the ID currently held in m_ID, not a passed value.
        /// </summary>
        public bool Exist() {
            return Exist(m_ID);
        }
        public bool Exist(SqlTransaction myTransaction) {
            return Exist(myTransaction, m_ID);
        }
        /// <summary>
        /// Opens its own connection, delegates to the connection overload and closes the connection
        /// on both outcomes. When Open does not return "1" the result is false, which callers
        /// cannot tell apart from a missing row.
        /// </summary>
        public bool Exist(string ID) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (Exist(mySqlHelper.Connection, ID)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }
        public bool Exist(SqlConnection myConnection, string ID) {
            bool _Result = false;
            // The name and value arrays are matched by position, here a single @ID entry.
            string[] _ParamName = new string[] { "@ID" };
            object[] _ParamValue = new object[] { ID };
            SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myConnection, "spExistAGREEMENT", _ParamName, _ParamValue);
            if (dr != null) {
                // HasRows is read before Close because a closed reader can no longer be queried.
                _Result = dr.HasRows;
                dr.Close();
                return _Result;
            } else {
                mySqlHelper.Close();
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// Same check inside a transaction. On a failed call the helper rolls back the caller's
        /// transaction before false is returned, so the caller must not go on to commit it.
        /// </summary>
        public bool Exist(SqlTransaction myTransaction, string ID) {
            bool _Result = false;
            string[] _ParamName = new string[] { "@ID" };
            object[] _ParamValue = new object[] { ID };
            SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myTransaction, "spExistAGREEMENT", _ParamName, _ParamValue);
            if (dr != null) {
                _Result = dr.HasRows;
                dr.Close();
                return _Result;
            } else {
                mySqlHelper.RollBack(myTransaction);
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion Exist

        #region ExistByCode
        /// <summary>
        /// Checks the Code currently held in m_Code.
        /// </summary>
        public bool ExistByCode() {
            return ExistByCode(m_Code);
        }
        /// <summary>
        /// Opens its own connection, checks through the connection overload and closes on both
        /// outcomes. A failed Open returns false, the same as "no such code".
        /// </summary>
        public bool ExistByCode(string Code) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (ExistByCode(mySqlHelper.Connection, Code)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }
        /// <summary>
        /// Transaction version of the code check through spExistAGREEMENTByCode. As with Exist, a
        /// failed call rolls back the caller's transaction before returning false.
        /// </summary>
        public bool ExistByCode(SqlTransaction myTransaction, string Code) {
            bool _Result = false;
            string[] _ParamName = new string[] { "@Code" };
            object[] _ParamValue = new object[] { Code };
            SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myTransaction, "spExistAGREEMENTByCode", _ParamName, _ParamValue);
            if (dr != null) {
                _Result = dr.HasRows;
                dr.Close();
                dr = null;
                return _Result;
            } else {
                mySqlHelper.RollBack(myTransaction);
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// Connection version of the code check. Any row returned by spExistAGREEMENTByCode counts
        /// as the code existing. A null reader gives false and an optional warning, and the
        /// caller's connection is not closed here.
        /// </summary>
        public bool ExistByCode(SqlConnection myConnection, string Code) {
            bool _Result = false;
            string[] _ParamName = new string[] { "@Code" };
            object[] _ParamValue = new object[] { Code };
            SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myConnection, "spExistAGREEMENTByCode", _ParamName, _ParamValue);
            if (dr != null) {
                _Result = dr.HasRows;
                dr.Close();
                return _Result;
            } else {
                mySqlHelper.Close();
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion ExistByCode
        #region Get
        /// <summary>
        /// Loads using the ID already in m_ID. On success every field is overwritten, including
        /// m_ID itself if the row has one.
        /// </summary>
        public bool Get() {
            return Get(m_ID);                   
        }

        /// <summary>
        /// Loads on the caller's open connection using m_ID.
        /// </summary>
        public bool Get(SqlConnection myConnection) {
            return Get(myConnection, m_ID);                   
        }

        /// <summary>
        /// Loads inside the caller's transaction using m_ID.
        /// </summary>
        public bool Get(SqlTransaction myTransaction) {
            return Get(myTransaction, m_ID);                   
        }

        /// <summary>
        /// Opens a connection, loads through the connection overload and closes afterwards. False
        /// covers both a failed Open and a missing row, and in the missing-row case the fields keep
        /// their earlier values.
        /// </summary>
        public bool Get(string ID) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (Get(mySqlHelper.Connection, ID)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }

        
        /// <summary>
        /// Runs spGetAGREEMENT and copies the columns into the fields. With no row the loop never
        /// runs, nothing changes and false is returned. With several rows each one overwrites the
        /// one before it, so the last row wins.
        /// </summary>
        public bool Get(SqlConnection myConnection, string ID) {
            bool _Result = false;
            string[] _ParamName = new string[] { "@ID" };
            object[] _ParamValue = new object[] { ID };
        SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myConnection, "spGetAGREEMENT", _ParamName, _ParamValue);
            if (dr != null) {
                // The result becomes true only once a row has been read, so an empty result set
                // leaves it false.
                while (dr.Read()) {
                    // ID is replaced only when the column is non-null. GetGuid requires a
                    // uniqueidentifier column and throws for other types, and the Guid is stored
                    // in its default string form.
                    if (!dr.IsDBNull(dr.GetOrdinal("ID"))) m_ID=dr.GetGuid(dr.GetOrdinal("ID")).ToString();
                    // Every other column is tested for DBNull before conversion. Text falls back
                    // to the empty string, dates to DateTime.Now, numbers to 0 and Active to true,
                    // the same values the parameterless constructor uses.
                    m_Code = Convert.ToString(dr["Code"] == DBNull.Value ? string.Empty : dr["Code"]);
                    m_CreateDate = Convert.ToDateTime(dr["CreateDate"] == DBNull.Value ? DateTime.Now : dr["CreateDate"]);
                    m_EndDate = Convert.ToDateTime(dr["EndDate"] == DBNull.Value ? DateTime.Now : dr["EndDate"]);
                    m_CustomerID = Convert.ToString(dr["CustomerID"] == DBNull.Value ? string.Empty : dr["CustomerID"]);
                    m_CustomerName = Convert.ToString(dr["CustomerName"] == DBNull.Value ? string.Empty : dr["CustomerName"]);
                    m_CustomerAddress = Convert.ToString(dr["CustomerAddress"] == DBNull.Value ? string.Empty : dr["CustomerAddress"]);
                    // The literal 0 is an int, and Convert.ToDecimal turns it into 0m. In the same
                    // way, Sorted's 0 becomes 0L.
                    m_DiscountRate = Convert.ToDecimal(dr["DiscountRate"] == DBNull.Value ? 0 : dr["DiscountRate"]);
                    m_Amount = Convert.ToDecimal(dr["Amount"] == DBNull.Value ? 0 : dr["Amount"]);
                    m_Description = Convert.ToString(dr["Description"] == DBNull.Value ? string.Empty : dr["Description"]);
                    m_EmployeeID = Convert.ToString(dr["EmployeeID"] == DBNull.Value ? string.Empty : dr["EmployeeID"]);
                    m_Sorted = Convert.ToInt64(dr["Sorted"] == DBNull.Value ? 0 : dr["Sorted"]);
                    m_Active = Convert.ToBoolean(dr["Active"] == DBNull.Value ? true : dr["Active"]);
                    _Result=true;
                }
                // The reader is closed so the caller's connection can run another command. The
                // connection itself stays open because the caller owns it.
                dr.Close();
                dr = null;
                return _Result;
            } else {
                mySqlHelper.Close();
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Transaction version of the load. Rows are read the same way, but a null reader rolls
        /// back the caller's transaction before false is returned.
        /// </summary>
        public bool Get(SqlTransaction myTransaction, string ID) {
            bool _Result = false;
            string[] _ParamName = new string[] { "@ID" };
            object[] _ParamValue = new object[] { ID };
            SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myTransaction, "spGetAGREEMENT", _ParamName, _ParamValue);
            if (dr != null) {
                while (dr.Read()) {
                    if (!dr.IsDBNull(dr.GetOrdinal("ID"))) m_ID=dr.GetGuid(dr.GetOrdinal("ID")).ToString();
                    m_Code = Convert.ToString(dr["Code"] == DBNull.Value ? string.Empty : dr["Code"]);
                    m_CreateDate = Convert.ToDateTime(dr["CreateDate"] == DBNull.Value ? DateTime.Now : dr["CreateDate"]);
                    m_EndDate = Convert.ToDateTime(dr["EndDate"] == DBNull.Value ? DateTime.Now : dr["EndDate"]);
                    m_CustomerID = Convert.ToString(dr["CustomerID"] == DBNull.Value ? string.Empty : dr["CustomerID"]);
                    m_CustomerName = Convert.ToString(dr["CustomerName"] == DBNull.Value ? string.Empty : dr["CustomerName"]);
                    m_CustomerAddress = Convert.ToString(dr["CustomerAddress"] == DBNull.Value ? string.Empty : dr["CustomerAddress"]);
                    m_DiscountRate = Convert.ToDecimal(dr["DiscountRate"] == DBNull.Value ? 0 : dr["DiscountRate"]);
                    m_Amount = Convert.ToDecimal(dr["Amount"] == DBNull.Value ? 0 : dr["Amount"]);
                    m_Description = Convert.ToString(dr["Description"] == DBNull.Value ? string.Empty : dr["Description"]);
                    m_EmployeeID = Convert.ToString(dr["EmployeeID"] == DBNull.Value ? string.Empty : dr["EmployeeID"]);
                    m_Sorted = Convert.ToInt64(dr["Sorted"] == DBNull.Value ? 0 : dr["Sorted"]);
                    m_Active = Convert.ToBoolean(dr["Active"] == DBNull.Value ? true : dr["Active"]);
                    _Result=true;
                }
                dr.Close();
                dr = null;
                return _Result;
            } else {
                mySqlHelper.RollBack(myTransaction);
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion Get
        #region GetByCode
        /// <summary>
        /// Looks up by the Code held in m_Code. On success every field, including m_ID, is replaced
        /// from the matching row.
        /// </summary>
        public bool GetByCode() {
            return GetByCode(m_Code);                   
        }

        /// <summary>
        /// Code lookup on the caller's open connection.
        /// </summary>
        public bool GetByCode(SqlConnection myConnection) {
            return GetByCode(myConnection, m_Code);                   
        }

        /// <summary>
        /// Code lookup inside the caller's transaction.
        /// </summary>
        public bool GetByCode(SqlTransaction myTransaction) {
            return GetByCode(myTransaction, m_Code);                   
        }

        /// <summary>
        /// Opens its own connection for the code lookup and closes it on both outcomes. A failed
        /// Open returns false with the fields unchanged.
        /// </summary>
        public bool GetByCode(string code) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (GetByCode(mySqlHelper.Connection, code)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs spGetAGREEMENTByCode and fills the fields with the same null fallbacks as Get. With
        /// duplicate codes the last returned row wins, and with no match the fields stay unchanged
        /// and false is returned.
        /// </summary>
        public bool GetByCode(SqlConnection myConnection, string code) {
            bool _Result = false;
            string[] _ParamName = new string[] { "@Code" };
            object[] _ParamValue = new object[] { code };
        SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myConnection, "spGetAGREEMENTByCode", _ParamName, _ParamValue);
            if (dr != null) {
                while (dr.Read()) {
                    if (!dr.IsDBNull(dr.GetOrdinal("ID"))) m_ID=dr.GetGuid(dr.GetOrdinal("ID")).ToString();
                    m_Code = Convert.ToString(dr["Code"] == DBNull.Value ? string.Empty : dr["Code"]);
                    m_CreateDate = Convert.ToDateTime(dr["CreateDate"] == DBNull.Value ? DateTime.Now : dr["CreateDate"]);
                    m_EndDate = Convert.ToDateTime(dr["EndDate"] == DBNull.Value ? DateTime.Now : dr["EndDate"]);
                    m_CustomerID = Convert.ToString(dr["CustomerID"] == DBNull.Value ? string.Empty : dr["CustomerID"]);
                    m_CustomerName = Convert.ToString(dr["CustomerName"] == DBNull.Value ? string.Empty : dr["CustomerName"]);
                    m_CustomerAddress = Convert.ToString(dr["CustomerAddress"] == DBNull.Value ? string.Empty : dr["CustomerAddress"]);
                    m_DiscountRate = Convert.ToDecimal(dr["DiscountRate"] == DBNull.Value ? 0 : dr["DiscountRate"]);
                    m_Amount = Convert.ToDecimal(dr["Amount"] == DBNull.Value ? 0 : dr["Amount"]);
                    m_Description = Convert.ToString(dr["Description"] == DBNull.Value ? string.Empty : dr["Description"]);
                    m_EmployeeID = Convert.ToString(dr["EmployeeID"] == DBNull.Value ? string.Empty : dr["EmployeeID"]);
                    m_Sorted = Convert.ToInt64(dr["Sorted"] == DBNull.Value ? 0 : dr["Sorted"]);
                    m_Active = Convert.ToBoolean(dr["Active"] == DBNull.Value ? true : dr["Active"]);
                    _Result=true;
                }
                dr.Close();
                return _Result;
            } else {
                mySqlHelper.Close();
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Transaction version of the code lookup. A null reader rolls back the caller's
        /// transaction before returning false.
        /// </summary>
        public bool GetByCode(SqlTransaction myTransaction, string code) {
            bool _Result = false;
            string[] _ParamName = new string[] { "@Code" };
            object[] _ParamValue = new object[] { code };
            SqlHelper mySqlHelper = new SqlHelper();
            SqlDataReader dr;
            dr = mySqlHelper.ExecuteReader(myTransaction, "spGetAGREEMENTByCode", _ParamName, _ParamValue);
            if (dr != null) {
                while (dr.Read()) {
                    if (!dr.IsDBNull(dr.GetOrdinal("ID"))) m_ID=dr.GetGuid(dr.GetOrdinal("ID")).ToString();
                    m_Code = Convert.ToString(dr["Code"] == DBNull.Value ? string.Empty : dr["Code"]);
                    m_CreateDate = Convert.ToDateTime(dr["CreateDate"] == DBNull.Value ? DateTime.Now : dr["CreateDate"]);
                    m_EndDate = Convert.ToDateTime(dr["EndDate"] == DBNull.Value ? DateTime.Now : dr["EndDate"]);
                    m_CustomerID = Convert.ToString(dr["CustomerID"] == DBNull.Value ? string.Empty : dr["CustomerID"]);
                    m_CustomerName = Convert.ToString(dr["CustomerName"] == DBNull.Value ? string.Empty : dr["CustomerName"]);
                    m_CustomerAddress = Convert.ToString(dr["CustomerAddress"] == DBNull.Value ? string.Empty : dr["CustomerAddress"]);
                    m_DiscountRate = Convert.ToDecimal(dr["DiscountRate"] == DBNull.Value ? 0 : dr["DiscountRate"]);
                    m_Amount = Convert.ToDecimal(dr["Amount"] == DBNull.Value ? 0 : dr["Amount"]);
                    m_Description = Convert.ToString(dr["Description"] == DBNull.Value ? string.Empty : dr["Description"]);
                    m_EmployeeID = Convert.ToString(dr["EmployeeID"] == DBNull.Value ? string.Empty : dr["EmployeeID"]);
                    m_Sorted = Convert.ToInt64(dr["Sorted"] == DBNull.Value ? 0 : dr["Sorted"]);
                    m_Active = Convert.ToBoolean(dr["Active"] == DBNull.Value ? true : dr["Active"]);
                    _Result=true;
                }
                dr.Close();
                dr = null;
                return _Result;
            } else {
                mySqlHelper.RollBack(myTransaction);
                if (MyParamaters.IsShowWarning) XtraMessageBox.Show(mySqlHelper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        #endregion GetByCode
        #region Insert
        /// <summary>
        /// Saves the current field values. m_ID must already hold the key, for example from NewID,
        /// because nothing here generates one.
        /// </summary>
        public bool Insert() {
            return Insert(m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Sorted,m_Active);
        }

        /// <summary>
        /// Inserts the current fields inside the caller's transaction.
        /// </summary>
        public bool Insert(SqlTransaction myTransaction) {
            return Insert(myTransaction, m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Sorted,m_Active);
        }

        /// <summary>
        /// Inserts the current fields on the caller's open connection.
        /// </summary>
        public bool Insert(SqlConnection myConnection) {
            return Insert(myConnection, m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Sorted,m_Active);
        }

                    /// <summary>
                    /// Opens its own connection, inserts through the connection overload and
                    /// closes, so this insert runs outside any caller transaction.
                    /// </summary>
                    public bool Insert(string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (Insert(mySqlHelper.Connection, ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Sorted,Active)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }
        /// <summary>
        /// Sends all thirteen values to spInsertAGREEMENT. Only the string "1" from ExecuteNonQuery
        /// counts as success. Any other result gives false, and the helper's errors go to the Error
        /// handler subscribed here.
        /// </summary>
        public bool Insert(SqlConnection myConnection,string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active) {
            // Names and values are paired by position, so adding or reordering a column means
            // changing both arrays the same way.
            string[] _ParamName = new string[] {"@ID","@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Sorted","@Active"};
            object[] _ParamValue = new object[] {ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Sorted,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myConnection,"spInsertAGREEMENT",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Same insert inside the caller's transaction. Unlike the read methods, it does not roll
        /// back on failure, so the caller decides what happens to the transaction after a false
        /// result.
        /// </summary>
        public bool Insert(SqlTransaction myTransaction,string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active) {
            string[] _ParamName = new string[] {"@ID","@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Sorted","@Active"};
            object[] _ParamValue = new object[] {ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Sorted,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myTransaction,"spInsertAGREEMENT",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        #endregion Insert

        #region Update
        /// <summary>
        /// Writes all thirteen current fields, Sorted included, through spUpdateAGREEMENT.
        /// </summary>
        public bool Update() {
            return Update(m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Sorted,m_Active);                   
        }

        /// <summary>
        /// Updates from the current fields on the caller's connection.
        /// </summary>
        public bool Update(SqlConnection myConnection) {
            return Update(myConnection, m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Sorted,m_Active);                   
        }

        /// <summary>
        /// Updates from the current fields inside the caller's transaction.
        /// </summary>
        public bool Update(SqlTransaction myTransaction) {
            return Update(myTransaction, m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Sorted,m_Active);                   
        }

                    /// <summary>
                    /// Opens its own connection, updates through the connection overload and closes
                    /// on both outcomes. A failed Open returns false before anything is sent.
                    /// </summary>
                    public bool Update(string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (Update(mySqlHelper.Connection, ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Sorted,Active)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }
        /// <summary>
        /// Sends the same thirteen parameters as Insert, in the same order, to spUpdateAGREEMENT.
        /// Only "1" from the helper counts as success.
        /// </summary>
        public bool Update(SqlConnection myConnection,string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active) {
            string[] _ParamName = new string[] {"@ID","@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Sorted","@Active"};
            object[] _ParamValue = new object[] {ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Sorted,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myConnection,"spUpdateAGREEMENT",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Transaction version of Update. A failure returns false without rolling back, so the
        /// transaction stays in the caller's hands.
        /// </summary>
        public bool Update(SqlTransaction myTransaction,string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,long Sorted,bool Active) {
            string[] _ParamName = new string[] {"@ID","@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Sorted","@Active"};
            object[] _ParamValue = new object[] {ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Sorted,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myTransaction,"spUpdateAGREEMENT",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        #endregion Update
        #region UpdateByID
        /// <summary>
        /// Unlike Update, this family sends twelve values and leaves out Sorted, so
        /// spUpdateAGREEMENTByID never receives the object's Sorted value.
        /// </summary>
        public bool UpdateByID() {
            return UpdateByID(m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Active);
        }

        /// <summary>
        /// Sends the twelve current values on the caller's connection.
        /// </summary>
        public bool UpdateByID(SqlConnection myConnection) {
            return UpdateByID(myConnection, m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Active);
        }

        /// <summary>
        /// Sends the twelve current values inside the caller's transaction.
        /// </summary>
        public bool UpdateByID(SqlTransaction myTransaction) {
            return UpdateByID(myTransaction, m_ID,m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Active);
        }

                    /// <summary>
                    /// Opens its own connection, delegates to the connection overload and closes.
                    /// False covers both a failed Open and a failed update.
                    /// </summary>
                    public bool UpdateByID(string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,bool Active) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (UpdateByID(mySqlHelper.Connection, ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Active)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }
        public bool UpdateByID(SqlConnection myConnection,string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,bool Active) {
            string[] _ParamName = new string[] {"@ID","@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Active"};
            object[] _ParamValue = new object[] {ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myConnection,"spUpdateAGREEMENTByID",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Transaction version. It does not roll back on failure.
        /// </summary>
        public bool UpdateByID(SqlTransaction myTransaction,string ID,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,bool Active) {
            string[] _ParamName = new string[] {"@ID","@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Active"};
            object[] _ParamValue = new object[] {ID,Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myTransaction,"spUpdateAGREEMENTByID",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        #endregion UpdateByID
        #region UpdateByCode
        /// <summary>
        /// Sends eleven values with neither ID nor Sorted, so m_Code is the only key passed. This
        /// works on an instance that has a Code but no ID.
        /// </summary>
        public bool UpdateByCode() {
            return UpdateByCode(m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Active);
        }

        /// <summary>
        /// Code-keyed update on the caller's connection.
        /// </summary>
        public bool UpdateByCode(SqlConnection myConnection) {
            return UpdateByCode(myConnection, m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Active);
        }

        /// <summary>
        /// Code-keyed update inside the caller's transaction.
        /// </summary>
        public bool UpdateByCode(SqlTransaction myTransaction) {
            return UpdateByCode(myTransaction, m_Code,m_CreateDate,m_EndDate,m_CustomerID,m_CustomerName,m_CustomerAddress,m_DiscountRate,m_Amount,m_Description,m_EmployeeID,m_Active);
        }

                    /// <summary>
                    /// Opens its own connection, delegates and closes on both outcomes.
                    /// </summary>
                    public bool UpdateByCode(string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,bool Active) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (UpdateByCode(mySqlHelper.Connection, Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Active)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }
        public bool UpdateByCode(SqlConnection myConnection,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,bool Active) {
            string[] _ParamName = new string[] {"@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Active"};
            object[] _ParamValue = new object[] {Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myConnection,"spUpdateAGREEMENTByCode",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Transaction version. A false result leaves the transaction for the caller to handle.
        /// </summary>
        public bool UpdateByCode(SqlTransaction myTransaction,string Code,DateTime CreateDate,DateTime EndDate,string CustomerID,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description,string EmployeeID,bool Active) {
            string[] _ParamName = new string[] {"@Code","@CreateDate","@EndDate","@CustomerID","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description","@EmployeeID","@Active"};
            object[] _ParamValue = new object[] {Code,CreateDate,EndDate,CustomerID,CustomerName,CustomerAddress,DiscountRate,Amount,Description,EmployeeID,Active};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myTransaction,"spUpdateAGREEMENTByCode",_ParamName,_ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        #endregion UpdateByCode
        #region Delete
        /// <summary>
        /// Deletes by the ID held in m_ID. The object's fields are not cleared afterwards, so a
        /// later Insert from the same instance would send the same values again.
        /// </summary>
        public bool Delete() {
            return Delete(m_ID);                   
        }

        /// <summary>
        /// Deletes by m_ID on the caller's connection.
        /// </summary>
        public bool Delete(SqlConnection myConnection) {
            return Delete(myConnection, m_ID);                   
        }

        /// <summary>
        /// Deletes by m_ID inside the caller's transaction.
        /// </summary>
        public bool Delete(SqlTransaction myTransaction) {
            return Delete(myTransaction, m_ID);                   
        }

        /// <summary>
        /// Opens its own connection, deletes through the connection overload and closes on both
        /// outcomes.
        /// </summary>
        public bool Delete(string ID) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                if (Delete(mySqlHelper.Connection, ID)) {
                    mySqlHelper.Close();
                    return true;
                } else {
                    mySqlHelper.Close();
                    return false;
                }
            }
        }

        public bool Delete(SqlConnection myConnection, string ID) {
            string[] _ParamName = new string[] { "@ID" };
            object[] _ParamValue = new object[] { ID };
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myConnection, "spDeleteAGREEMENT", _ParamName, _ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Transaction version of the delete. It does not roll back when the call fails.
        /// </summary>
        public bool Delete(SqlTransaction myTransaction, string ID) {
            string[] _ParamName = new string[] { "@ID" };
            object[] _ParamValue = new object[] { ID };
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myTransaction, "spDeleteAGREEMENT", _ParamName, _ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }
        #endregion Delete
        #region DeleteByCode
        /// <summary>
        /// Deletes by the Code held in m_Code.
        /// </summary>
        public bool DeleteByCode() {
            return DeleteByCode(m_Code);                   
        }

        /// <summary>
        /// Deletes by m_Code on the caller's connection.
        /// </summary>
        public bool DeleteByCode(SqlConnection myConnection) {
            return DeleteByCode(myConnection, m_Code);                   
        }

        /// <summary>
        /// Deletes by m_Code inside the caller's transaction.
        /// </summary>
        public bool DeleteByCode(SqlTransaction myTransaction) {
            return DeleteByCode(myTransaction, m_Code);                   
        }


        /// <summary>
        /// Opens its own connection. A failed Open returns false before any delete is attempted.
        /// </summary>
        public bool DeleteByCode(string code) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return false;
            } else {
                // The result of the connection overload is returned once the connection is closed.
                bool _Result = DeleteByCode(mySqlHelper.Connection, code);
                mySqlHelper.Close();
                return _Result;
            }
        }

        public bool DeleteByCode(SqlConnection myConnection, string code) {
            string[] _ParamName = new string[] { "@Code" };
            object[] _ParamValue = new object[] { code };
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myConnection, "spDeleteAGREEMENTByCode", _ParamName, _ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Transaction version of the code delete. A false result does not roll back the caller's
        /// transaction.
        /// </summary>
        public bool DeleteByCode(SqlTransaction myTransaction, string code) {
            string[] _ParamName = new string[] { "@Code" };
            object[] _ParamValue = new object[] { code };
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.ExecuteNonQuery(myTransaction, "spDeleteAGREEMENTByCode", _ParamName, _ParamValue) != "1") {
                return false;
            } else {
                return true;
            }
        }
        #endregion DeleteByCode
        #region GetList
        /// <summary>
        /// Calls the helper with only the procedure name, without the explicit Open and Close the
        /// Count and Search methods use. The table's columns are whatever spGetListAGREEMENT
        /// returns.
        /// </summary>
        public DataTable GetList() {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteDataTable("spGetListAGREEMENT");
        }
        /// <summary>
        /// Same list on the caller's open connection.
        /// </summary>
        public DataTable GetList(SqlConnection myConnection) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteDataTable(myConnection, "spGetListAGREEMENT");
        }

        /// <summary>
        /// Same list inside the caller's transaction.
        /// </summary>
        public DataTable GetList(SqlTransaction myTransaction) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteDataTable(myTransaction, "spGetListAGREEMENT");
        }
        #endregion GetList
        #region Count
        /// <summary>
        /// Opens its own connection. A failed Open returns 0, which cannot be told apart from an
        /// empty table.
        /// </summary>
        public int Count() {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return 0;
            } else {
                int _Count = Count(mySqlHelper.Connection);
                mySqlHelper.Close();
                return _Count;
            }
        }
        /// <summary>
        /// Returns the scalar from spCountAGREEMENT as an int on the caller's connection, with 0
        /// passed to ExecuteScalar as its third argument.
        /// </summary>
        public int Count(SqlConnection myConnection) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteScalar(myConnection, "spCountAGREEMENT",0);
        }
        /// <summary>
        /// Same count inside the caller's transaction.
        /// </summary>
        public int Count(SqlTransaction myTransaction) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteScalar(myTransaction, "spCountAGREEMENT", 0);
        }
        #endregion Count
        #region Search
        /// <summary>
        /// Opens its own connection and returns null if that fails, so callers must check for null
        /// before binding the table.
        /// </summary>
        public DataTable Search(string Code,DateTime CreateDate,DateTime EndDate,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description) {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            if (mySqlHelper.Open() != "1") {
                return null;
            } else {
                DataTable _Table = Search(mySqlHelper.Connection, Code,CreateDate,EndDate,CustomerName,CustomerAddress,DiscountRate,Amount,Description);
                mySqlHelper.Close();
                return _Table;
            }
        }
        /// <summary>
        /// Wraps every criterion in percent signs before passing it to spSearchAGREEMENT. For
        /// example, Code "AG" becomes "%AG%", and an empty or null Code becomes "%%".
        /// </summary>
        public DataTable Search(SqlConnection myConnection,string Code,DateTime CreateDate,DateTime EndDate,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description) {
            string[] _ParamName = new string[] {"@Code","@CreateDate","@EndDate","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description"};
            // Dates and decimals become text through string concatenation, which uses the current
            // culture. For example, DiscountRate 5.5m gives "%5.5%", so any date passed is matched
            // as text in that culture's format.
            object[] _ParamValue = new object[] {"%"+Code+"%","%"+CreateDate+"%","%"+EndDate+"%","%"+CustomerName+"%","%"+CustomerAddress+"%","%"+DiscountRate+"%","%"+Amount+"%","%"+Description+"%"};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteDataTable(myConnection, "spSearchAGREEMENT", _ParamName, _ParamValue);
        }

        /// <summary>
        /// Transaction version of Search, built with the same percent-wrapped parameters.
        /// </summary>
        public DataTable Search(SqlTransaction myTransaction,string Code,DateTime CreateDate,DateTime EndDate,string CustomerName,string CustomerAddress,decimal DiscountRate,decimal Amount,string Description) {
            string[] _ParamName = new string[] {"@Code","@CreateDate","@EndDate","@CustomerName","@CustomerAddress","@DiscountRate","@Amount","@Description"};
            object[] _ParamValue = new object[] {"%"+Code+"%","%"+CreateDate+"%","%"+EndDate+"%","%"+CustomerName+"%","%"+CustomerAddress+"%","%"+DiscountRate+"%","%"+Amount+"%","%"+Description+"%"};
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteDataTable(myTransaction, "spSearchAGREEMENT", _ParamName, _ParamValue);
        }

        #endregion Search
        #region LookUp
        /// <summary>
        /// Loads the rows used to fill combo boxes. AddCombo and AddComboAll rely on the table
        /// having ID and Code columns.
        /// </summary>
        public DataTable LookUp() {
            SqlHelper mySqlHelper = new SqlHelper();
            mySqlHelper.Error += new SqlHelper.ErrorEventHander(Error);
            return mySqlHelper.ExecuteDataTable("spLookUpAGREEMENT");
        }

        /// <summary>
        /// Reloads the lookup data on every call and then binds it.
        /// </summary>
        public void AddCombo(ComboBox combo) {
            AddCombo(combo,LookUp ());
        }

        /// <summary>
        /// Binds the combo through MyLib.TableToComboBox, using the table's ID and Code columns.
        /// </summary>
        public void AddCombo(ComboBox combo,DataTable dt) {
            MyLib.TableToComboBox(combo, dt, "ID", "Code");
        }

        /// <summary>
        /// Adds the first entry with MyParamaters.AllValue as its text.
        /// </summary>
        public void AddComboAll(ComboBox combo) {
            AddComboAll(combo,MyParamaters.AllValue);
        }

        /// <summary>
        /// Goes through AddComboAll as well, but with MyParamaters.DefaultValue as the first
        /// entry's text.
        /// </summary>
        public void AddComboDefault(ComboBox combo) {
            AddComboAll(combo, MyParamaters.DefaultValue);
        }

        /// <summary>
        /// Reloads the lookup table and adds one extra row whose ID is MyParamaters.EmptyValue and
        /// whose Code is the given text, then binds the table.
        /// </summary>
        public void AddComboAll(ComboBox combo,string text) {
            DataTable dt = new DataTable();
            dt=LookUp();
            // NewRow gives the extra row the lookup table's columns, which is why ID and Code can
            // be assigned by name.
            DataRow drow = dt.NewRow();
            drow["ID"] = MyParamaters.EmptyValue;
            drow["Code"] =text;
            // InsertAt 0 places the extra row ahead of the looked-up rows. For example, three
            // lookup rows produce four combo entries, with the extra entry first.
            dt.Rows.InsertAt(drow,0);
            MyLib.TableToComboBox(combo, dt, "ID", "Code");
        }
        #endregion LookUp
        #region Error
        /// <summary>
        /// Handler attached to SqlHelper.Error by the methods that subscribe it. It shows the
        /// exception message in a warning box and does not rethrow, so the caller sees only the
        /// method's false, null or 0 result.
        /// </summary>
        private void Error(object sender, SqlHelperException e) {
            XtraMessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion Error
    }
}
