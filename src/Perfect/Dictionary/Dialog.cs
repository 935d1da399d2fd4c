using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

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
}
