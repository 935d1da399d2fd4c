using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;

namespace Perfect.Dictionary
{
    /// <summary>The layout the dictionary dialogs share: a read-only grid, captioned editors, OK and Cancel.</summary>
    internal static class Dialog
    {
        /// <summary>A read-only grid filling the form that shows the fields of table under their captions.</summary>
        internal static GridView Grid(Form form, DataTable table, string[] fields, string[] captions)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            for (int i = 0; i < fields.Length; i++)
            {
                GridColumn c = new GridColumn();
                c.FieldName = fields[i];
                c.Caption = captions[i];
                c.Width = 120;
                c.VisibleIndex = i;
                view.Columns.Add(c);
            }
            grid.DataSource = table;
            form.Controls.Add(grid);
            form.Size = new Size(640, 420);
            form.StartPosition = FormStartPosition.CenterParent;
            return view;
        }

        /// <summary>The editors one under another, each after its caption, with OK and Cancel (Cancel closes).</summary>
        internal static SimpleButton Fields(Form form, string[] captions, Control[] editors)
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.Padding = new Padding(8);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Text = captions[i];
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Left;
                editors[i].Dock = DockStyle.Fill;
                table.Controls.Add(label, 0, i);
                table.Controls.Add(editors[i], 1, i);
            }
            SimpleButton ok = new SimpleButton();
            SimpleButton cancel = new SimpleButton();
            ok.Text = "OK";
            cancel.Text = "Cancel";
            cancel.Click += delegate { form.Close(); };
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            form.Controls.Add(table);
            form.Controls.Add(buttons);
            form.ClientSize = new Size(420, editors.Length * 28 + 60);
            form.StartPosition = FormStartPosition.CenterParent;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            return ok;
        }

        /// <summary>A lookup listing table's rows by display, its EditValue the chosen row's value.</summary>
        internal static LookUpEdit Lookup(DataTable table, string value, string display)
        {
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.DataSource = table;
            edit.Properties.ValueMember = value;
            edit.Properties.DisplayMember = display;
            return edit;
        }

        /// <summary>Shows the editors' values without letting them change.</summary>
        internal static void ReadOnly(Control[] editors)
        {
            foreach (Control c in editors) ((BaseEdit)c).Properties.ReadOnly = true;
        }

        /// <summary>Text of an editor's value, trimmed ("" for none).</summary>
        internal static string Text(BaseEdit edit)
        {
            return Convert.ToString(edit.EditValue).Trim();
        }

        internal static void Warn(string text)
        {
            XtraMessageBox.Show(text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// A list to pick from (xfmCustomers, xfmProducts, xfmProviders): a read-only grid whose first field is the key.
    /// Double-click or Enter on a row hands its key to OnPicked, and closes the list when opened with closeOnSelect
    /// and OnPicked found the row.
    /// </summary>
    public abstract class PickList : XtraForm
    {
        private readonly bool m_CloseOnSelect;
        private string m_Key;
        private GridView gvList;

        protected PickList(bool closeOnSelect)
        {
            m_CloseOnSelect = closeOnSelect;
        }

        /// <summary>Shows the fields of table under their captions; the first field is the key.</summary>
        protected void List(DataTable table, string[] fields, string[] captions)
        {
            m_Key = fields[0];
            gvList = Dialog.Grid(this, table, fields, captions);
            gvList.DoubleClick += delegate { Pick(); };
        }

        /// <summary>Raises the list's ItemSelected with the row of this key; false when no such row is found.</summary>
        protected abstract bool OnPicked(string code);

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
            object code = gvList.GetFocusedRowCellValue(m_Key);
            if (code != null && OnPicked(code.ToString()) && m_CloseOnSelect) Close();
        }
    }

    /// <summary>
    /// Adds a partner (xfmCustomerAdd, xfmProviderAdd; Actions.Add, ADD) or shows one read-only (any other action):
    /// code, name, address, tax code, tel and email. OK checks that code and name are filled, then closes once Save succeeds.
    /// </summary>
    public abstract class PartnerAdd : XtraForm
    {
        private readonly TextEdit txtCode = new TextEdit();
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtAddress = new TextEdit();
        private readonly TextEdit txtTax = new TextEdit();
        private readonly TextEdit txtTel = new TextEdit();
        private readonly TextEdit txtEmail = new TextEdit();

        protected PartnerAdd(string text, Actions action, string code, string name, string address, string tax, string tel, string email)
        {
            Text = text;
            Control[] editors = new Control[] { txtCode, txtName, txtAddress, txtTax, txtTel, txtEmail };
            SimpleButton btnOK = Dialog.Fields(this, new string[] { "Code", "Name", "Address", "Tax code", "Tel", "Email" }, editors);
            btnOK.Click += new EventHandler(btnOK_Click);
            txtCode.EditValue = code;
            txtName.EditValue = name;
            txtAddress.EditValue = address;
            txtTax.EditValue = tax;
            txtTel.EditValue = tel;
            txtEmail.EditValue = email;
            if (action != Actions.Add && action != Actions.ADD)
            {
                Dialog.ReadOnly(editors);
                btnOK.Visible = false;
            }
        }

        /// <summary>Inserts the partner with these fields (code, name, address, tax code, tel, email) and raises Added; true on success.</summary>
        protected abstract bool Save(string[] fields);

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Dialog.Text(txtCode) == "" || Dialog.Text(txtName) == "")
            {
                Dialog.Warn("Enter the " + Text.ToLower() + "'s code and name.");
                return;
            }
            if (Save(new string[] { Dialog.Text(txtCode), Dialog.Text(txtName), Dialog.Text(txtAddress), Dialog.Text(txtTax),
                Dialog.Text(txtTel), Dialog.Text(txtEmail) })) Close();
        }
    }
}
