// Stand-in for DevExpress.XtraEditors.TextEdit and MemoEdit: a text box whose text is the EditValue
// (parsed by the repository item: text, number or date) shown through DisplayFormat.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        readonly TextBox textBox;
        bool updating;

        public TextEdit()
        {
            textBox = new TextBox();
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += TextBoxTextChanged;
            HostInner(textBox);
            Size = new Size(100, 20);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        internal TextBox TextBox
        {
            get { return textBox; }
        }

        public override string Text
        {
            get { return textBox == null ? "" : textBox.Text; }
            set { EditValue = Properties.ParseText(value); }
        }

        // Typing sets the value; the text is left as typed until the editor is left.
        protected virtual void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            SetEditValue(Properties.ParseText(textBox.Text), false);
        }

        protected override void UpdateDisplay()
        {
            if (textBox == null) return;
            updating = true;
            textBox.Text = Properties.GetDisplayText(EditValue);
            updating = false;
        }

        protected override void OnPropertiesChanged()
        {
            if (textBox == null) return;
            textBox.CharacterCasing = Properties.CharacterCasing;
            textBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            textBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            base.OnPropertiesChanged();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateDisplay();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.AcceptsReturn = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }
}
