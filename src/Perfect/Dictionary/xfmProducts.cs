using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>
    /// The products to pick from: double-click or Enter on a row raises ItemSelected with that product (and closes the
    /// list when opened with closeOnSelect).
    /// </summary>
    public class xfmProducts : XtraForm
    {
        public delegate void ItemSelectedEventHander(object sender, PRODUCT e);
        public event ItemSelectedEventHander ItemSelected;

        private readonly bool m_CloseOnSelect;
        private readonly dsPRODUCT m_Data = new dsPRODUCT();
        private readonly GridView gvList;

        public xfmProducts(bool closeOnSelect)
        {
            m_CloseOnSelect = closeOnSelect;
            Text = "Products";
            PRODUCTTableAdapter adapter = new PRODUCTTableAdapter();
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            adapter.Fill(m_Data.PRODUCT);
            gvList = Dialog.Grid(this, m_Data.PRODUCT,
                new string[] { "Product_ID", "Product_Name", "Unit", "Sale_Price", "Qty", "VEND_NAME" },
                new string[] { "Code", "Name", "Unit", "Sale price", "On hand", "Supplier" });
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
            object code = gvList.GetFocusedRowCellValue("Product_ID");
            if (code == null) return;
            PRODUCT item = new PRODUCT();
            if (item.Get(code.ToString()) != "OK") return;
            if (ItemSelected != null) ItemSelected(this, item);
            if (m_CloseOnSelect) Close();
        }
    }
}
