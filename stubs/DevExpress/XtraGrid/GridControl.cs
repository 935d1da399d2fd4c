// Stand-in for DevExpress.XtraGrid.GridControl: a user control hosting the DataGridView that its MainView fills from DataSource.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public NavigatorButton()
        {
            Visible = true;
        }

        public bool Visible { get; set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButtons()
        {
            First = new NavigatorButton();
            Last = new NavigatorButton();
            Append = new NavigatorButton();
            Remove = new NavigatorButton();
            Edit = new NavigatorButton();
            EndEdit = new NavigatorButton();
            CancelEdit = new NavigatorButton();
        }

        public NavigatorButton First { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton Edit { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
    }

    public class GridControlNavigator
    {
        public GridControlNavigator()
        {
            Buttons = new NavigatorButtons();
            TextStringFormat = "";
        }

        public NavigatorButtons Buttons { get; private set; }
        public string TextStringFormat { get; set; }
    }

    public class ViewRepositoryCollection : RangeCollection<BaseView>
    {
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// These have the same values as the DevExpress constants but are internal here, not
        /// public.
        /// </summary>
        internal const int InvalidRowHandle = -2147483648;
        internal const int NewItemRowHandle = -2147483647;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            Grid = new InnerGrid();
            Grid.Dock = DockStyle.Fill;
            GroupPanel = new Label();
            GroupPanel.Dock = DockStyle.Top;
            GroupPanel.Height = 24;
            GroupPanel.TextAlign = ContentAlignment.MiddleLeft;
            GroupPanel.BackColor = SystemColors.ControlDark;
            GroupPanel.ForeColor = SystemColors.ControlLightLight;
            Footer = new Panel();
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 22;
            Footer.Visible = false;
            Controls.Add(Grid);
            Controls.Add(GroupPanel);
            Controls.Add(Footer);
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new GridControlNavigator();
            LookAndFeel = new UserLookAndFeel();
        }

        internal InnerGrid Grid { get; private set; }
        internal Label GroupPanel { get; private set; }
        internal Panel Footer { get; private set; }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public GridControlNavigator EmbeddedNavigator { get; private set; }
        public bool UseEmbeddedNavigator { get; set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView == null && !IsInitializing) MainView = new GridView();
                if (mainView != null) mainView.DataSourceChanged();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                if (mainView != null) mainView.DataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                GridView old = mainView as GridView;
                if (old != null) old.Detach();
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                GridView view = value as GridView;
                if (view != null) view.Attach();
                value.DataSourceChanged();
            }
        }

        internal bool IsInitializing
        {
            get { return initCount > 0; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (--initCount > 0) return;
            if (mainView == null && dataSource != null) MainView = new GridView();
            if (mainView != null) mainView.DataSourceChanged();
        }

        // Mouse, key and double-click events of the inner grid, raised as this control's own (coordinates in this control).
        internal void RaiseMouseDown(MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        internal void RaiseKeyPress(KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            OnDoubleClick(e);
        }

        // The DataGridView the view drives; the view decides what Enter does.
        internal class InnerGrid : DataGridView
        {
            public InnerGrid()
            {
                DoubleBuffered = true;
            }

            internal Func<Keys, bool> DialogKey;

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (DialogKey != null && DialogKey(keyData)) return true;
                return base.ProcessDialogKey(keyData);
            }
        }
    }
}
