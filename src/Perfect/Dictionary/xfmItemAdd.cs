using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Perfect.Common;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsProviderTableAdapters;
using Perfect.Sale.Core.Common.DS.dsStockTableAdapters;
using Perfect.Sale.Core.Common.DS.dsUnitTableAdapters;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>
    /// Adds a product (Actions.Add, ADD), edits one (Edit, Editing, Editer: the code stays) or shows one read-only
    /// (any other action). OK checks that code and name are filled, saves through PRODUCT and raises Added.
    /// </summary>
    public class xfmItemAdd : XtraForm
    {
        public delegate void AddedEventHander(object sender, PRODUCT e);
        public event AddedEventHander Added;

        private readonly Actions m_Action;
        private readonly dsUnit m_Unit = new dsUnit();
        private readonly dsVAT m_VAT = new dsVAT();
        private readonly dsStock m_Stock = new dsStock();
        private readonly dsProvider m_Provider = new dsProvider();
        private readonly TextEdit txtCode = new TextEdit();
        private readonly TextEdit txtName = new TextEdit();
        private readonly SpinEdit spnType = new SpinEdit();
        private readonly LookUpEdit lkUnit;
        private readonly LookUpEdit lkVAT;
        private readonly CalcEdit calOrgPrice = new CalcEdit();
        private readonly CalcEdit calSalePrice = new CalcEdit();
        private readonly LookUpEdit lkStock;
        private readonly LookUpEdit lkProvider;
        private readonly SpinEdit spnExpiry = new SpinEdit();

        public xfmItemAdd(Actions action) : this(action, new PRODUCT())
        {
        }

        public xfmItemAdd(Actions action, PRODUCT item)
        {
            m_Action = action;
            Text = "Product";
            new UNITTableAdapter().Fill(m_Unit.UNIT);
            new STOCKTableAdapter().Fill(m_Stock.STOCK);
            new PROVIDERTableAdapter().Fill(m_Provider.PROVIDER);
            m_VAT.VAT.AddVATRow(0, fMain.VAT0);
            m_VAT.VAT.AddVATRow(1, fMain.VAT_1);
            m_VAT.VAT.AddVATRow(2, fMain.VAT_2);
            m_VAT.VAT.AddVATRow(3, fMain.VAT5);
            m_VAT.VAT.AddVATRow(4, fMain.VAT10);
            lkUnit = Dialog.Lookup(m_Unit.UNIT, "Unit_ID", "Unit_Name");
            lkVAT = Dialog.Lookup(m_VAT.VAT, "VAT_CODE", "VAT_NAME");
            lkStock = Dialog.Lookup(m_Stock.STOCK, "Stock_ID", "Stock_Name");
            lkProvider = Dialog.Lookup(m_Provider.PROVIDER, "Customer_ID", "CustomerName");

            Control[] editors = new Control[] { txtCode, txtName, spnType, lkUnit, lkVAT, calOrgPrice, calSalePrice, lkStock,
                lkProvider, spnExpiry };
            SimpleButton btnOK = Dialog.Fields(this, new string[] { "Code", "Name", "Type", "Unit", "VAT", "Purchase price",
                "Sale price", "Stock", "Supplier", "Expiry (days)" }, editors);
            btnOK.Click += new EventHandler(btnOK_Click);

            txtCode.EditValue = item.Product_ID;
            txtName.EditValue = item.Product_Name;
            spnType.Value = item.Product_Type_ID;
            lkUnit.EditValue = item.Unit;
            lkVAT.EditValue = item.VAT_ID;
            calOrgPrice.Value = item.Org_Price;
            calSalePrice.Value = item.Sale_Price;
            lkStock.EditValue = item.Provider_ID;
            lkProvider.EditValue = item.Customer_ID;
            spnExpiry.Value = item.ExpiryValue;

            if (IsEdit) txtCode.Properties.ReadOnly = true;
            else if (!IsAdd)
            {
                Dialog.ReadOnly(editors);
                btnOK.Visible = false;
            }
        }

        private bool IsAdd
        {
            get { return m_Action == Actions.Add || m_Action == Actions.ADD; }
        }

        private bool IsEdit
        {
            get { return m_Action == Actions.Edit || m_Action == Actions.Editing || m_Action == Actions.Editer; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Dialog.Text(txtCode) == "" || Dialog.Text(txtName) == "")
            {
                Dialog.Warn("Enter the product's code and name.");
                return;
            }
            PRODUCT item = new PRODUCT();
            item.Product_ID = Dialog.Text(txtCode);
            item.Product_Name = Dialog.Text(txtName);
            item.Product_Type_ID = (int)spnType.Value;
            item.Unit = Dialog.Text(lkUnit);
            item.VAT_ID = Dialog.Text(lkVAT) == "" ? 0 : Convert.ToInt32(lkVAT.EditValue);
            item.Org_Price = calOrgPrice.Value;
            item.Sale_Price = calSalePrice.Value;
            item.Provider_ID = Dialog.Text(lkStock);
            item.Customer_ID = Dialog.Text(lkProvider);
            item.ExpiryValue = (int)spnExpiry.Value;
            if (!(IsAdd ? item.Insert() : item.Update())) return;
            if (Added != null) Added(this, item);
            Close();
        }
    }
}
