/*
 * Builds a two-field dialog for one STOCK record with Dialog.Fields; the code editor is locked in
 * every mode, and the OK handler passes only the trimmed name to the record's Update.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Perfect.Common;
using QuadeVex;

namespace Perfect.Dictionary
{
    /// <summary>
    /// Renames a stock (Actions.Edit, Editing, Editer; the code stays) or shows it read-only (any other action).
    /// OK checks that the name is filled and saves through STOCK.Update.
    /// </summary>
    public class xfmStockAdd : XtraForm
    {
        private readonly STOCK m_Item;
        private readonly TextEdit txtCode = new TextEdit();
        private readonly TextEdit txtName = new TextEdit();

        public xfmStockAdd(Actions action, STOCK item)
        {
            m_Item = item;
            Text = "Stock";
            Control[] editors = new Control[] { txtCode, txtName };
            SimpleButton btnOK = Dialog.Fields(this, new string[] { "Code", "Name" }, editors);
            btnOK.Click += new EventHandler(btnOK_Click);
            txtCode.EditValue = item.Stock_ID;
            txtName.EditValue = item.Stock_Name;
            // Locked even in the edit modes, so Update receives only the name and the code check
            // in btnOK_Click sees the loaded value.
            txtCode.Properties.ReadOnly = true;
            if (action != Actions.Edit && action != Actions.Editing && action != Actions.Editer)
            {
                Dialog.ReadOnly(editors);
                btnOK.Visible = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Dialog.Text(txtCode) == "" || Dialog.Text(txtName) == "")
            {
                Dialog.Warn("Enter the stock's code and name.");
                return;
            }
            // When Update returns false the dialog stays open, keeping the typed name for another
            // try.
            if (m_Item.Update(Dialog.Text(txtName))) Close();
        }
    }
}
