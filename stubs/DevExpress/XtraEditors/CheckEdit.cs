// Stand-in for DevExpress.XtraEditors.CheckEdit: a check box whose EditValue is a bool.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox checkBox;

        public CheckEdit()
        {
            checkBox = new CheckBox();
            checkBox.Dock = DockStyle.Fill;
            checkBox.CheckedChanged += delegate { SetEditValue(checkBox.Checked, false); };
            HostInner(checkBox);
            Size = new Size(75, 19);
            EditValue = false;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            // A non-bool EditValue reads as unchecked here; DevExpress maps values through
            // Properties.ValueChecked and ValueUnchecked and has a grayed state.
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            if (CheckedChanged != null) CheckedChanged(this, e);
        }

        protected override void UpdateDisplay()
        {
            if (checkBox == null) return;
            checkBox.Checked = Checked;
        }

        protected override void OnPropertiesChanged()
        {
            if (checkBox == null) return;
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }
}
