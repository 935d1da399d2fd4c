// Stand-in for DevExpress.XtraGrid.Views.Base: BaseView and ColumnView, which read and write the DataSource's rows by row handle and keep the focused row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum GridAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public ColumnViewOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool SummariesIgnoreNullValues { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public ColumnViewOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
        }

        public bool MultiSelect { get; set; }
        public bool InvertSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool UseNewCustomFilterDialog { get; set; }
    }

    public class ColumnViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class ColumnViewOptionsCustomization
    {
        public ColumnViewOptionsCustomization()
        {
            AllowFilter = true;
            AllowSort = true;
        }

        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
                DataSourceChanged();
            }
        }

        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event EventHandler DoubleClick;
        public event EventHandler Layout;

        internal bool IsInitializing
        {
            get { return initCount > 0 || (gridControl != null && gridControl.IsInitializing); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (--initCount == 0) DataSourceChanged();
        }

        // The grid's DataSource or DataMember changed (or the view was attached): re-read the rows.
        internal abstract void DataSourceChanged();

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(this, e);
        }

        internal void RaiseKeyPress(KeyPressEventArgs e)
        {
            if (KeyPress != null) KeyPress(this, e);
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown(this, e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            if (DoubleClick != null) DoubleClick(this, e);
        }

        internal void RaiseLayout()
        {
            if (Layout != null) Layout(this, EventArgs.Empty);
        }
    }

    public class ColumnView : BaseView
    {
        IList list;
        IBindingList notifier;
        PropertyDescriptorCollection props;
        object lookupSource;
        object pendingNew;
        int focusedRow = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        int groupCount;
        readonly Dictionary<GridColumn, DataTable> unboundTables = new Dictionary<GridColumn, DataTable>();

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatConditions = new StyleFormatConditionCollection();
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsSelection = new ColumnViewOptionsSelection();
            OptionsFilter = new ColumnViewOptionsFilter();
            OptionsNavigation = new ColumnViewOptionsNavigation();
            OptionsCustomization = new ColumnViewOptionsCustomization();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsSelection OptionsSelection { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        public ColumnViewOptionsNavigation OptionsNavigation { get; private set; }
        public ColumnViewOptionsCustomization OptionsCustomization { get; private set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;

        // ---- the rows

        // Rows for a view that no GridControl shows (a lookup editor's popup view): its editor sets them here.
        internal object LookupDataSource
        {
            get { return lookupSource; }
            set { lookupSource = value; DataSourceChanged(); }
        }

        internal override void DataSourceChanged()
        {
            if (IsInitializing) return;
            if (notifier != null) notifier.ListChanged -= OnListChanged;
            object source = GridControl != null ? GridControl.DataSource : lookupSource;
            list = ResolveList(source, GridControl != null ? GridControl.DataMember : "");
            props = list != null ? ListBindingHelper.GetListItemProperties(list) : null;
            notifier = list as IBindingList;
            if (notifier != null) notifier.ListChanged += OnListChanged;
            pendingNew = null;
            unboundTables.Clear();
            if (Columns.Count == 0 && props != null && GridControl != null)
                foreach (PropertyDescriptor p in props) Columns.AddField(p.Name).Visible = true;
            ApplySort();
            focusedRow = DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            OnDataChanged(true);
        }

        static IList ResolveList(object source, string member)
        {
            if (source == null) return null;
            if (source is BindingSource || source is DataView) return (IList)source;
            DataTable table = source as DataTable;
            DataSet set = source as DataSet;
            if (set != null)
                table = !string.IsNullOrEmpty(member) ? set.Tables[member] : (set.Tables.Count > 0 ? set.Tables[0] : null);
            if (table != null) return new DataView(table);
            IListSource ls = source as IListSource;
            if (ls != null) return ls.GetList();
            return source as IList;
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                props = ListBindingHelper.GetListItemProperties(list);
                unboundTables.Clear();
            }
            // The focused row stays on its row when rows before it come, go or move.
            if (e.ListChangedType == ListChangedType.ItemMoved && e.OldIndex == focusedRow) focusedRow = e.NewIndex;
            else if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex <= focusedRow) focusedRow++;
            else if (e.ListChangedType == ListChangedType.ItemDeleted && e.NewIndex < focusedRow) focusedRow--;
            if (pendingNew != null && list.IndexOf(pendingNew) < 0) pendingNew = null;
            if (focusedRow >= DataRowCount) focusedRow = DataRowCount - 1;
            if (focusedRow < 0 && focusedRow != GridControl.NewItemRowHandle) focusedRow = DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            if (pendingNew != null) focusedRow = list.IndexOf(pendingNew);
            OnDataChanged(false);
        }

        // The rows or their values changed: the view shows them again.
        internal virtual void OnDataChanged(bool columnsToo)
        {
        }

        // A column was added, removed, shown, hidden, moved or given another editor.
        internal virtual void ColumnsChanged()
        {
        }

        internal PropertyDescriptor GetProperty(string fieldName)
        {
            return props != null && !string.IsNullOrEmpty(fieldName) ? props.Find(fieldName, true) : null;
        }

        internal Type GetFieldType(GridColumn column)
        {
            // Only Decimal unbound columns get a typed result; Integer, DateTime, String and
            // Boolean unbound columns come out as object here, while DevExpress gives each unbound
            // column type its matching .NET type.
            if (column.UnboundType != UnboundColumnType.Bound)
                return column.UnboundType == UnboundColumnType.Decimal ? typeof(decimal) : typeof(object);
            PropertyDescriptor p = GetProperty(column.FieldName);
            return p != null ? p.PropertyType : typeof(object);
        }

        internal int DataRowCount
        {
            get { return list != null ? list.Count : 0; }
        }

        internal IEnumerable<int> AllDataRows()
        {
            for (int i = 0; i < DataRowCount; i++) yield return i;
        }

        internal object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < DataRowCount ? list[rowHandle] : null;
        }

        internal DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v != null ? v.Row : null;
        }

        internal DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRow);
        }

        // The index of the focused row in the DataSource's own list (its DataTable's rows for a table).
        public int GetFocusedDataSourceRowIndex()
        {
            object row = GetRow(focusedRow);
            DataRowView v = row as DataRowView;
            if (v != null) return v.Row.Table.Rows.IndexOf(v.Row);
            return row != null ? focusedRow : GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column != null ? GetRowCellValue(rowHandle, column.FieldName) : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            GridColumn column = Columns[fieldName];
            if (column != null && column.UnboundType != UnboundColumnType.Bound) return GetUnboundValue(column, row);
            PropertyDescriptor p = GetProperty(fieldName);
            return p != null ? p.GetValue(row) : null;
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRow, fieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetRowCellValue(rowHandle, column.FieldName, value);
        }

        // Writes the cell (a new-item row handle adds the row first) and raises CellValueChanged. Existing rows are
        // posted at once; a row added by AddNewRow stays pending until UpdateCurrentRow or the focus leaves it.
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (rowHandle == GridControl.NewItemRowHandle)
            {
                AddNewRow();
                rowHandle = focusedRow;
            }
            object row = GetRow(rowHandle);
            PropertyDescriptor p = GetProperty(fieldName);
            if (row == null || p == null || p.IsReadOnly) return;
            if (value == null && row is DataRowView) value = DBNull.Value;
            p.SetValue(row, value);
            if (row != pendingNew)
            {
                IEditableObject edit = row as IEditableObject;
                if (edit != null) edit.EndEdit();
            }
            GridColumn column = Columns[fieldName];
            if (column != null) RaiseCellValueChanged(CellValueChanged, rowHandle, column, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(focusedRow, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(focusedRow, fieldName, value);
        }

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value)
        {
            RaiseCellValueChanged(CellValueChanging, rowHandle, column, value);
        }

        void RaiseCellValueChanged(CellValueChangedEventHandler handler, int rowHandle, GridColumn column, object value)
        {
            if (handler != null) handler(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        // The value of an unbound column: its UnboundExpression worked out on the row's values.
        object GetUnboundValue(GridColumn column, object row)
        {
            // Only DataRowView rows get a value, and UnboundExpression is read with ADO.NET
            // DataColumn expression rules through a one-row scratch table per column; DevExpress
            // evaluates it with its own criteria language for any data source and raises
            // CustomUnboundColumnData for unbound columns without an expression.
            DataRowView v = row as DataRowView;
            if (v == null || column.UnboundExpression == "") return null;
            DataTable calc;
            if (!unboundTables.TryGetValue(column, out calc))
            {
                calc = new DataTable();
                foreach (DataColumn c in v.Row.Table.Columns)
                    if (c.Expression == "") calc.Columns.Add(c.ColumnName, c.DataType);
                try
                {
                    calc.Columns.Add("\u0001", GetFieldType(column), column.UnboundExpression);
                }
                catch (Exception)
                {
                    calc = null;
                }
                if (calc != null) calc.Rows.Add(calc.NewRow());
                unboundTables[column] = calc;
            }
            if (calc == null) return null;
            DataRow r = calc.Rows[0];
            foreach (DataColumn c in calc.Columns)
                if (c.Expression == "") r[c] = v[c.ColumnName];
            return r["\u0001"];
        }

        // ---- display text

        public string GetDisplayTextByColumnValue(GridColumn column, object value)
        {
            if (column == null) return value == null ? "" : value.ToString();
            if (column.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None && column.DisplayFormat.FormatString != "")
                return column.DisplayFormat.GetDisplayText(value);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return value == null || value is DBNull ? "" : value.ToString();
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return GetDisplayTextByColumnValue(column, GetRowCellValue(rowHandle, column));
        }

        // ---- focus

        public int FocusedRowHandle
        {
            get { return focusedRow; }
            set { SetFocusedRow(value, true); }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { focusedColumn = value; OnFocusChanged(); }
        }

        internal virtual bool IsValidHandle(int rowHandle)
        {
            // DevExpress treats group rows and the new-item row, which have negative handles, as
            // valid; this method accepts only data rows 0 to DataRowCount-1, so passing
            // NewItemRowHandle to SetFocusedRow returns before changing the focus.
            return rowHandle >= 0 && rowHandle < DataRowCount;
        }

        internal void SetFocusedRow(int rowHandle, bool moveGrid)
        {
            if (rowHandle >= DataRowCount && rowHandle >= 0) rowHandle = DataRowCount - 1;
            if (rowHandle == focusedRow || !IsValidHandle(rowHandle)) return;
            object target = GetRow(rowHandle);
            if (pendingNew != null && target != pendingNew)
            {
                CommitPending();
                if (target != null) rowHandle = list.IndexOf(target);
            }
            focusedRow = rowHandle;
            BindingSource bs = list as BindingSource;
            if (bs != null && focusedRow >= 0 && bs.Position != focusedRow) bs.Position = focusedRow;
            if (moveGrid) OnFocusChanged();
        }

        internal void SetFocusedColumn(GridColumn column)
        {
            focusedColumn = column;
        }

        // The view moves its grid's current cell to the focused row and column.
        internal virtual void OnFocusChanged()
        {
        }

        public void MoveBy(int delta)
        {
            int h = focusedRow < 0 ? 0 : focusedRow + delta;
            if (h < 0) h = 0;
            SetFocusedRow(h, true);
        }

        // ---- adding, posting and deleting rows

        public void AddNewRow()
        {
            CommitPending();
            IBindingList bl = list as IBindingList;
            if (bl == null || !bl.AllowNew) return;
            object row = bl.AddNew();
            pendingNew = row;
            focusedRow = list.IndexOf(row);
            OnDataChanged(false);
            OnFocusChanged();
        }

        // Posts the row added by AddNewRow; false (with the error on the row) when the data refuses it.
        internal bool CommitPending()
        {
            if (pendingNew == null) return true;
            object row = pendingNew;
            try
            {
                ICancelAddNew cancel = list as ICancelAddNew;
                int index = list.IndexOf(row);
                if (cancel != null && index >= 0) cancel.EndNew(index);
                IEditableObject edit = row as IEditableObject;
                if (edit != null) edit.EndEdit();
            }
            catch (Exception ex)
            {
                DataRowView v = row as DataRowView;
                if (v != null) v.Row.RowError = ex.Message;
                return false;
            }
            pendingNew = null;
            if (focusedRow >= 0 && GetRow(focusedRow) != row && list.IndexOf(row) >= 0) focusedRow = list.IndexOf(row);
            return true;
        }

        public bool UpdateCurrentRow()
        {
            OnCloseEditor();
            bool ok = CommitPending();
            OnDataChanged(false);
            return ok;
        }

        // The in-place editor (if one is open) posts its value and closes.
        internal virtual void OnCloseEditor()
        {
        }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (row == pendingNew)
            {
                pendingNew = null;
                ICancelAddNew cancel = list as ICancelAddNew;
                if (cancel != null) cancel.CancelNew(rowHandle);
                else list.RemoveAt(rowHandle);
            }
            else list.RemoveAt(rowHandle);
        }

        public virtual int[] GetSelectedRows()
        {
            // Only the focused row counts as selected in this method, whatever
            // OptionsSelection.MultiSelect says; DevExpress returns every selected row when
            // MultiSelect is on.
            return IsValidHandle(focusedRow) ? new int[] { focusedRow } : new int[0];
        }

        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            Array.Sort(rows);
            for (int i = rows.Length - 1; i >= 0; i--) DeleteRow(rows[i]);
        }

        public void ClearColumnsFilter()
        {
            // Clears a DataView's RowFilter, so rows filtered out by the data source itself
            // reappear; DevExpress clears only the view's own column filter and leaves the data
            // source's filter as set.
            DataView v = list as DataView;
            if (v != null && v.RowFilter != "") v.RowFilter = "";
        }

        // Marks a cell of the focused row (the whole row when column is null) with an error text.
        public void SetColumnError(GridColumn column, string errorText)
        {
            DataRow row = GetFocusedDataRow();
            if (row == null) return;
            if (column == null) row.RowError = errorText ?? "";
            else if (row.Table.Columns.Contains(column.FieldName)) row.SetColumnError(column.FieldName, errorText);
            OnDataChanged(false);
        }

        public void ClearColumnErrors()
        {
            DataRow row = GetFocusedDataRow();
            if (row != null) row.ClearErrors();
            OnDataChanged(false);
        }

        // The selected rows as tab-separated display text, one line per row.
        public void CopyToClipboard()
        {
            StringBuilder sb = new StringBuilder();
            List<GridColumn> columns = GetVisibleColumns();
            foreach (int h in GetSelectedRows())
            {
                for (int i = 0; i < columns.Count; i++)
                    sb.Append(i > 0 ? "\t" : "").Append(GetRowCellDisplayText(h, columns[i]));
                sb.AppendLine();
            }
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }

        // ---- columns, sorting, grouping

        // The shown columns in their order: left-fixed first, then by VisibleIndex, right-fixed last.
        internal virtual List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridColumn c in Columns)
                if (c.Visible) shown.Add(c);
            List<GridColumn> result = new List<GridColumn>(shown);
            result.Sort(delegate(GridColumn a, GridColumn b)
            {
                int r = FixedRank(a).CompareTo(FixedRank(b));
                if (r == 0) r = a.VisibleIndex.CompareTo(b.VisibleIndex);
                return r != 0 ? r : shown.IndexOf(a).CompareTo(shown.IndexOf(b));
            });
            return result;
        }

        static int FixedRank(GridColumn c)
        {
            return c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1;
        }

        internal int GroupCountCore
        {
            // Grouping here only sorts by the group columns and builds no group rows, whereas in
            // DevExpress group rows appear with negative row handles.
            get { return groupCount; }
            set { groupCount = value; SortChanged(); }
        }

        // The first GroupCount columns of SortInfo.
        internal List<GridColumn> GroupColumns
        {
            get
            {
                List<GridColumn> result = new List<GridColumn>();
                for (int i = 0; i < groupCount && i < SortInfo.Count; i++) result.Add(SortInfo[i].Column);
                return result;
            }
        }

        // Group columns first, then the other sorted columns (SortInfo order, then column order).
        internal List<GridColumn> GetSortedColumns()
        {
            List<GridColumn> result = GroupColumns;
            foreach (GridColumnSortInfo i in SortInfo)
                if (!result.Contains(i.Column) && i.Column.SortOrder != ColumnSortOrder.None) result.Add(i.Column);
            foreach (GridColumn c in Columns)
                if (!result.Contains(c) && c.SortOrder != ColumnSortOrder.None) result.Add(c);
            return result;
        }

        internal void SortChanged()
        {
            object focused = GetRow(focusedRow);
            ApplySort();
            if (focused != null && list.IndexOf(focused) >= 0) focusedRow = list.IndexOf(focused);
            OnDataChanged(true);
        }

        void ApplySort()
        {
            // Sorting writes the Sort of the DataView or BindingSource, so the data source itself
            // is reordered and row handles are its list positions; unbound columns and fields the
            // list lacks are skipped. DevExpress sorts inside the grid, leaves the data source's
            // sort untouched and can sort by unbound columns.
            if (list == null) return;
            DataView view = list as DataView;
            BindingSource bs = list as BindingSource;
            List<string> parts = new List<string>();
            foreach (GridColumn c in GetSortedColumns())
            {
                if (GetProperty(c.FieldName) == null || c.UnboundType != UnboundColumnType.Bound) continue;
                string name = view != null ? "[" + c.FieldName + "]" : c.FieldName;
                parts.Add(c.SortOrder == ColumnSortOrder.Descending ? name + " DESC" : name);
            }
            string sort = string.Join(",", parts.ToArray());
            if (view != null && view.Sort != sort) view.Sort = sort;
            if (bs != null && bs.SupportsSorting && (bs.Sort ?? "") != sort) bs.Sort = sort == "" ? null : sort;
        }

        // ---- summaries

        internal object CalcSummary(SummaryItemType type, string fieldName, IEnumerable<int> rows)
        {
            // OptionsBehavior.SummariesIgnoreNullValues is not read: Count always counts every
            // row, null cells included, and Min, Max, Sum and Average always skip null and DBNull
            // cells; in DevExpress that option decides whether Count includes null values.
            int all = 0, count = 0;
            decimal sum = 0;
            object min = null, max = null;
            foreach (int h in rows)
            {
                all++;
                object v = GetRowCellValue(h, fieldName);
                if (v == null || v is DBNull) continue;
                count++;
                if (type == SummaryItemType.Sum || type == SummaryItemType.Average)
                {
                    decimal d;
                    if (v is IConvertible && decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture),
                        System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d)) sum += d;
                }
                if (min == null || Comparer.Default.Compare(v, min) < 0) min = v;
                if (max == null || Comparer.Default.Compare(v, max) > 0) max = v;
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count > 0 ? sum / count : 0m;
                case SummaryItemType.Count: return all;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
            }
            return null;
        }
    }
}
