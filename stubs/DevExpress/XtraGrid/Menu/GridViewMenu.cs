// Stand-in for DevExpress.XtraGrid.Menu.GridViewMenu: a context menu that sorts the grid by the column it was opened on.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu
    {
        GridColumn column;

        public GridViewMenu(GridView view)
        {
            View = view;
        }

        public GridView View { get; private set; }

        // Takes the column under the hit point.
        public void Init(GridHitInfo hitInfo)
        {
            column = hitInfo != null ? hitInfo.Column : null;
        }

        // Opens the menu at a point of the grid control.
        public void Show(Point point)
        {
            if (View.GridControl == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            bool canSort = column != null && column.OptionsColumn.AllowSort != DevExpress.Utils.DefaultBoolean.False;
            AddItem(menu, "Sort Ascending", canSort, ColumnSortOrder.Ascending);
            AddItem(menu, "Sort Descending", canSort, ColumnSortOrder.Descending);
            AddItem(menu, "Clear Sorting", canSort && column.SortOrder != ColumnSortOrder.None, ColumnSortOrder.None);
            menu.Show(View.GridControl, point);
        }

        void AddItem(ContextMenuStrip menu, string text, bool enabled, ColumnSortOrder order)
        {
            GridColumn target = column;
            ToolStripItem item = menu.Items.Add(text, null, delegate { target.SortOrder = order; });
            item.Enabled = enabled;
        }
    }
}
