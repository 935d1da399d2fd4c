/*
 * Maps one row of the AGREEMENT_DETAIL table onto private fields and moves it to and from SQL
 * Server through SqlHelper and named stored procedures, plus a few list, search and combo-box
 * helpers. Most operations come in three forms. One opens its own connection with SqlHelper.Open,
 * hands oSql.Connection to the connection form and closes it afterwards. One works on a connection
 * the caller has already opened. One runs inside the caller's SqlTransaction. Parameterless
 * overloads read or write the instance fields, so Get fills the same fields that Insert, Update,
 * UpdateByID and Delete later send back. Failures surface as boolean, zero or null results, with
 * message boxes from OnSqlError or from an IsShowWarning check, rather than as exceptions.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Perfect.Common;
using Perfect.Data.Helper;
using Perfect.Utils.Lib;

#endregion

namespace ERP.DraraNo
{
    /// <summary>
    /// Class AGREEMENT_DETAIL
    /// </summary>
    public class AGREEMENT_DETAIL
    {
        #region Members

        /// <summary>
        /// The key is held as text; Get writes it as the lowercase hyphenated form produced by
        /// Guid.ToString(), for example 36 characters such as
        /// "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx", and every ID parameter is sent as this string.
        /// </summary>
        private string _id = string.Empty;
        private System.String _agreementid = string.Empty;
        private System.String _product_id = string.Empty;
        private System.String _product_name = string.Empty;
        private System.String _stockid = string.Empty;
        private System.String _unit = string.Empty;
        /// <summary>
        /// Quantity and Sorted start at zero, and the string fields start as empty strings rather
        /// than null. A fresh instance inserted without SetData therefore sends empty strings and
        /// zeros, not DBNull.
        /// </summary>
        private decimal _quantity = 0;
        private System.Int64 _sorted = 0;

        #endregion Members

        #region Constructor

        /// <summary>
        /// Constructor AGREEMENT_DETAIL
        /// </summary>
        public AGREEMENT_DETAIL()
        {
        }

        /// <summary>
        /// Constructor AGREEMENT_DETAIL
        /// </summary>
        public AGREEMENT_DETAIL(System.String ID, System.String AgreementID, System.String Product_ID, System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity, System.Int64 Sorted)
        {
            // Assigns the same eight fields in the same order as SetData, with no checks. A null
            // argument is stored as null and later sent as a stored-procedure parameter unchanged.
            this._id = ID;
            this._agreementid = AgreementID;
            this._product_id = Product_ID;
            this._product_name = Product_Name;
            this._stockid = StockID;
            this._unit = Unit;
            this._quantity = Quantity;
            this._sorted = Sorted;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <param name="ID">The ID.</param>
        /// <param name="AgreementID">The agreement ID.</param>
        /// <param name="Product_ID">The product_ ID.</param>
        /// <param name="Product_Name">Name of the product_.</param>
        /// <param name="StockID">The stock ID.</param>
        /// <param name="Unit">The unit.</param>
        /// <param name="Quantity">The quantity.</param>
        /// <param name="Sorted">The sorted.</param>
        public void SetData(System.String ID, System.String AgreementID, System.String Product_ID, System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity, System.Int64 Sorted)
        {
            // Replaces every field in one call, so values loaded earlier by Get are all
            // overwritten. No argument is checked or trimmed here.
            this._id = ID;
            this._agreementid = AgreementID;
            this._product_id = Product_ID;
            this._product_name = Product_Name;
            this._stockid = StockID;
            this._unit = Unit;
            this._quantity = Quantity;
            this._sorted = Sorted;
        }

        #endregion Methods

        #region Propertys

        /// <summary>
        /// ID
        /// </summary>
        [System.ComponentModel.Category("Primary Key"),
        System.ComponentModel.DisplayName("ID")]
        public System.String ID
        {
            // The Category and DisplayName attributes group these properties when the object is
            // shown in a property grid. ID alone is placed under "Primary Key", and each property
            // simply exposes its backing field with no validation.
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// AgreementID
        /// </summary>
        [System.ComponentModel.Category("Column"),
        System.ComponentModel.DisplayName("AgreementID")]
        public System.String AgreementID
        {
            get { return this._agreementid; }
            set { this._agreementid = value; }
        }

        /// <summary>
        /// Product_ID
        /// </summary>
        [System.ComponentModel.Category("Column"),
        System.ComponentModel.DisplayName("Product_ID")]
        public System.String Product_ID
        {
            get { return this._product_id; }
            set { this._product_id = value; }
        }

        /// <summary>
        /// Product_Name
        /// </summary>
        [System.ComponentModel.Category("Column"),
        System.ComponentModel.DisplayName("Product_Name")]
        public System.String Product_Name
        {
            get { return this._product_name; }
            set { this._product_name = value; }
        }

        /// <summary>
        /// StockID
        /// </summary>
        [System.ComponentModel.Category("Column"),
        System.ComponentModel.DisplayName("StockID")]
        public System.String StockID
        {
            get { return this._stockid; }
            set { this._stockid = value; }
        }

        /// <summary>
        /// Unit
        /// </summary>
        [System.ComponentModel.Category("Column"),
        System.ComponentModel.DisplayName("Unit")]
        public System.String Unit
        {
            get { return this._unit; }
            set { this._unit = value; }
        }

        /// <summary>
        /// Quantity
        /// </summary>
        [System.ComponentModel.Category("Column"),
        System.ComponentModel.DisplayName("Quantity")]
        public decimal Quantity
        {
            get { return this._quantity; }
            set { this._quantity = value; }
        }

        /// <summary>
        /// Sorted
        /// </summary>
        [System.ComponentModel.Category("Column"),
        System.ComponentModel.DisplayName("Sorted")]
        public System.Int64 Sorted
        {
            // Sorted is sent by Insert and Update but not by UpdateByID, so that path cannot
            // change it.
            get { return this._sorted; }
            set { this._sorted = value; }
        }

        /// <summary>
        /// Product
        /// </summary>
        public string Product
        {
            // This fixed string is passed to SqlHelper.GenCode by the NewID overloads together
            // with the table name. Changing it changes what GenCode receives for this table.
            get { return "{B801E471-F310-4C63-9D4B-9E3E8F3433EB}"; }
        }

        /// <summary>
        /// AssemblyVersion
        /// </summary>
        public string AssemblyVersion
        {
            get { return "1.0.0.0"; }
        }

        /// <summary>
        /// Copyright
        /// </summary>
        public string Copyright
        {
            get { return "Copyright di Example Software."; }
        }

        #endregion Propertys

        #region GenCode Methods

        /// <summary>
        /// NewID
        /// </summary>
        public string NewID()
        {
            // Delegates with an empty key, so the result depends only on the table name and
            // Product.
            return NewID(string.Empty);
        }

        /// <summary>
        /// NewID
        /// </summary>
        public string NewID(string key)
        {
            // Runs GenCode outside any transaction. The returned string is not stored in _id; the
            // caller must assign it if it is to be used as the key.
            return SqlHelper.GenCode("AGREEMENT_DETAIL", this.Product, key);
        }

        /// <summary>
        /// NewID
        /// </summary>
        public string NewID(SqlTransaction myTransaction, string key)
        {
            // Passes the caller's transaction so that generating the code takes part in the same
            // unit of work as the inserts that follow.
            return SqlHelper.GenCode(myTransaction, "AGREEMENT_DETAIL", this.Product, key);
        }

        /// <summary>
        /// CreateKey
        /// </summary>
        public string CreateKey()
        {
            // Unlike NewID, the CreateKey overloads pass neither the table name nor Product, only
            // the key text.
            return CreateKey(string.Empty);
        }

        /// <summary>
        /// CreateKey
        /// </summary>
        public string CreateKey(string key)
        {
            return SqlHelper.GenCode(key);
        }

        /// <summary>
        /// CreateKey
        /// </summary>
        public string CreateKey(SqlTransaction myTransaction, string key)
        {
            // This is the transactional form of CreateKey(key); the parameterless transaction
            // overload below calls it with an empty key.
            return SqlHelper.GenCode(myTransaction, key);
        }

        /// <summary>
        /// CreateKey
        /// </summary>
        public string CreateKey(SqlTransaction myTransaction)
        {
            return SqlHelper.GenCode(myTransaction, string.Empty);
        }

        #endregion GenCode Methods

        #region Select Methods

        /// <summary>
        /// Exist
        /// </summary>
        public bool Exist()
        {
            // Checks the current _id, so ID must be set, or loaded by Get, before calling.
            return Exist(this._id);
        }

        /// <summary>
        /// Exist
        /// </summary>
        public bool Exist(SqlTransaction myTransaction)
        {
            return Exist(myTransaction, this._id);
        }

        /// <summary>
        /// Exist
        /// </summary>
        public bool Exist(string ID)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            // A failed open returns false, which the caller cannot tell apart from "no such row".
            // The message from OnSqlError is the only sign of the difference.
            if (oSql.Open() != MyConstant.MSG_OK)
                return false;

            // The connection is closed whether or not the row exists.
            if (Exist(oSql.Connection, ID))
            {
                oSql.Close();
                return true;
            }

            oSql.Close();
            return false;
        }

        /// <summary>
        /// Exist
        /// </summary>
        public bool Exist(SqlConnection myConnection, string ID)
        {
            // The result is true when AGREEMENT_DETAIL_EXIST returns at least one row, judged by
            // HasRows alone. Row contents are never read.
            bool result = false;
            string[] paramName = new[] 
                                     {
                                         "ID"
                                     };
            object[] paramValue = new object[] 
                                      {
                                          ID
                                      };
            SqlHelper oSql = new SqlHelper();
            // No OnSqlError handler is attached on this SqlHelper. A failure shows up as a null
            // reader and is reported below only when IsShowWarning is set.
            SqlDataReader myReader = oSql.ExecuteReader(myConnection, "AGREEMENT_DETAIL_EXIST", paramName, paramValue);
            if (myReader != null)
            {
                // The reader is closed before returning so that the shared connection can run the
                // next command.
                result = myReader.HasRows;
                myReader.Close();
            }
            else
            {
                oSql.Close();
                if (MyParamaters.IsShowWarning)
                {
                    XtraMessageBox.Show(oSql.Result, MyConstant.MSG_Caption,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                }
            }
            return result;
        }

        /// <summary>
        /// Exist
        /// </summary>
        public bool Exist(SqlTransaction myTransaction, string ID)
        {
            bool result = false;
            string[] paramName = new[] 
                                     {
                                         "ID"
                                     };
            object[] paramValue = new object[] 
                                      {
                                          ID
                                      };
            SqlHelper oSql = new SqlHelper();
            // Runs inside the caller's transaction, so the existence check sees rows written
            // earlier in that transaction.
            SqlDataReader myReader = oSql.ExecuteReader(myTransaction, "AGREEMENT_DETAIL_EXIST", paramName, paramValue);

            if (myReader != null)
            {
                result = myReader.HasRows;
                myReader.Close();
            }
            else
            {
                // A null reader rolls back the caller's transaction before returning false. A
                // caller that gets false here must not assume the transaction is still open to
                // commit.
                oSql.RollBack(myTransaction);
                if (MyParamaters.IsShowWarning)
                {
                    XtraMessageBox.Show(oSql.Result, MyConstant.MSG_Caption,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                }
            }
            return result;
        }

        /// <summary>
        /// Get AGREEMENT_DETAIL
        /// </summary>
        public bool Get()
        {
            // Reloads this instance using its own _id, overwriting every field that the stored
            // procedure returns.
            return Get(this._id);
        }

        /// <summary>
        /// Get AGREEMENT_DETAIL
        /// </summary>
        public bool Get(SqlConnection myConnection)
        {
            return Get(myConnection, this._id);
        }

        /// <summary>
        /// Get AGREEMENT_DETAIL
        /// </summary>
        public bool Get(SqlTransaction myTransaction)
        {
            return Get(myTransaction, this._id);
        }

        /// <summary>
        /// Get AGREEMENT_DETAIL
        /// </summary>
        public bool Get(string ID)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            // If the connection cannot be opened, false is returned and the fields are left
            // unchanged.
            if (oSql.Open() != MyConstant.MSG_OK)
                return false;

            // The connection is closed whether a row was loaded, missed or the read failed.
            if (Get(oSql.Connection, ID))
            {
                oSql.Close();
                return true;
            }

            oSql.Close();
            return false;
        }

        /// <summary>
        /// Get AGREEMENT_DETAIL
        /// </summary>
        public bool Get(SqlConnection myConnection, string ID)
        {
            bool result = false;
            string[] paramName = new[] 
                                     {
                                         "ID"
                                     };
            object[] paramValue = new object[] 
                                      {
                                          ID
                                      };
            SqlHelper oSql = new SqlHelper();
            // As with Exist, no error handler is attached. A failed command is detected only by
            // the null reader.
            SqlDataReader myReader = oSql.ExecuteReader(myConnection, "AGREEMENT_DETAIL_Get", paramName, paramValue);
            if (myReader != null)
            {
                // Each row read overwrites all fields, so if the procedure returns several rows
                // the last one wins. result becomes true only when at least one row is read; with
                // zero rows it stays false and the fields keep their earlier values.
                while (myReader.Read())
                {
                    // When the ID column is NULL, _id keeps its previous value instead of being
                    // blanked.
                    if (!myReader.IsDBNull(myReader.GetOrdinal("ID")))
                    {
                        // GetGuid requires the ID column to be a uniqueidentifier; any other
                        // column type makes it throw InvalidCastException.
                        this._id = myReader.GetGuid(myReader.GetOrdinal("ID")).ToString();
                    }
                    // A NULL column becomes an empty string, and other column types are turned
                    // into text by Convert.ToString.
                    this._agreementid = (System.String)(Convert.ToString(myReader["AgreementID"] == System.DBNull.Value ? string.Empty : myReader["AgreementID"]));
                    this._product_id = (System.String)(Convert.ToString(myReader["Product_ID"] == System.DBNull.Value ? string.Empty : myReader["Product_ID"]));
                    this._product_name = (System.String)(Convert.ToString(myReader["Product_Name"] == System.DBNull.Value ? string.Empty : myReader["Product_Name"]));
                    this._stockid = (System.String)(Convert.ToString(myReader["StockID"] == System.DBNull.Value ? string.Empty : myReader["StockID"]));
                    this._unit = (System.String)(Convert.ToString(myReader["Unit"] == System.DBNull.Value ? string.Empty : myReader["Unit"]));
                    // NULL Quantity and Sorted become zero. A boxed int 0 converts to 0m and 0L,
                    // so an empty column reads as 0 rather than failing.
                    this._quantity = (System.Decimal)(Convert.ToDecimal(myReader["Quantity"] == System.DBNull.Value ? (object)(0) : myReader["Quantity"]));
                    this._sorted = (System.Int64)(Convert.ToInt64(myReader["Sorted"] == System.DBNull.Value ? (object)(0) : myReader["Sorted"]));
                    result = true;
                }
                // The reader is closed before returning so that the caller's connection is free
                // for further commands.
                myReader.Close();
                myReader = null;
            }
            else
            {
                oSql.Close();
                if (MyParamaters.IsShowWarning)
                {
                    XtraMessageBox.Show(oSql.Result, MyConstant.MSG_Caption,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                }
            }
            return result;
        }

        /// <summary>
        /// Get AGREEMENT_DETAIL
        /// </summary>
        public bool Get(SqlTransaction myTransaction, string ID)
        {
            bool result = false;
            string[] paramName = new[] 
                                     {
                                         "ID"
                                     };
            object[] paramValue = new object[] 
                                      {
                                          ID
                                      };
            SqlHelper oSql = new SqlHelper();
            // This is the transactional twin of the connection form above. The field mapping is
            // identical, and only the failure path differs.
            SqlDataReader myReader = oSql.ExecuteReader(myTransaction, "AGREEMENT_DETAIL_Get", paramName, paramValue);

            if (myReader != null)
            {
                while (myReader.Read())
                {
                    if (!myReader.IsDBNull(myReader.GetOrdinal("ID")))
                    {
                        this._id = myReader.GetGuid(myReader.GetOrdinal("ID")).ToString();
                    }
                    this._agreementid = (System.String)(Convert.ToString(myReader["AgreementID"] == System.DBNull.Value ? string.Empty : myReader["AgreementID"]));
                    this._product_id = (System.String)(Convert.ToString(myReader["Product_ID"] == System.DBNull.Value ? string.Empty : myReader["Product_ID"]));
                    this._product_name = (System.String)(Convert.ToString(myReader["Product_Name"] == System.DBNull.Value ? string.Empty : myReader["Product_Name"]));
                    this._stockid = (System.String)(Convert.ToString(myReader["StockID"] == System.DBNull.Value ? string.Empty : myReader["StockID"]));
                    this._unit = (System.String)(Convert.ToString(myReader["Unit"] == System.DBNull.Value ? string.Empty : myReader["Unit"]));
                    this._quantity = (System.Decimal)(Convert.ToDecimal(myReader["Quantity"] == System.DBNull.Value ? (object)(0) : myReader["Quantity"]));
                    this._sorted = (System.Int64)(Convert.ToInt64(myReader["Sorted"] == System.DBNull.Value ? (object)(0) : myReader["Sorted"]));
                    result = true;
                }
                myReader.Close();
                myReader = null;
            }
            else
            {
                // A null reader rolls back the caller's transaction. After a false result, check
                // whether the transaction still exists before committing or rolling back again.
                oSql.RollBack(myTransaction);
                if (MyParamaters.IsShowWarning)
                {
                    XtraMessageBox.Show(oSql.Result, MyConstant.MSG_Caption,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns only six columns, without StockID or Sorted, for every detail row whose
        /// AgreementID matches. It uses a text command rather than a stored procedure and attaches
        /// no OnSqlError handler.
        /// </summary>
        public DataTable GetDetail(string id)
        {
            SqlHelper objSql = new SqlHelper();
            objSql.CommandType = CommandType.Text;
            DataTable dtResult = objSql.ExecuteDataTable(@"
            select ID, AgreementID,Product_ID,Product_Name,Unit, Quantity
            from AGREEMENT_DETAIL
            where AgreementID = '" + (id ?? string.Empty).Replace("'", "''") + "'");
            return dtResult;
        }

        #endregion Select Methods

        #region Insert Methods

        /// <summary>
        /// Insert AGREEMENT_DETAIL
        /// </summary>
        public bool Insert()
        {
            // Sends the current field values as they are. Nothing here generates or checks ID, so
            // it must already hold the intended key.
            return Insert(_id, _agreementid, _product_id, _product_name, _stockid, _unit, _quantity, _sorted);
        }

        /// <summary>
        /// Insert AGREEMENT_DETAIL
        /// </summary>
        public bool Insert(SqlTransaction myTransaction)
        {
            return Insert(myTransaction, _id, _agreementid, _product_id, _product_name, _stockid, _unit, _quantity, _sorted);
        }

        /// <summary>
        /// Insert AGREEMENT_DETAIL
        /// </summary>
        public bool Insert(SqlConnection myConnection)
        {
            return Insert(myConnection, _id, _agreementid, _product_id, _product_name, _stockid, _unit, _quantity, _sorted);
        }

        /// <summary>
        /// Insert AGREEMENT_DETAIL
        /// </summary>
        public bool Insert(System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity,
                            System.Int64 Sorted)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            // If opening fails, false is returned and no insert is attempted.
            if (oSql.Open() != MyConstant.MSG_OK)
                return false;

            // The connection is closed whether or not the insert succeeds.
            if (Insert(oSql.Connection, ID, AgreementID, Product_ID,
                   Product_Name, StockID, Unit, Quantity, Sorted))
            {
                oSql.Close();
                return true;
            }

            oSql.Close();
            return false;
        }

        /// <summary>
        /// Insert AGREEMENT_DETAIL
        /// </summary>
        public bool Insert(SqlConnection myConnection, System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity,
                            System.Int64 Sorted)
        {
            // Names and values are paired by position. For example, paramName[6] "Quantity" goes
            // with paramValue[6] Quantity, so any column added or moved must change both arrays at
            // the same index.
            string[] paramName = new[]
                                     {
                                         "ID", "AgreementID", "Product_ID",
                                         "Product_Name", "StockID", "Unit", "Quantity", "Sorted"
                                     };
            object[] paramValue = new object[]
                                      {
                                          ID, AgreementID, Product_ID,
                                         Product_Name, StockID, Unit, Quantity, Sorted
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            // Any result other than MyConstant.MSG_OK counts as failure. The attached OnSqlError
            // shows the error text before false is returned.
            if (oSql.ExecuteNonQuery(myConnection, "AGREEMENT_DETAIL_INSERT", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Insert AGREEMENT_DETAIL
        /// </summary>
        public bool Insert(SqlTransaction myTransaction, System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity,
                            System.Int64 Sorted)
        {
            string[] paramName = new[]
                                     {
                                         "ID", "AgreementID", "Product_ID",
                                         "Product_Name", "StockID", "Unit", "Quantity", "Sorted"
                                     };
            object[] paramValue = new object[]
                                      {
                                          ID, AgreementID, Product_ID,
                                         Product_Name, StockID, Unit, Quantity, Sorted
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            // The insert runs in the caller's transaction. Whether it is committed is left to the
            // code that owns myTransaction.
            if (oSql.ExecuteNonQuery(myTransaction, "AGREEMENT_DETAIL_INSERT", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        #endregion Insert Methods

        #region Update Methods

        /// <summary>
        /// Update AGREEMENT_DETAIL
        /// </summary>
        public bool Update()
        {
            // Sends all eight fields, including Sorted, to AGREEMENT_DETAIL_UPDATE, matched by the
            // ID held in _id.
            return Update(this._id, this._agreementid, this._product_id, this._product_name, this._stockid, this._unit, this._quantity, this._sorted);
        }

        /// <summary>
        /// Update AGREEMENT_DETAIL
        /// </summary>
        public bool Update(SqlConnection myConnection)
        {
            return Update(this._id, this._agreementid, this._product_id, this._product_name, this._stockid, this._unit, this._quantity, this._sorted);
        }

        /// <summary>
        /// Update AGREEMENT_DETAIL
        /// </summary>
        public bool Update(SqlTransaction myTransaction)
        {
            // Runs the full update inside the caller's transaction using the current field values.
            return Update(myTransaction, this._id, this._agreementid, this._product_id, this._product_name, this._stockid, this._unit, this._quantity, this._sorted);
        }

        /// <summary>
        /// Update AGREEMENT_DETAIL
        /// </summary>
        public bool Update(System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity,
                            System.Int64 Sorted)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            if (oSql.Open() != MyConstant.MSG_OK)
                return false;

            // The connection is closed whether or not the update succeeds.
            if (Update(oSql.Connection, ID, AgreementID, Product_ID,
                   Product_Name, StockID, Unit, Quantity, Sorted))
            {
                oSql.Close();
                return true;
            }

            oSql.Close();
            return false;
        }

        /// <summary>
        /// Update AGREEMENT_DETAIL
        /// </summary>
        public bool Update(SqlConnection myConnection, System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity,
                            System.Int64 Sorted)
        {
            // Keeps the same name and value order as the insert arrays, so both procedures receive
            // identical parameter sets.
            string[] paramName = new[]
                                     {
                                         "ID", "AgreementID", "Product_ID",
                                         "Product_Name", "StockID", "Unit", "Quantity", "Sorted"
                                     };
            object[] paramValue = new object[]
                                      {
                                          ID, AgreementID, Product_ID,
                                         Product_Name, StockID, Unit, Quantity, Sorted
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            // A non-OK result returns false after OnSqlError has shown the message. The result
            // does not reveal how many rows were changed.
            if (oSql.ExecuteNonQuery(myConnection, "AGREEMENT_DETAIL_UPDATE", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Update AGREEMENT_DETAIL
        /// </summary>
        public bool Update(SqlTransaction myTransaction, System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity,
                            System.Int64 Sorted)
        {
            string[] paramName = new[]
                                     {
                                         "ID", "AgreementID", "Product_ID",
                                         "Product_Name", "StockID", "Unit", "Quantity", "Sorted"
                                     };
            object[] paramValue = new object[]
                                      {
                                          ID, AgreementID, Product_ID,
                                         Product_Name, StockID, Unit, Quantity, Sorted
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            if (oSql.ExecuteNonQuery(myTransaction, "AGREEMENT_DETAIL_UPDATE", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Update By ID AGREEMENT_DETAIL
        /// </summary>
        public bool UpdateByID()
        {
            // Sends seven fields and leaves out Sorted, so any change to Sorted in memory is not
            // saved by this path.
            return UpdateByID(this._id, this._agreementid, this._product_id, this._product_name,
                              this._stockid, this._unit, this._quantity);
        }

        /// <summary>
        /// Update By ID AGREEMENT_DETAIL
        /// </summary>
        public bool UpdateByID(SqlConnection myConnection)
        {
            return UpdateByID(myConnection, this._id, this._agreementid, this._product_id, this._product_name,
                              this._stockid, this._unit, this._quantity);
        }

        /// <summary>
        /// Update By ID AGREEMENT_DETAIL
        /// </summary>
        public bool UpdateByID(SqlTransaction myTransaction)
        {
            return UpdateByID(myTransaction, this._id, this._agreementid, this._product_id, this._product_name,
                              this._stockid, this._unit, this._quantity);
        }

        /// <summary>
        /// Update By ID AGREEMENT_DETAIL
        /// </summary>
        public bool UpdateByID(System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            if (oSql.Open() != MyConstant.MSG_OK)
                return false;

            // The connection is closed whether or not the update succeeds.
            if (UpdateByID(oSql.Connection, ID, AgreementID, Product_ID,
                   Product_Name, StockID, Unit, Quantity))
            {
                oSql.Close();
                return true;
            }

            oSql.Close();
            return false;
        }

        /// <summary>
        /// Update By ID AGREEMENT_DETAIL
        /// </summary>
        public bool UpdateByID(SqlConnection myConnection, System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity)
        {
            // Both arrays hold seven entries with no Sorted. Adding a parameter here requires the
            // same change in AGREEMENT_DETAIL_UpdateByID.
            string[] paramName = new[]
                                     {
                                         "ID", "AgreementID", "Product_ID",
                                         "Product_Name", "StockID", "Unit", "Quantity"
                                     };
            object[] paramValue = new object[]
                                      {
                                          ID, AgreementID, Product_ID,
                                         Product_Name, StockID, Unit, Quantity
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            // Returns false only when the result is not MSG_OK; the number of affected rows is not
            // checked.
            if (oSql.ExecuteNonQuery(myConnection, "AGREEMENT_DETAIL_UpdateByID", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Update By ID AGREEMENT_DETAIL
        /// </summary>
        public bool UpdateByID(SqlTransaction myTransaction, System.String ID, System.String AgreementID, System.String Product_ID,
                            System.String Product_Name, System.String StockID, System.String Unit, decimal Quantity)
        {
            string[] paramName = new[]
                                     {
                                         "ID", "AgreementID", "Product_ID",
                                         "Product_Name", "StockID", "Unit", "Quantity"
                                     };
            object[] paramValue = new object[]
                                      {
                                          ID, AgreementID, Product_ID,
                                         Product_Name, StockID, Unit, Quantity
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            if (oSql.ExecuteNonQuery(myTransaction, "AGREEMENT_DETAIL_UpdateByID", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        #endregion Update Methods

        #region Delete Methods

        /// <summary>
        /// Delete AGREEMENT_DETAIL
        /// </summary>
        public bool Delete()
        {
            // Deletes by the current _id. The in-memory fields stay populated afterwards, so a
            // later Insert() would send the same values again.
            return Delete(this._id);
        }

        /// <summary>
        /// Delete AGREEMENT_DETAIL
        /// </summary>
        public bool Delete(SqlConnection myConnection)
        {
            return Delete(myConnection, this._id);
        }

        /// <summary>
        /// Delete AGREEMENT_DETAIL
        /// </summary>
        public bool Delete(SqlTransaction myTransaction)
        {
            return Delete(myTransaction, this._id);
        }

        /// <summary>
        /// Delete AGREEMENT_DETAIL
        /// </summary>
        public bool Delete(string ID)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            // A failed open returns false without attempting the delete.
            if (oSql.Open() != MyConstant.MSG_OK)
                return false;

            // The connection is closed whether or not the delete succeeds.
            if (Delete(oSql.Connection, ID))
            {
                oSql.Close();
                return true;
            }

            oSql.Close();
            return false;
        }

        /// <summary>
        /// Delete AGREEMENT_DETAIL
        /// </summary>
        public bool Delete(SqlConnection myConnection, string ID)
        {
            string[] paramName = new[] 
                                     {
                                         "ID"
                                     };
            object[] paramValue = new object[] 
                                      {
                                          ID
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            // Success means only that the procedure ran and returned MSG_OK; an ID with no
            // matching row is not reported separately.
            if (oSql.ExecuteNonQuery(myConnection, "AGREEMENT_DETAIL_DELETE", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Delete AGREEMENT_DETAIL
        /// </summary>
        public bool Delete(SqlTransaction myTransaction, string ID)
        {
            string[] paramName = new[] 
                                     {
                                         "ID"
                                     };
            object[] paramValue = new object[] 
                                      {
                                          ID
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            // The delete runs in the caller's transaction and leaves commit or rollback to its
            // owner.
            if (oSql.ExecuteNonQuery(myTransaction, "AGREEMENT_DETAIL_DELETE", paramName, paramValue) != MyConstant.MSG_OK)
            {
                return false;
            }
            return true;
        }

        #endregion Delete Methods

        #region List Methods

        /// <summary>
        /// GetList
        /// </summary>
        public DataTable GetList()
        {
            // Unlike Get and Count, no connection is opened here; the procedure name goes straight
            // to ExecuteDataTable.
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            return oSql.ExecuteDataTable("AGREEMENT_DETAIL_List");
        }

        /// <summary>
        /// GetList
        /// </summary>
        public DataTable GetList(SqlConnection myConnection)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            return oSql.ExecuteDataTable(myConnection, "AGREEMENT_DETAIL_List");
        }

        /// <summary>
        /// GetList
        /// </summary>
        public DataTable GetList(SqlTransaction myTransaction)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            return oSql.ExecuteDataTable(myTransaction, "AGREEMENT_DETAIL_List");
        }

        /// <summary>
        /// Count AGREEMENT_DETAIL
        /// </summary>
        public int Count()
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            // A failed open returns 0, which is the same value an empty table would give.
            if (oSql.Open() != MyConstant.MSG_OK)
                return 0;

            // The count is read before the connection is closed, so the value returned does not
            // depend on the open connection.
            int result = Count(oSql.Connection);
            oSql.Close();
            return result;
        }

        /// <summary>
        /// Count AGREEMENT_DETAIL
        /// </summary>
        public int Count(SqlConnection myConnection)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            return oSql.ExecuteScalar(myConnection, "AGREEMENT_DETAIL_Count", 0);
        }

        /// <summary>
        /// Count AGREEMENT_DETAIL
        /// </summary>
        public int Count(SqlTransaction myTransaction)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            return oSql.ExecuteScalar(myTransaction, "AGREEMENT_DETAIL_Count", 0);
        }

        /// <summary>
        /// Search AGREEMENT_DETAIL
        /// </summary>
        public DataTable Search(System.String Product_Name, System.String Unit, decimal Quantity)
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;

            // Returns null when the connection cannot be opened, so callers must check for null
            // before binding the result.
            if (oSql.Open() != MyConstant.MSG_OK)
                return null;

            // The connection opened here is passed on and closed once the table is filled.
            DataTable result = Search(oSql.Connection, Product_Name, Unit, Quantity);
            oSql.Close();
            return result;
        }

        /// <summary>
        /// Search AGREEMENT_DETAIL
        /// </summary>
        public DataTable Search(SqlConnection myConnection, System.String Product_Name, System.String Unit, decimal Quantity)
        {
            string[] paramName = new[]
                                     {
                                          "Product_Name", "Unit", "Quantity"
                                     };
            // Each value is wrapped in % for pattern matching. Quantity 5.5m becomes "%5.5%"
            // through the current culture's decimal format, which may use a comma instead of a
            // dot, and a null Product_Name becomes "%%" because concatenation treats null as
            // empty.
            object[] paramValue = new object[]
                                      {
                                          "%" + Product_Name + "%", "%" + Unit + "%", "%" + Quantity + "%"
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            return oSql.ExecuteDataTable(myConnection, "AGREEMENT_DETAIL_Search", paramName, paramValue);
        }

        /// <summary>
        /// Search AGREEMENT_DETAIL
        /// </summary>
        public DataTable Search(SqlTransaction myTransaction, System.String Product_Name, System.String Unit, decimal Quantity)
        {
            string[] paramName = new[]
                                     {
                                          "Product_Name", "Unit", "Quantity"
                                     };
            // Builds the same wildcard values as the connection form, so searches inside a
            // transaction match the same way.
            object[] paramValue = new object[]
                                      {
                                          "%" + Product_Name + "%", "%" + Unit + "%", "%" + Quantity + "%"
                                      };
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            return oSql.ExecuteDataTable(myTransaction, "AGREEMENT_DETAIL_Search", paramName, paramValue);
        }

        /// <summary>
        /// LookUp AGREEMENT_DETAIL
        /// </summary>
        public DataTable LookUp()
        {
            SqlHelper oSql = new SqlHelper();
            oSql.Error += OnSqlError;
            // Uses the same AGREEMENT_DETAIL_List procedure as GetList, so combo boxes show every
            // row that the list returns.
            return oSql.ExecuteDataTable("AGREEMENT_DETAIL_List");
        }

        /// <summary>
        /// AddCombo AGREEMENT_DETAIL
        /// </summary>
        public void AddCombo(ComboBox combo)
        {
            // Fetches the rows through LookUp and hands them to the two-argument overload.
            AddCombo(combo, LookUp());
        }

        /// <summary>
        /// AddCombo AGREEMENT_DETAIL
        /// </summary>
        public void AddCombo(ComboBox combo, DataTable dt)
        {
            // The table must contain ID and Product_Name columns, because these are the names
            // passed to TableToComboBox.
            MyLib.TableToComboBox(combo, dt, "ID", "Product_Name");
        }

        /// <summary>
        /// AddComboAll AGREEMENT_DETAIL
        /// </summary>
        public void AddComboAll(ComboBox combo)
        {
            // AddComboAll and AddComboDefault both go through the same overload and differ only in
            // the caption constant used for the first entry.
            AddComboAll(combo, MyConstant.MSG_COMBO_AllItem);
        }

        /// <summary>
        /// AddComboDefault AGREEMENT_DETAIL
        /// </summary>
        public void AddComboDefault(ComboBox combo)
        {
            AddComboAll(combo, MyConstant.MSG_COMBO_DefaultValue);
        }

        /// <summary>
        /// AddComboAll AGREEMENT_DETAIL
        /// </summary>
        public void AddComboAll(ComboBox combo, string text)
        {
            DataTable dt = new DataTable();

            dt = LookUp();

            // The new row follows LookUp's schema, so it can set ID and Product_Name only if the
            // List procedure returns those columns.
            DataRow newRow = dt.NewRow();

            // MSG_COMBO_AllKey is the marker value in the ID column. Code reading the selected
            // value can compare against this constant to tell the extra entry apart from a real
            // row.
            newRow["ID"] = MyConstant.MSG_COMBO_AllKey;
            newRow["Product_Name"] = text;

            // Inserting at position 0 makes the caption row the first combo entry, ahead of every
            // database row.
            dt.Rows.InsertAt(newRow, 0);

            MyLib.TableToComboBox(combo, dt, "ID", "Product_Name");
        }

        #endregion List Methods

        #region Event Handlers

        /// <summary>
        /// Shows a database error.
        /// </summary>
        private void OnSqlError(object sender, SqlHelperException ex)
        {
            // Every method that attaches this handler reports SqlHelper errors as a warning box
            // with the exception's message and MyConstant.MSG_Caption as the title. The calling
            // method still returns its own false, zero or null result.
            XtraMessageBox.Show(ex.Message, MyConstant.MSG_Caption,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        #endregion Event Handlers
    }
}
