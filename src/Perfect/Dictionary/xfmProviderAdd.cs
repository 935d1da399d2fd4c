using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Perfect.Common;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>
    /// Adds a provider (supplier; Actions.Add, ADD, or a provider to start from) or shows one read-only (any other action).
    /// OK checks that code and name are filled, saves through PROVIDER.Insert and raises Added.
    /// </summary>
    public class xfmProviderAdd : XtraForm
    {
        public delegate void AddedEventHander(object sender, PROVIDER e);
        public event AddedEventHander Added;

        private readonly TextEdit txtCode = new TextEdit();
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtAddress = new TextEdit();
        private readonly TextEdit txtTax = new TextEdit();
        private readonly TextEdit txtTel = new TextEdit();
        private readonly TextEdit txtEmail = new TextEdit();

        public xfmProviderAdd(Actions action) : this(action, new PROVIDER())
        {
        }

        public xfmProviderAdd(PROVIDER item) : this(Actions.Add, item)
        {
        }

        private xfmProviderAdd(Actions action, PROVIDER item)
        {
            Text = "Provider";
            Control[] editors = new Control[] { txtCode, txtName, txtAddress, txtTax, txtTel, txtEmail };
            SimpleButton btnOK = Dialog.Fields(this, new string[] { "Code", "Name", "Address", "Tax code", "Tel", "Email" }, editors);
            btnOK.Click += new EventHandler(btnOK_Click);
            txtCode.EditValue = item.Customer_ID;
            txtName.EditValue = item.CustomerName;
            txtAddress.EditValue = item.CustomerAddress;
            txtTax.EditValue = item.Tax;
            txtTel.EditValue = item.Tel;
            txtEmail.EditValue = item.Email;
            if (action != Actions.Add && action != Actions.ADD)
            {
                Dialog.ReadOnly(editors);
                btnOK.Visible = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Dialog.Text(txtCode) == "" || Dialog.Text(txtName) == "")
            {
                Dialog.Warn("Enter the provider's code and name.");
                return;
            }
            PROVIDER item = new PROVIDER(Dialog.Text(txtCode), 0, Dialog.Text(txtName), "", "", Dialog.Text(txtAddress), "", "",
                Dialog.Text(txtTax), Dialog.Text(txtTel), "", "", Dialog.Text(txtEmail), "", "", "", "", "", "", "", "", "", "", "",
                0, 0, "", true);
            if (!item.Insert()) return;
            if (Added != null) Added(this, item);
            Close();
        }
    }
}
