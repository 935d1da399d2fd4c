// Stand-in for DevExpress.XtraGrid.Columns: a grid column (field, caption, place, editor, format, sort, summary) and its collection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains }
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowSize = true;
            AllowMove = true;
            ShowInCustomizationForm = true;
        }

        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowMove { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn : Component
    {
        string fieldName = "";
        string caption = "";
        bool visible;
        int visibleIndex = -1;
        int width = 75;
        RepositoryItem columnEdit;
        ColumnSortOrder sortOrder;
        FixedStyle fixedStyle;

        public GridColumn()
        {
            Name = "";
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            AppearanceHeader = new AppearanceObject();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            SummaryItem = new GridColumnSummaryItem(this);
            UnboundExpression = "";
        }

        public string Name { get; set; }
        public string CustomizationCaption { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo GroupFormat { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }

        // The view whose Columns holds this column.
        internal ColumnView View { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        internal string GetCaption()
        {
            return caption != "" ? caption : fieldName;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = NextVisibleIndex();
                Changed();
            }
        }

        // Hidden columns have -1; a non-negative index shows the column at that place.
        int NextVisibleIndex()
        {
            int max = -1;
            if (View != null)
                foreach (GridColumn c in View.Columns)
                    if (c != this && c.visibleIndex > max) max = c.visibleIndex;
            return max + 1;
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            // Setting the index changes only this column, so two columns can share one index; the
            // suite instead shifts the other visible columns to make room.
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set { fixedStyle = value; Changed(); }
        }

        internal ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; if (View != null) View.SortChanged(); }
        }

        // The user resized the column: keep the width without rebuilding the grid.
        internal void SetWidthQuietly(int value)
        {
            width = value;
        }

        internal void SetSortQuietly(ColumnSortOrder value)
        {
            sortOrder = value;
        }

        void Changed()
        {
            if (View != null) View.ColumnsChanged();
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    public class GridColumnCollection : RangeCollection<GridColumn>
    {
        readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        // The column bound to this field (null when none).
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in this)
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        internal GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            Add(c);
            return c;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.View = null;
            base.ClearItems();
            view.ColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        internal GridColumn Column { get; private set; }
        internal ColumnSortOrder SortOrder { get; private set; }
    }

    // The view's sorting, kept in the columns' SortOrder; the first GroupCount entries are the group columns.
    public class GridColumnSortInfoCollection : RangeCollection<GridColumnSortInfo>
    {
        readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Only adding an entry sorts its column here: removing entries or clearing the collection
        /// leaves every column's SortOrder as it was, unlike the suite, where clearing the sort
        /// info clears the view's sorting.
        /// </summary>
        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            item.Column.SortOrder = item.SortOrder;
            view.SortChanged();
        }
    }
}
