// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo: what lies under a point of a grid view.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None, Column, ColumnButton, ColumnEdge, ColumnFilterButton, Row, RowCell, RowIndicator, GroupRow, GroupPanel,
        EmptyRow, Footer, FilterPanel, FilterPanelMRUButton, VScrollBar, HScrollBar
    }

    public class GridHitInfo
    {
        public GridHitInfo(GridHitTest hitTest, Point hitPoint, int rowHandle, GridColumn column)
        {
            HitTest = hitTest;
            HitPoint = hitPoint;
            RowHandle = rowHandle;
            Column = column;
        }

        public GridHitTest HitTest { get; private set; }
        public Point HitPoint { get; private set; }
        /// <summary>
        /// Internal in this stub, unlike DevExpress, where both are public.
        /// </summary>
        internal int RowHandle { get; private set; }
        internal GridColumn Column { get; private set; }
    }
}
