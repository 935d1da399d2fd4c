// Stand-in for DevExpress.XtraEditors.ListBoxControl: a list box whose SelectedValue is the selected item when it has no DataSource.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public new object SelectedValue
        {
            get { return DataSource == null ? SelectedItem : base.SelectedValue; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
