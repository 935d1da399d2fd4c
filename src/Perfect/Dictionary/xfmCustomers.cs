using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>
    /// The customers to pick from: double-click or Enter on a row raises ItemSelected with that customer (and closes the
    /// list when opened with closeOnSelect).
    /// </summary>
    public class xfmCustomers : XtraForm
    {
        public delegate void ItemSelectedEventHander(object sender, CUSTOMER e);
        public event ItemSelectedEventHander ItemSelected;

        private readonly bool m_CloseOnSelect;
        private readonly dsCustomer m_Data = new dsCustomer();
        private readonly GridView gvList;

        public xfmCustomers(bool closeOnSelect)
        {
            m_CloseOnSelect = closeOnSelect;
            Text = "Customers";
            CUSTOMERTableAdapter adapter = new CUSTOMERTableAdapter();
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            adapter.Fill(m_Data.CUSTOMER);
            gvList = Dialog.Grid(this, m_Data.CUSTOMER,
                new string[] { "Customer_ID", "CustomerName", "ARREAR_UNDUE" },
                new string[] { "Code", "Name", "Overdue debt" });
            gvList.DoubleClick += delegate { Pick(); };
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Pick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Pick()
        {
            object code = gvList.GetFocusedRowCellValue("Customer_ID");
            if (code == null) return;
            CUSTOMER item = new CUSTOMER();
            if (item.Get(code.ToString()) != "OK") return;
            if (ItemSelected != null) ItemSelected(this, item);
            if (m_CloseOnSelect) Close();
        }
    }
}
