// Stand-in for DevExpress.XtraEditors lookups (LookUpEdit, GridLookUpEdit): the drop-down lists the rows of
// Properties.DataSource by DisplayMember; EditValue holds the chosen row's ValueMember and the editor shows
// its DisplayMember. Typed text that is some row's display text chooses that row; cleared text clears the value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemLookUpEditBase();
        }

        public new RepositoryItemLookUpEditBase Properties
        {
            get { return (RepositoryItemLookUpEditBase)base.Properties; }
        }

        protected override void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (TextBox.Text == "" || Properties.ParseText(TextBox.Text) != null) base.TextBoxTextChanged(sender, e);
        }

        protected override Control CreatePopupControl()
        {
            string filter = TextBox.Text == Properties.GetDisplayText(EditValue) ? "" : TextBox.Text;
            List<object> rows = new List<object>();
            ListBox list = new ListBox();
            list.Width = Math.Max(Width, 160);
            foreach (object row in Properties.GetRows())
            {
                string text = Properties.GetRowText(row);
                bool match = Properties.PopupFilterMode == PopupFilterMode.StartsWith
                    ? text.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase)
                    : text.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
                if (!match) continue;
                rows.Add(row);
                list.Items.Add(text);
            }
            list.SelectedIndex = rows.IndexOf(Properties.FindRow(EditValue));
            PopupList.Attach(list, Font, delegate
            {
                if (list.SelectedIndex >= 0) ClosePopup(Properties.GetRowValue(rows[list.SelectedIndex]), true);
            });
            return list;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemLookUpEdit();
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }
    }

    /// <summary>
    /// The drop-down is the plain list of the base class here; DevExpress shows the rows in
    /// Properties.View, a grid.
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemGridLookUpEdit();
        }

        public new RepositoryItemGridLookUpEdit Properties
        {
            get { return (RepositoryItemGridLookUpEdit)base.Properties; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            int i = Properties.FindIndex(EditValue);
            // Uses the data-source index as the row handle; in DevExpress a handle matches it only
            // while the view is unsorted and unfiltered.
            if (i >= 0 && Properties.View != null) Properties.View.FocusedRowHandle = i;
            base.OnEditValueChanged(e);
        }
    }
}
