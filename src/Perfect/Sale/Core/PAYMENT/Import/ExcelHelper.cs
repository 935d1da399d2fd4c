/*
 * Lets a user pick a legacy .xls workbook, reads its worksheet list, column schema and sheet rows
 * through the Jet OLE DB provider, and calls two stored procedures for the import. OpenFolder must
 * succeed first, because it stores the file path and the connection string that every read method
 * builds its own connection from. Each read opens a fresh connection and closes it itself, so no
 * connection is held between calls. The two static Update methods ignore the workbook state and go
 * through SqlHelper instead.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Perfect.Data.Helper;
using DevExpress.XtraEditors;

namespace Perfect.Sale.Core.PAYMENT
{
    public class ExcelHelper
    {
        /// <summary>
        /// Selects which schema OperateExcel fetches; any other value leaves the result null.
        /// </summary>
        private enum ExeclSheetNames
        {
            SheetsName = 1,
            ColumnsName = 2
        }

        public ExcelHelper()
        {
 
        }

        private string _txtPath;
        private string _connectionString;

        public string TxtPath
        {
            get { return _txtPath; }
        }

        /// <summary>
        /// 开启EXCEL文件的路径
        /// </summary>
        public void OpenFolder() 
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = "EXECL文件|*.xls";
                DialogResult result = openFile.ShowDialog();

                // On cancel both fields keep their previous values, so a later read still uses the
                // last chosen file, or a null connection string if none was ever chosen.
                if (result == DialogResult.OK)
                {
                    _txtPath = openFile.FileName;
                    // Excel 8.0 targets the .xls format. HDR=YES makes the first worksheet row
                    // supply column names. IMEX=1 makes Jet read columns with mixed types as text.
                    _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _txtPath + ";Extended Properties='Excel 8.0;HDR=YES;IMEX=1';";
                }
            }
            catch
            {
                XtraMessageBox.Show("打开文件路径失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// 获取EXCEL表名
        /// </summary>
        /// <returns></returns>
        public DataTable GetExcelSheetNames()
        {
            return OperateExcel(ExeclSheetNames.SheetsName);
        }


        /// <summary>
        /// 获取EXCEL表的列名
        /// </summary>
        /// <returns></returns>
        public DataTable GetExcelColumnNames()
        {
            return OperateExcel(ExeclSheetNames.ColumnsName);
        }



        /// <summary>
        /// 操作EXECL
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private DataTable OperateExcel(ExeclSheetNames ids)
        {
            OleDbConnection myConnection = null;
            DataTable dt = null;
            try
            {
                myConnection = new OleDbConnection(_connectionString);

                myConnection.Open();

                // Four null restrictions (catalog, schema, table, type) filter nothing. The Tables
                // schema therefore lists every sheet and named range, and the Columns schema lists
                // the columns of all of them, with TABLE_NAME telling them apart.
                Object[] restriction = new Object[4];
                switch (ids)
                {
                    case ExeclSheetNames.SheetsName:
                        dt = myConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restriction);
                        break;
                    case ExeclSheetNames.ColumnsName:
                        dt = myConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, restriction);
                        break;
                    default:
                        break;
                }

                return dt;
            }
            catch (Exception)
            {
                // Any failure, including a null connection string when no file was chosen, reaches
                // the caller only as a null result.
                return null;
            }
            finally
            {
                if (myConnection != null)
                {
                    myConnection.Close();
                    myConnection.Dispose();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }

        /// <summary>
        /// 获取EXCEL表的数据集
        /// </summary>
        /// <param name="sheetname">表名</param>
        /// <returns>DataTable</returns>
        public DataTable GetSheetData(string sheetname)
        {
            // Jet exposes each worksheet as its name followed by "$"; the sheet name is passed
            // in with that suffix, as the schema's TABLE_NAME gives it.
            string sql = "select * from [" + sheetname + "]";
            // Exceptions from opening the connection or filling the table are not caught here and
            // reach the caller.
            OleDbConnection myConnection = new OleDbConnection(_connectionString);
            myConnection.Open();
            OleDbCommand myCommand = new OleDbCommand(sql, myConnection);
            DataTable dataTable = new DataTable();
            OleDbDataAdapter adapter = new OleDbDataAdapter(myCommand);
            // Because of HDR=YES, the header row names the DataTable columns and each later
            // worksheet row becomes one DataRow.
            adapter.Fill(dataTable);          
            myConnection.Close();

            return dataTable;
        }
        /// <summary>
        /// 导入调用
        /// </summary>
        /// <returns></returns>
        public static string Update(string id, string productId, decimal salePrice, string userid)
        {
            string[] sqlText;
            object[] values;
            // Parameter names and values are matched by position, so both arrays must keep the
            // same order and length.
            sqlText = new string[] { "@id", "@productId", "@salePrice", "@userid" };
            values = new object[] { id, productId, salePrice, userid };

            SqlHelper helper = new SqlHelper();
            return helper.ExecuteNonQuery("sp_UpdateSaleprice", sqlText, values);
        }
        /// <summary>
        /// 导入调用
        /// </summary>
        /// <returns></returns>
        public static string Update()
        {
            SqlHelper helper = new SqlHelper();
            return helper.ExecuteNonQuery("sp_UpdateInvoicing");
        }
    }
}
