/*
 * Base of the edit screens: a bottom panel holds the toolbar, and its constructor wires every
 * toolbar button and popup item to a virtual method that the screens override. Save inspects
 * m_Status to choose between uc_Save for new documents and uc_Change for existing ones, after
 * Check has passed. The grid layout is read when the control loads and saved when its handle is
 * destroyed, both keyed by the concrete type's name, and F3 is routed to F3Execute.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Perfect.Common
{
    /// <summary>The buttons of an edit screen: toolbar and grid popup menu.</summary>
    public class BarMenuB : BarMenu
    {
        /// <summary>
        /// Items made with Tool appear on the toolbar; "Find product" is the only one also added to
        /// the popup menu.
        /// </summary>
        public readonly BarButtonItem bbiAdd, bbiSaveM, bbiSaveNew, bbiCancel, bbiSearch, bbiPrint, bbiRefresh, bbiHelp;
        public readonly BarButtonItem bbiSave, bbiDeleteSelected, bbiSelectAll, bbiDeleteAll, bbiCopy,
            bbiProduct, bbiInventory, bbiHistory, bbiSaveTemp, bbiRestoreTemp, bbiSaveToFile, bbiReadFromFile, bbiExport;

        /// <summary>
        /// Order of the Tool and Popup calls sets the order of the buttons; Done must come after
        /// all of them so the bar manager ends its initialisation with every item added.
        /// </summary>
        public BarMenuB(Control host) : base(host)
        {
            bbiAdd = Tool("New", false);
            bbiSaveM = Tool("Save", false);
            bbiSaveNew = Tool("Save && New", false);
            bbiCancel = Tool("Cancel", false);
            bbiSearch = Tool("Find product", true);
            bbiPrint = Tool("Print", false);
            bbiRefresh = Tool("Refresh", false);
            bbiHelp = Tool("Help", false);
            bbiSave = Popup("Save", false);
            bbiDeleteSelected = Popup("Delete selected rows", true);
            bbiSelectAll = Popup("Select all", false);
            bbiDeleteAll = Popup("Delete all rows", false);
            bbiCopy = Popup("Copy", false);
            bbiProduct = Popup("Product detail", true);
            bbiInventory = Popup("Inventory", false);
            bbiHistory = Popup("History", false);
            bbiSaveTemp = Popup("Save temporary", true);
            bbiRestoreTemp = Popup("Restore temporary", false);
            bbiSaveToFile = Popup("Save to file...", false);
            bbiReadFromFile = Popup("Read from file...", false);
            bbiExport = Popup("Export...", false);
            Done();
        }
    }

    /// <summary>The toolbar control of an edit screen.</summary>
    public class xucBarB : XtraUserControl
    {
        public readonly BarMenuB Bar;

        public xucBarB()
        {
            Bar = new BarMenuB(this);
        }
    }

    /// <summary>
    /// The base of the edit screens (sale, purchase, agreement): the toolbar that adds, saves and cancels
    /// through the virtuals the screens override, and the grid popup menu.
    /// </summary>
    public class xucBaseB : xucBase
    {
        protected PanelControl plBottom;
        protected xucBarB ucBarB;
        protected DXErrorProvider Err;
        /// <summary>
        /// Several enum values count as the same state here: Add, ADD and Declared mean a new
        /// document, Edit, Editing and Editer an existing one; any other value makes Save do
        /// nothing.
        /// </summary>
        protected Actions m_Status = Actions.Normal;
        protected bool AllowClick = true;

        /// <summary>True while the screen holds changes that are not saved.</summary>
        public bool NotSave { get; set; }

        public xucBarB Bar { get { return ucBarB; } }

        public xucBaseB()
        {
            Err = new DXErrorProvider();
            ucBarB = new xucBarB();
            ucBarB.Dock = DockStyle.Fill;
            plBottom = new PanelControl();
            plBottom.Dock = DockStyle.Top;
            plBottom.Height = 31;
            plBottom.Controls.Add(ucBarB);
            Controls.Add(plBottom);

            BarMenuB b = ucBarB.Bar;
            b.bbiAdd.ItemClick += delegate { Add(); };
            b.bbiSaveM.ItemClick += delegate { Save(); };
            b.bbiSave.ItemClick += delegate { Save(); };
            // Save & New starts a new document only when Save ran and the screen no longer reports
            // unsaved changes; if uc_Save or uc_Change leaves NotSave true, the screen stays as it
            // is.
            b.bbiSaveNew.ItemClick += delegate { if (Save() && !NotSave) Add(); };
            b.bbiCancel.ItemClick += delegate { Cancel(); };
            b.bbiSearch.ItemClick += delegate { Search(); };
            b.bbiPrint.ItemClick += delegate { Print(); };
            b.bbiRefresh.ItemClick += delegate { Refresh(); };
            b.bbiDeleteSelected.ItemClick += delegate { DeleteSelected(); };
            b.bbiSelectAll.ItemClick += delegate { SelectAll(); };
            b.bbiDeleteAll.ItemClick += delegate { DeleteAll(); };
            b.bbiCopy.ItemClick += delegate { Copy(); };
            b.bbiProduct.ItemClick += delegate { ProductDetail(); };
            b.bbiInventory.ItemClick += delegate { Inventory(); };
            b.bbiHistory.ItemClick += delegate { History(); };
            b.bbiSaveTemp.ItemClick += delegate { SaveTemp(); };
            b.bbiRestoreTemp.ItemClick += delegate { RestoreTemp(); };
            b.bbiSaveToFile.ItemClick += delegate { PickFile(true); };
            b.bbiReadFromFile.ItemClick += delegate { PickFile(false); };
            b.bbiExport.ItemClick += delegate { ExportView(); };
        }

        /// <summary>Checks the screen, then inserts it (add status) or updates it (edit status); false when nothing ran.</summary>
        private bool Save()
        {
            bool add = m_Status == Actions.Add || m_Status == Actions.ADD || m_Status == Actions.Declared;
            bool edit = m_Status == Actions.Edit || m_Status == Actions.Editing || m_Status == Actions.Editer;
            // Nothing is checked or written while the screen is in a status other than add or
            // edit, for example Normal after Cancel.
            if ((!add && !edit) || !Check()) return false;
            // The return values of uc_Save and uc_Change are not read here; a true result only
            // means one of them was called.
            if (add) uc_Save(); else uc_Change();
            return true;
        }

        /// <summary>Drops what the screen holds and locks it until the next Add or load.</summary>
        public void Cancel()
        {
            // Clear runs before the status is reset, so overrides of Clear still see the status
            // the screen had.
            Clear();
            DisableControl(false);
            m_Status = Actions.Normal;
            // Reset so that a later Save & New check does not see stale unsaved changes.
            NotSave = false;
        }

        /// <summary>Turns the row items of the popup menu off (true) or on (false).</summary>
        public void DisableMenu(bool disable)
        {
            BarMenuB b = ucBarB.Bar;
            foreach (BarItem item in new BarItem[] { b.bbiDeleteSelected, b.bbiSelectAll, b.bbiDeleteAll, b.bbiCopy,
                b.bbiProduct, b.bbiInventory, b.bbiHistory, b.bbiExport })
                item.Enabled = !disable;
        }

        /// <summary>Shows column field of a grid lookup's popup at visIndex with this width and caption.</summary>
        public void FormatColumns(RepositoryItemGridLookUpEdit repository, string field, int visIndex, int width, string caption, bool visible = true)
        {
            // Reuses the lookup's column for the field when it exists, so calling again for the
            // same field changes it rather than adding a second column.
            GridColumn column = repository.View.Columns[field];
            if (column == null)
            {
                column = new GridColumn();
                column.FieldName = field;
                repository.View.Columns.Add(column);
            }
            column.Caption = caption;
            column.Width = width;
            column.VisibleIndex = visIndex;
            column.Visible = visible;
        }

        private void PickFile(bool save)
        {
            // One dialog object serves both directions; the cast is needed because the two
            // branches of the conditional have different types.
            using (FileDialog dialog = save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
            {
                dialog.Filter = "XML (*.xml)|*.xml";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                if (save) SaveToFile(dialog.FileName); else ReadFromFile(dialog.FileName);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The concrete class name is the layout key, so every instance of the same screen
            // shares one saved layout.
            ReadLayout(GetType().Name);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Saved before the base call, while the control and its grid still exist.
            SaveLayout(GetType().Name);
            base.OnHandleDestroyed(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F3 is taken here and reported as handled, so it never reaches the focused control.
            if (keyData == Keys.F3)
            {
                F3Execute();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        public virtual void Clear() { }
        public virtual void Add() { }
        public virtual bool Check() { return true; }
        public virtual void DisableControl(bool disable) { }
        public virtual string uc_Save() { return string.Empty; }
        public virtual string uc_Change() { return string.Empty; }
        public virtual void Print() { }
        public virtual void ReadLayout(string name) { }
        public virtual void SaveLayout(string name) { }
        public virtual void SaveToFile(string name) { }
        public virtual void ReadFromFile(string name) { }
        public virtual void DeleteSelected() { }
        public virtual void SelectAll() { }
        public virtual void DeleteAll() { }
        public virtual void Search() { }
        public virtual void ProductDetail() { }
        public virtual void SaveTemp() { }
        public virtual void RestoreTemp() { }
        public virtual void Inventory() { }
        public virtual void History() { }
        public virtual void Copy() { }
        protected virtual void F3Execute() { }
        /// <summary>
        /// Declared with new, so the Refresh button calls this virtual and not the control's
        /// repaint; code holding the control as a plain Control still gets the repaint.
        /// </summary>
        protected new virtual void Refresh() { }
    }
}
