/*
 * Holds a typed DataSet with a single Fdebtpayment table whose one string column, ColumnName,
 * stores one name per row; AddFdebtpaymentRow adds them. Unlike the other sets, its table derives
 * from plain DataTable and no adapter fills it.
 */
using System.Data;

namespace Perfect.Sale.Core.PAYMENT.xfmPaymentImport
{
    /// <summary>The column names of the sheet that xfmImportPaymentdebt imports (AddFdebtpaymentRow).</summary>
    public class dsdebtpayment : DataSet
    {
        private readonly FdebtpaymentDataTable m_Fdebtpayment = new FdebtpaymentDataTable();

        public dsdebtpayment()
        {
            DataSetName = "dsdebtpayment";
            Tables.Add(m_Fdebtpayment);
        }

        public FdebtpaymentDataTable Fdebtpayment { get { return m_Fdebtpayment; } }

        public class FdebtpaymentDataTable : DataTable
        {
            public FdebtpaymentDataTable() : base("Fdebtpayment")
            {
                Columns.Add("ColumnName", typeof(string));
            }

            public DataRow AddFdebtpaymentRow(string ColumnName)
            {
                return Rows.Add(ColumnName);
            }
        }
    }
}
