// Stand-in for DevExpress.XtraGrid.Views.BandedGrid: banded grid views showing the visible columns of their bands, in band order.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
    }

    public class OptionsBand
    {
        public OptionsBand()
        {
            ShowInCustomizationForm = true;
        }

        public bool ShowInCustomizationForm { get; set; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;

        public GridBandColumnCollection(GridBand band)
        {
            this.band = band;
        }

        /// <summary>
        /// Only insertions call band.Changed; removing, replacing or clearing band columns does not
        /// notify the view, whereas DevExpress updates the banded layout on every change to a
        /// band's columns.
        /// </summary>
        protected override void InsertItem(int index, BandedGridColumn item)
        {
            base.InsertItem(index, item);
            band.Changed();
        }
    }

    public class GridBand
    {
        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            OptionsBand = new OptionsBand();
            Caption = "";
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public OptionsBand OptionsBand { get; private set; }
        public GridBandColumnCollection Columns { get; private set; }
        internal BandedGridView View { get; set; }

        internal void Changed()
        {
            if (View != null) View.ColumnsChanged();
        }
    }

    public class GridBandCollection : RangeCollection<GridBand>
    {
        readonly BandedGridView view;

        public GridBandCollection(BandedGridView view)
        {
            this.view = view;
        }

        protected override void InsertItem(int index, GridBand item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.ColumnsChanged();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        public GridBandCollection Bands { get; private set; }

        // Columns show in their bands' order; with no bands, as in a plain grid view.
        internal override List<GridColumn> GetVisibleColumns()
        {
            // Bands here have no Children and no Visible flag, so the nested and hidden bands that
            // DevExpress supports take no part in this order.
            if (Bands.Count == 0) return base.GetVisibleColumns();
            List<GridColumn> result = new List<GridColumn>();
            foreach (GridBand band in Bands)
                foreach (BandedGridColumn c in band.Columns)
                    if (c.Visible && Columns.Contains(c)) result.Add(c);
            return result;
        }

        public new BandedGridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = base.CalcHitInfo(point);
            return new BandedGridHitInfo(info.HitTest, info.HitPoint, info.RowHandle, info.Column);
        }

        public new BandedGridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    // The same values as GridHitTest, so a banded hit info is also a grid hit info.
    public enum BandedGridHitTest
    {
        None, Column, ColumnButton, ColumnEdge, ColumnFilterButton, Row, RowCell, RowIndicator, GroupRow, GroupPanel,
        EmptyRow, Footer, FilterPanel, FilterPanelMRUButton, VScrollBar, HScrollBar, Band
    }

    public class BandedGridHitInfo : GridHitInfo
    {
        public BandedGridHitInfo(GridHitTest hitTest, Point hitPoint, int rowHandle, GridColumn column)
            : base(hitTest, hitPoint, rowHandle, column)
        {
        }

        public new BandedGridHitTest HitTest
        {
            get { return (BandedGridHitTest)base.HitTest; }
        }
    }
}
