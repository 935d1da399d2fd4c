// Stand-in for the DevExpress lookup repository items: a DataSource listed in a popup, EditValue holding the
// ValueMember of the chosen row and the editor showing its DisplayMember.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember = "";
        string displayMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList rows = ListBindingHelper.GetList(dataSource) as IBindingList;
                if (rows != null) rows.ListChanged -= RowsChanged;
                dataSource = value;
                rows = ListBindingHelper.GetList(dataSource) as IBindingList;
                if (rows != null) rows.ListChanged += RowsChanged;
                OnDataSourceChanged();
                OnPropertiesChanged();
            }
        }

        // Rows filled or changed after the value was set: the editors show the value's display text anew.
        void RowsChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertiesChanged();
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnPropertiesChanged(); }
        }

        public BestFitMode BestFitMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; }

        protected virtual void OnDataSourceChanged()
        {
        }

        // The rows of the DataSource (DataTable rows come as DataRowView).
        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            return ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        internal object GetMember(object row, string member)
        {
            if (row == null) return null;
            if (member == "") return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p != null ? p.GetValue(row) : null;
        }

        internal object GetRowValue(object row)
        {
            return GetMember(row, ValueMember);
        }

        internal string GetRowText(object row)
        {
            object text = GetMember(row, DisplayMember != "" ? DisplayMember : ValueMember);
            return text == null ? "" : text.ToString();
        }

        // The row whose ValueMember equals the value (compared as text when the types differ), or null.
        internal object FindRow(object value)
        {
            int i = FindIndex(value);
            return i >= 0 ? GetRows()[i] : null;
        }

        internal int FindIndex(object value)
        {
            if (value == null || value is DBNull) return -1;
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                object v = GetRowValue(rows[i]);
                if (v != null && (v.Equals(value) || v.ToString() == value.ToString())) return i;
            }
            return -1;
        }

        public override string GetDisplayText(object value)
        {
            object row = FindRow(value);
            if (row != null) return GetRowText(row);
            return value == null || value is DBNull ? NullText : value.ToString();
        }

        internal override object ParseText(string text)
        {
            foreach (object row in GetRows())
                if (GetRowText(row) == text) return GetRowValue(row);
            return null;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public SearchMode SearchMode { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }

        protected override BaseEdit NewEditor()
        {
            return new LookUpEdit();
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        GridView view;

        public RepositoryItemGridLookUpEdit()
        {
            View = new GridView();
        }

        // The grid view that the real suite shows in the popup. This stand-in's popup lists DisplayMember in a
        // list box; the view holds the DataSource's rows and its focused row follows the EditValue.
        public GridView View
        {
            get { return view; }
            set { view = value; OnDataSourceChanged(); }
        }

        protected override void OnDataSourceChanged()
        {
            if (view != null) view.LookupDataSource = DataSource;
        }

        protected override BaseEdit NewEditor()
        {
            return new GridLookUpEdit();
        }
    }
}
