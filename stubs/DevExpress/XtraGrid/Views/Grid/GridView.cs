// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: shows the view's rows in the GridControl's DataGridView and edits cells with the columns' repository editors.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowGroupPanel = true;
            ShowIndicator = true;
            ShowColumnHeaders = true;
            ColumnAutoWidth = true;
            ShowBands = true;
        }

        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowBands { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool ExpandAllDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
    }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            ColumnFilterButton = new AppearanceObject();
            ColumnFilterButtonActive = new AppearanceObject();
            Empty = new AppearanceObject();
            EvenRow = new AppearanceObject();
            FilterCloseButton = new AppearanceObject();
            FilterPanel = new AppearanceObject();
            FixedLine = new AppearanceObject();
            FocusedCell = new AppearanceObject();
            FocusedRow = new AppearanceObject();
            FooterPanel = new AppearanceObject();
            GroupButton = new AppearanceObject();
            GroupFooter = new AppearanceObject();
            GroupPanel = new AppearanceObject();
            GroupRow = new AppearanceObject();
            HeaderPanel = new AppearanceObject();
            HideSelectionRow = new AppearanceObject();
            HorzLine = new AppearanceObject();
            OddRow = new AppearanceObject();
            Preview = new AppearanceObject();
            Row = new AppearanceObject();
            RowSeparator = new AppearanceObject();
            SelectedRow = new AppearanceObject();
            VertLine = new AppearanceObject();
        }

        public AppearanceObject ColumnFilterButton { get; private set; }
        public AppearanceObject ColumnFilterButtonActive { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject FilterCloseButton { get; private set; }
        public AppearanceObject FilterPanel { get; private set; }
        public AppearanceObject FixedLine { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupButton { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject GroupPanel { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject Preview { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject RowSeparator { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject VertLine { get; private set; }
    }

    public class GridViewPrintAppearances
    {
        public GridViewPrintAppearances()
        {
            FilterPanel = new AppearanceObject();
        }

        public AppearanceObject FilterPanel { get; private set; }
    }

    // What a row indicator shows; a handler may change DisplayText.
    public class IndicatorCellInfo
    {
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Info = new IndicatorCellInfo();
            Info.DisplayText = "";
        }

        public int RowHandle { get; private set; }
        public IndicatorCellInfo Info { get; private set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridView : ColumnView
    {
        // A group row: the rows (handles) whose group column holds Value.
        class GroupRow
        {
            public GridColumn Column;
            public object Value;
            public int Level;
            public List<int> Rows = new List<int>();
        }

        readonly List<int> display = new List<int>();
        readonly List<GroupRow> groups = new List<GroupRow>();
        GridControl attached;
        bool syncing, refreshPosted, columnsDirty;
        int inGridEvent;
        BaseEdit editor;
        int editorRow;
        GridColumn editorColumn;
        Control editingControl;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsDetail = new GridOptionsDetail();
            OptionsPrint = new GridOptionsPrint();
            Appearance = new GridViewAppearances();
            AppearancePrint = new GridViewPrintAppearances();
            GroupSummary = new GridGroupSummaryItemCollection();
            GroupPanelText = "";
            GroupFormat = "{0}: [#image]{1} {2}";
            NewItemRowText = "";
            IndicatorWidth = -1;
        }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridViewPrintAppearances AppearancePrint { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; }
        public string VertScrollTipFieldName { get; set; }
        public string PreviewFieldName { get; set; }
        public int IndicatorWidth { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public int GroupCount
        {
            get { return GroupCountCore; }
            set { GroupCountCore = value; }
        }

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;

        bool ShowsNewItemRow
        {
            get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None && CanEdit(null); }
        }

        // Data rows (and the new-item row when the view shows one).
        public int RowCount
        {
            get { return DataRowCount + (ShowsNewItemRow ? 1 : 0); }
        }

        internal override bool IsValidHandle(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return ShowsNewItemRow;
            if (rowHandle < 0) return rowHandle >= -groups.Count;
            return base.IsValidHandle(rowHandle);
        }

        bool CanEdit(GridColumn column)
        {
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly) return false;
            return column == null || (column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly);
        }

        // The repository item that edits (or shows) a cell: the column's ColumnEdit unless a handler picks another.
        internal RepositoryItem GetCellEdit(int rowHandle, GridColumn column, bool forEditing)
        {
            if (CustomRowCellEdit == null && (!forEditing || CustomRowCellEditForEditing == null)) return column.ColumnEdit;
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            if (CustomRowCellEdit != null) CustomRowCellEdit(this, e);
            if (forEditing && CustomRowCellEditForEditing != null) CustomRowCellEditForEditing(this, e);
            return e.RepositoryItem;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            int rowHandle;
            GridColumn column;
            GridHitTest hit = HitTest(point, out rowHandle, out column);
            return new GridHitInfo(hit, point, rowHandle, column);
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        public override int[] GetSelectedRows()
        {
            if (attached == null || !OptionsSelection.MultiSelect) return base.GetSelectedRows();
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in attached.Grid.SelectedRows)
                if (r.Index < display.Count && display[r.Index] >= 0) rows.Add(display[r.Index]);
            if (rows.Count == 0) return base.GetSelectedRows();
            rows.Sort();
            return rows.ToArray();
        }

        public void SelectAll()
        {
            if (attached != null && OptionsSelection.MultiSelect) attached.Grid.SelectAll();
        }

        // ---- the grid

        internal void Attach()
        {
            attached = GridControl;
            DataGridView g = attached.Grid;
            g.VirtualMode = true;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.AllowUserToResizeRows = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            g.BackgroundColor = SystemColors.Window;
            g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed += OnCellValuePushed;
            g.CellFormatting += OnCellFormatting;
            g.CellPainting += OnCellPainting;
            g.RowPostPaint += OnRowPostPaint;
            g.CellErrorTextNeeded += OnCellErrorTextNeeded;
            g.RowErrorTextNeeded += OnRowErrorTextNeeded;
            g.CellBeginEdit += OnCellBeginEdit;
            g.CellClick += OnCellClick;
            g.EditingControlShowing += OnEditingControlShowing;
            g.CellEndEdit += OnCellEndEdit;
            g.DataError += OnDataError;
            g.CurrentCellChanged += OnCurrentCellChanged;
            g.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            g.ColumnWidthChanged += OnGridLayout;
            g.Scroll += OnGridScroll;
            g.MouseDown += OnGridMouseDown;
            g.DoubleClick += OnGridDoubleClick;
            g.KeyDown += OnGridKeyDown;
            g.KeyPress += OnGridKeyPress;
            g.HandleCreated += OnGridHandleCreated;
            attached.Grid.DialogKey = OnDialogKey;
            attached.Footer.Paint += OnFooterPaint;
            attached.GroupPanel.MouseDown += OnGridMouseDown;
            attached.Footer.MouseDown += OnGridMouseDown;
            columnsDirty = true;
        }

        internal void Detach()
        {
            if (attached == null) return;
            CloseEditor(false);
            DataGridView g = attached.Grid;
            g.CellValueNeeded -= OnCellValueNeeded;
            g.CellValuePushed -= OnCellValuePushed;
            g.CellFormatting -= OnCellFormatting;
            g.CellPainting -= OnCellPainting;
            g.RowPostPaint -= OnRowPostPaint;
            g.CellErrorTextNeeded -= OnCellErrorTextNeeded;
            g.RowErrorTextNeeded -= OnRowErrorTextNeeded;
            g.CellBeginEdit -= OnCellBeginEdit;
            g.CellClick -= OnCellClick;
            g.EditingControlShowing -= OnEditingControlShowing;
            g.CellEndEdit -= OnCellEndEdit;
            g.DataError -= OnDataError;
            g.CurrentCellChanged -= OnCurrentCellChanged;
            g.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            g.ColumnWidthChanged -= OnGridLayout;
            g.Scroll -= OnGridScroll;
            g.MouseDown -= OnGridMouseDown;
            g.DoubleClick -= OnGridDoubleClick;
            g.KeyDown -= OnGridKeyDown;
            g.KeyPress -= OnGridKeyPress;
            g.HandleCreated -= OnGridHandleCreated;
            attached.Grid.DialogKey = null;
            attached.Footer.Paint -= OnFooterPaint;
            attached.GroupPanel.MouseDown -= OnGridMouseDown;
            attached.Footer.MouseDown -= OnGridMouseDown;
            syncing = true;
            g.RowCount = 0;
            g.Columns.Clear();
            syncing = false;
            attached = null;
        }

        internal override void ColumnsChanged()
        {
            columnsDirty = true;
            OnDataChanged(false);
        }

        // Redraws at once, or when a handler of the grid's own events made the change, once that event is done
        // (the grid refuses a new row count while it raises them).
        internal override void OnDataChanged(bool columnsToo)
        {
            if (columnsToo) columnsDirty = true;
            if (attached == null || IsInitializing) return;
            if (inGridEvent == 0 || !attached.Grid.IsHandleCreated)
            {
                RefreshGrid();
                return;
            }
            if (refreshPosted) return;
            refreshPosted = true;
            attached.Grid.BeginInvoke(new MethodInvoker(RefreshGrid));
        }

        void RefreshGrid()
        {
            refreshPosted = false;
            if (attached == null) return;
            DataGridView g = attached.Grid;
            syncing = true;
            try
            {
                BuildDisplay();
                int rows = display.Count;
                if ((columnsDirty || g.RowCount != rows) && g.IsCurrentCellInEditMode && !g.EndEdit()) g.CancelEdit();
                if (columnsDirty) BuildColumns(g);
                if (g.Columns.Count == 0) rows = 0;
                if (g.RowCount != rows) g.RowCount = rows;
                bool editable = CanEdit(null);
                g.ReadOnly = !editable;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                if (IndicatorWidth > 0) g.RowHeadersWidth = IndicatorWidth;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                List<GridColumn> groupColumns = GroupColumns;
                List<string> captions = new List<string>();
                foreach (GridColumn c in groupColumns) captions.Add(c.GetCaption());
                attached.GroupPanel.Visible = OptionsView.ShowGroupPanel;
                attached.GroupPanel.Text = captions.Count > 0 ? string.Join("  >  ", captions.ToArray())
                    : GroupPanelText != "" ? GroupPanelText : "Drag a column header here to group by that column";
                attached.Footer.Visible = OptionsView.ShowFooter;
                SyncCurrentCell();
                g.Invalidate();
                attached.Footer.Invalidate();
            }
            finally
            {
                syncing = false;
            }
        }

        void BuildColumns(DataGridView g)
        {
            columnsDirty = false;
            CloseEditor(true);
            g.RowCount = 0;
            g.Columns.Clear();
            List<GridColumn> groupColumns = GroupColumns;
            foreach (GridColumn c in GetVisibleColumns())
            {
                if (groupColumns.Contains(c)) continue;
                Type type = GetFieldType(c);
                DataGridViewColumn dc = type == typeof(bool) && c.ColumnEdit == null
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.Name = c.Name;
                dc.HeaderText = c.GetCaption();
                dc.Tag = c;
                dc.ValueType = type;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.ReadOnly = !CanEdit(c);
                dc.Width = Math.Max(c.Width, 20);
                if (OptionsView.ColumnAutoWidth) dc.FillWeight = Math.Max(c.Width, 20);
                dc.AutoSizeMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
                if (c.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                g.Columns.Add(dc);
                if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
            }
        }

        void BuildDisplay()
        {
            display.Clear();
            groups.Clear();
            List<GridColumn> groupColumns = GroupColumns;
            List<int> all = new List<int>(AllDataRows());
            if (ShowsNewItemRow && OptionsView.NewItemRowPosition == NewItemRowPosition.Top) display.Add(GridControl.NewItemRowHandle);
            if (groupColumns.Count == 0) display.AddRange(all);
            else AddGroups(all, groupColumns, 0);
            if (ShowsNewItemRow && OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom) display.Add(GridControl.NewItemRowHandle);
        }

        // Rows are sorted by the group columns, so equal values are next to each other.
        void AddGroups(List<int> rows, List<GridColumn> groupColumns, int level)
        {
            GridColumn column = groupColumns[level];
            GroupRow current = null;
            List<GroupRow> made = new List<GroupRow>();
            foreach (int h in rows)
            {
                object value = GetRowCellValue(h, column);
                if (current == null || !Equals(current.Value, value))
                {
                    current = new GroupRow { Column = column, Value = value, Level = level };
                    made.Add(current);
                }
                current.Rows.Add(h);
            }
            foreach (GroupRow gr in made)
            {
                groups.Add(gr);
                display.Add(-groups.Count);
                if (level + 1 < groupColumns.Count) AddGroups(gr.Rows, groupColumns, level + 1);
                else display.AddRange(gr.Rows);
            }
        }

        string GetGroupRowText(GroupRow gr)
        {
            string value = gr.Column.GroupFormat.FormatType != FormatType.None
                ? gr.Column.GroupFormat.GetDisplayText(gr.Value) : GetDisplayTextByColumnValue(gr.Column, gr.Value);
            List<string> sums = new List<string>();
            foreach (GridSummaryItem item in GroupSummary)
                sums.Add(item.GetDisplayText(CalcSummary(item.SummaryType, item.FieldName, gr.Rows)));
            // The [#image] placeholder is dropped, so a group row shows no image; in XtraGrid that
            // placeholder marks where the group row's image is drawn. With the default format, {0}
            // takes the column caption, {1} the group value and {2} the group summaries joined by
            // spaces.
            string format = (GroupFormat ?? "").Replace("[#image]", "");
            try
            {
                return string.Format(format, gr.Column.GetCaption(), value, string.Join(" ", sums.ToArray()));
            }
            catch (FormatException)
            {
                return format;
            }
        }

        int HandleAt(int gridRow)
        {
            return gridRow >= 0 && gridRow < display.Count ? display[gridRow] : GridControl.InvalidRowHandle;
        }

        GridColumn ColumnAt(int gridColumn)
        {
            return attached != null && gridColumn >= 0 && gridColumn < attached.Grid.Columns.Count
                ? attached.Grid.Columns[gridColumn].Tag as GridColumn : null;
        }

        // Moves the grid's current cell to the focused row and column.
        void SyncCurrentCell()
        {
            DataGridView g = attached.Grid;
            int row = display.IndexOf(FocusedRowHandle);
            if (row < 0 || g.Columns.Count == 0 || g.RowCount == 0 || !g.IsHandleCreated) return;
            int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : 0;
            for (int i = 0; i < g.Columns.Count; i++)
                if (FocusedColumn != null && g.Columns[i].Tag == FocusedColumn) col = i;
            if (col >= g.Columns.Count) col = 0;
            if (g.CurrentCell != null && g.CurrentCell.RowIndex == row && g.CurrentCell.ColumnIndex == col) return;
            bool was = syncing;
            syncing = true;
            try
            {
                g.CurrentCell = g[col, row];
            }
            catch (InvalidOperationException)
            {
            }
            syncing = was;
        }

        internal override void OnFocusChanged()
        {
            if (attached == null) return;
            CloseEditor(true);
            if (refreshPosted || !attached.Grid.IsHandleCreated) return;
            SyncCurrentCell();
        }

        // The grid picks its own current cell when it is shown: the view's focus is put back once that is done.
        void OnGridHandleCreated(object sender, EventArgs e)
        {
            refreshPosted = true;
            attached.Grid.BeginInvoke(new MethodInvoker(RefreshGrid));
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || refreshPosted || attached.Grid.CurrentCell == null) return;
            DataGridViewCell cell = attached.Grid.CurrentCell;
            InGridEvent(delegate
            {
                CloseEditor(true);
                SetFocusedColumn(ColumnAt(cell.ColumnIndex));
                SetFocusedRow(HandleAt(cell.RowIndex), false);
            });
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            GridColumn c = ColumnAt(e.ColumnIndex);
            e.Value = h >= 0 && c != null ? GetRowCellValue(h, c) : null;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            if (attached.Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (!(e.Value is bool)) e.Value = false;
                e.FormattingApplied = true;
                return;
            }
            if (h < 0)
            {
                e.Value = "";
                e.FormattingApplied = true;
                return;
            }
            RepositoryItem edit = GetCellEdit(h, c, false);
            object value = GetRowCellValue(h, c);
            e.Value = edit != null && !(c.DisplayFormat.FormatType != FormatType.None && c.DisplayFormat.FormatString != "")
                ? edit.GetDisplayText(value) : GetDisplayTextByColumnValue(c, value);
            e.FormattingApplied = true;
            foreach (StyleFormatCondition fc in FormatConditions)
            {
                if (fc.Column != c) continue;
                if (!fc.Matches(value)) continue;
                if (fc.Appearance.Options.UseForeColor) e.CellStyle.ForeColor = fc.Appearance.ForeColor;
                if (fc.Appearance.Options.UseBackColor) e.CellStyle.BackColor = fc.Appearance.BackColor;
                if (fc.Appearance.Options.UseFont && fc.Appearance.Font != null) e.CellStyle.Font = fc.Appearance.Font;
            }
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || (h < 0 && h != GridControl.NewItemRowHandle)) return;
            object value = e.Value is string && (string)e.Value == "" ? null : e.Value;
            object old = GetRowCellValue(h, c);
            if (Equals(value, old) || ((value == null || value is DBNull) && (old == null || old is DBNull))) return;
            InGridEvent(delegate { SetRowCellValue(h, c, value); });
        }

        void OnCellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            System.Data.DataRow row = GetDataRow(HandleAt(e.RowIndex));
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (row != null && c != null && row.Table.Columns.Contains(c.FieldName)) e.ErrorText = row.GetColumnError(c.FieldName);
        }

        void OnRowErrorTextNeeded(object sender, DataGridViewRowErrorTextNeededEventArgs e)
        {
            System.Data.DataRow row = GetDataRow(HandleAt(e.RowIndex));
            if (row != null) e.ErrorText = row.RowError;
        }

        void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        // ---- painting: indicator numbers, group rows, the new-item row, the footer

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != -1 || e.RowIndex < 0) return;
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(HandleAt(e.RowIndex));
            if (CustomDrawRowIndicator != null) CustomDrawRowIndicator(this, args);
            e.PaintBackground(e.ClipBounds, e.RowIndex == attached.Grid.CurrentCellAddress.Y);
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            e.Handled = true;
        }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            if (h >= 0) return;
            DataGridView g = attached.Grid;
            int left = g.RowHeadersVisible ? g.RowHeadersWidth : 0;
            Rectangle r = new Rectangle(left, e.RowBounds.Top, Math.Max(0, g.DisplayRectangle.Width - left), e.RowBounds.Height - 1);
            string text;
            Font font = g.Font;
            if (h == GridControl.NewItemRowHandle)
            {
                text = NewItemRowText != "" ? NewItemRowText : "Click here to add a new row";
                using (Brush b = new SolidBrush(g.DefaultCellStyle.BackColor)) e.Graphics.FillRectangle(b, r);
                TextRenderer.DrawText(e.Graphics, text, font, r, SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                return;
            }
            GroupRow gr = groups[-h - 1];
            r.X += gr.Level * 16;
            text = "\u25BE " + GetGroupRowText(gr);
            e.Graphics.FillRectangle(SystemBrushes.Control, r);
            if (Appearance.GroupRow.Options.UseFont && Appearance.GroupRow.Font != null) font = Appearance.GroupRow.Font;
            Color fore = Appearance.GroupRow.Options.UseForeColor ? Appearance.GroupRow.ForeColor : SystemColors.ControlText;
            TextRenderer.DrawText(e.Graphics, text, font, r, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        void OnFooterPaint(object sender, PaintEventArgs e)
        {
            DataGridView g = attached.Grid;
            e.Graphics.Clear(SystemColors.Control);
            foreach (DataGridViewColumn dc in g.Columns)
            {
                GridColumn c = dc.Tag as GridColumn;
                if (c == null || c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None) continue;
                Rectangle r = g.GetColumnDisplayRectangle(dc.Index, false);
                if (r.Width <= 0) continue;
                r = new Rectangle(r.X, 2, r.Width - 2, attached.Footer.Height - 4);
                string text = c.SummaryItem.GetDisplayText(c.SummaryItem.SummaryValue);
                TextRenderer.DrawText(e.Graphics, text, g.Font, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }

        void OnGridLayout(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null && !syncing && !OptionsView.ColumnAutoWidth) c.SetWidthQuietly(e.Column.Width);
            attached.Footer.Invalidate();
            RaiseLayout();
        }

        void OnGridScroll(object sender, ScrollEventArgs e)
        {
            CloseEditor(true);
            attached.Footer.Invalidate();
        }

        // ---- user actions

        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || c == null || c.OptionsColumn.AllowSort == DefaultBoolean.False || !OptionsCustomization.AllowSort) return;
            if (GetProperty(c.FieldName) == null) return;
            DevExpress.Data.ColumnSortOrder next = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending
                ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            List<GridColumn> groupColumns = GroupColumns;
            foreach (GridColumn other in Columns)
                if (other != c && !groupColumns.Contains(other)) other.SetSortQuietly(DevExpress.Data.ColumnSortOrder.None);
            InGridEvent(delegate { c.SortOrder = next; });
        }

        void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            Control from = (Control)sender;
            MouseEventArgs args = new MouseEventArgs(e.Button, e.Clicks, e.X + from.Left, e.Y + from.Top, e.Delta);
            InGridEvent(delegate { RaiseMouseDown(args); attached.RaiseMouseDown(args); });
        }

        void OnGridDoubleClick(object sender, EventArgs e)
        {
            InGridEvent(delegate { RaiseDoubleClick(e); attached.RaiseDoubleClick(e); });
        }

        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            InGridEvent(delegate { RaiseKeyDown(e); if (!e.Handled) attached.RaiseKeyDown(e); });
        }

        void OnGridKeyPress(object sender, KeyPressEventArgs e)
        {
            InGridEvent(delegate { RaiseKeyPress(e); if (!e.Handled) attached.RaiseKeyPress(e); });
        }

        void InGridEvent(MethodInvoker action)
        {
            inGridEvent++;
            try
            {
                action();
            }
            finally
            {
                inGridEvent--;
            }
        }

        // Enter moves to the next column (then the next row) when OptionsNavigation.EnterMoveNextColumn is set.
        bool OnDialogKey(Keys keyData)
        {
            if (keyData != Keys.Enter || !OptionsNavigation.EnterMoveNextColumn) return false;
            DataGridView g = attached.Grid;
            if (g.CurrentCell == null) return false;
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            int col = g.CurrentCell.ColumnIndex + 1, row = g.CurrentCell.RowIndex;
            if (col >= g.Columns.Count)
            {
                col = 0;
                row++;
            }
            if (row < g.RowCount) g.CurrentCell = g[col, row];
            return true;
        }

        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = attached.Grid;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || g.CurrentCell == null || g.CurrentCell.RowIndex != e.RowIndex) return;
            if (!g.Columns[e.ColumnIndex].ReadOnly && !g.ReadOnly) g.BeginEdit(true);
        }

        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            editingControl = e.Control;
            editingControl.TextChanged += OnEditingTextChanged;
        }

        void OnEditingTextChanged(object sender, EventArgs e)
        {
            string text = ((Control)sender).Text;
            InGridEvent(delegate { RaiseCellValueChanging(FocusedRowHandle, FocusedColumn, text); });
        }

        void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (editingControl != null) editingControl.TextChanged -= OnEditingTextChanged;
            editingControl = null;
        }

        // A cell whose column (or CustomRowCellEditForEditing) names a repository item is edited with that item's editor.
        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || (h < 0 && h != GridControl.NewItemRowHandle))
            {
                e.Cancel = true;
                return;
            }
            RepositoryItem item = GetCellEdit(h, c, true);
            if (item == null) return;
            e.Cancel = true;
            ShowEditor(item, h, c, e.RowIndex, e.ColumnIndex);
        }

        void ShowEditor(RepositoryItem item, int rowHandle, GridColumn column, int gridRow, int gridColumn)
        {
            CloseEditor(true);
            DataGridView g = attached.Grid;
            BaseEdit edit = item.CreateEditor();
            edit.EditValue = rowHandle >= 0 ? GetRowCellValue(rowHandle, column) : null;
            edit.Bounds = g.GetCellDisplayRectangle(gridColumn, gridRow, false);
            editor = edit;
            editorRow = rowHandle;
            editorColumn = column;
            edit.EditValueChanged += OnEditorValueChanged;
            edit.KeyDown += OnEditorKeyDown;
            edit.Leave += OnEditorLeave;
            g.Controls.Add(edit);
            edit.Focus();
        }

        void OnEditorValueChanged(object sender, EventArgs e)
        {
            if (sender == editor) InGridEvent(delegate { RaiseCellValueChanging(editorRow, editorColumn, editor.EditValue); });
        }

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != editor || e.Handled) return;
            if (e.KeyCode == Keys.Escape)
            {
                CloseEditor(false);
                attached.Grid.Focus();
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                CloseEditor(true);
                attached.Grid.Focus();
                OnDialogKey(Keys.Enter);
                e.Handled = true;
            }
        }

        void OnEditorLeave(object sender, EventArgs e)
        {
            if (sender == editor) CloseEditor(true);
        }

        internal override void OnCloseEditor()
        {
            CloseEditor(true);
        }

        // Closes the in-place editor; post writes its value into the cell (raising CellValueChanged) when it changed.
        void CloseEditor(bool post)
        {
            BaseEdit edit = editor;
            if (edit == null) return;
            editor = null;
            edit.EditValueChanged -= OnEditorValueChanged;
            edit.KeyDown -= OnEditorKeyDown;
            edit.Leave -= OnEditorLeave;
            object value = edit.EditValue;
            if (post && !Equals(value, editorRow >= 0 ? GetRowCellValue(editorRow, editorColumn) : null))
                SetRowCellValue(editorRow, editorColumn, value);
            if (edit.Parent != null) edit.Parent.Controls.Remove(edit);
            edit.Dispose();
        }

        // ---- hit test (points in the GridControl's client coordinates)

        GridHitTest HitTest(Point p, out int rowHandle, out GridColumn column)
        {
            rowHandle = GridControl.InvalidRowHandle;
            column = null;
            if (attached == null) return GridHitTest.None;
            if (attached.GroupPanel.Visible && attached.GroupPanel.Bounds.Contains(p)) return GridHitTest.GroupPanel;
            if (attached.Footer.Visible && attached.Footer.Bounds.Contains(p)) return GridHitTest.Footer;
            DataGridView g = attached.Grid;
            if (!g.Bounds.Contains(p)) return GridHitTest.None;
            DataGridView.HitTestInfo info = g.HitTest(p.X - g.Left, p.Y - g.Top);
            column = ColumnAt(info.ColumnIndex);
            if (info.RowIndex >= 0) rowHandle = HandleAt(info.RowIndex);
            switch (info.Type)
            {
                case DataGridViewHitTestType.ColumnHeader: return GridHitTest.Column;
                case DataGridViewHitTestType.TopLeftHeader: return GridHitTest.ColumnButton;
                case DataGridViewHitTestType.RowHeader: return GridHitTest.RowIndicator;
                case DataGridViewHitTestType.VerticalScrollBar: return GridHitTest.VScrollBar;
                case DataGridViewHitTestType.HorizontalScrollBar: return GridHitTest.HScrollBar;
                case DataGridViewHitTestType.Cell:
                    if (rowHandle >= 0 || rowHandle == GridControl.NewItemRowHandle) return GridHitTest.RowCell;
                    return GridHitTest.GroupRow;
            }
            return GridHitTest.EmptyRow;
        }
    }
}
