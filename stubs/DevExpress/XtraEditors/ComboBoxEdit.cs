// Stand-in for DevExpress.XtraEditors.ComboBoxEdit: a text editor whose drop-down lists Properties.Items;
// EditValue is the chosen item (or the typed text).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            // Raised on every EditValue change here, typed text included; DevExpress raises them
            // when the selected item changes.
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
            if (SelectedValueChanged != null) SelectedValueChanged(this, e);
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox();
            list.Width = Math.Max(Width, 120);
            foreach (object item in Properties.Items) list.Items.Add(item);
            list.SelectedIndex = SelectedIndex;
            PopupList.Attach(list, Font, delegate { ClosePopup(list.SelectedItem, list.SelectedIndex >= 0); });
            return list;
        }
    }

    // Makes a list box in a drop-down choose with a click or Enter (Escape closes the drop-down unchosen).
    static class PopupList
    {
        public static void Attach(ListBox list, Font font, Action choose)
        {
            list.Font = font;
            list.IntegralHeight = false;
            // At most 12 rows show here; DevExpress sizes the list by Properties.DropDownRows.
            list.Height = Math.Min(Math.Max(list.Items.Count, 1), 12) * list.ItemHeight + 4;
            list.MouseClick += delegate { choose(); };
            list.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) choose();
            };
        }
    }
}
