using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsProviderTableAdapters;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>
    /// The providers (suppliers) to pick from: double-click or Enter on a row raises ItemSelected with that provider (and closes
    /// the list when opened with closeOnSelect).
    /// </summary>
    public class xfmProviders : XtraForm
    {
        public delegate void ItemSelectedEventHander(object sender, PROVIDER e);
        public event ItemSelectedEventHander ItemSelected;

        private readonly bool m_CloseOnSelect;
        private readonly dsProvider m_Data = new dsProvider();
        private readonly GridView gvList;

        public xfmProviders(bool closeOnSelect)
        {
            m_CloseOnSelect = closeOnSelect;
            Text = "Providers";
            PROVIDERTableAdapter adapter = new PROVIDERTableAdapter();
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            adapter.Fill(m_Data.PROVIDER);
            gvList = Dialog.Grid(this, m_Data.PROVIDER,
                new string[] { "Customer_ID", "CustomerName" },
                new string[] { "Code", "Name" });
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
            PROVIDER item = new PROVIDER();
            if (item.Get(code.ToString()) != "OK") return;
            if (ItemSelected != null) ItemSelected(this, item);
            if (m_CloseOnSelect) Close();
        }
    }
}
