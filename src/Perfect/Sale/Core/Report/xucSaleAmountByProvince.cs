/*
 * Shows a per-province sale amount report in a DevExpress grid and offers row actions on the
 * focused row. Reload fills the typed dataset through a table adapter, using the toolbar's From
 * and To dates, and a BindingSource feeds that data to gridView. The row actions (delete, edit,
 * history, inventory, product detail) each read cells of the focused row by field name. They do
 * nothing when a needed cell is null, and otherwise open a modal dialog or raise events on the
 * base class. The constructor must call InitializeComponent before anything else, because every
 * field used afterwards is created there.
 */
namespace Perfect.Sale.Core.Report
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Perfect.Common;
    using Perfect.Common.Base;
    using Perfect.Dictionary;
    using QuadeVex;
    using Perfect.Inventory;
    using Perfect.Sale.Core;
    using Perfect.Sale.Core.Common.DS;
    using Perfect.Sale.Core.Report.DS;
    using Perfect.Sale.Core.Report.DS.dsSaleAmountByProvinceTableAdapters;
    using dsSaleAmountByProvinceTableAdapters = Perfect.Sale.Core.Report.DS.dsSaleAmountByProvinceTableAdapters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The base list control supplies Bar, layoutControl1, lgList, lgDetail and imageCollection2,
    /// which InitializeComponent configures here.
    /// </summary>
    public class xucSaleAmountByProvince : XucBasicListL3
    {
        private IContainer components;
        private GridView gridView;
        private RepositoryItemDateEdit repositoryItemDateEdit;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit;
        private GridView gridLookUpEditView;
        private dsSaleAmountByProvince saleAmountDataSet;
        private GridColumn gridColumn1;
        private GridColumn colAmount;
        private GridColumn gridColumn3;
        private dsSaleAmountByProvinceTableAdapters.SALE_SaleAmountByProvinceTableAdapter saleAmountByProvinceTableAdapter;
        private dsREFTYPE refTypeDataSet;
        private BindingSource saleAmountBindingSource;
        private RepositoryItemCalcEdit repositoryItemCalcEdit;
        private RepositoryItemGridLookUpEdit refTypeLookUpEdit;
        private GridView refTypeLookUpView;
        private LayoutControlItem layoutItemList;
        private LayoutControlItem layoutItemDetail;
        private BindingSource refTypeBindingSource;
        private RepositoryItemTextEdit repositoryItemTextEdit;
        private GridControl gridControl;

        /// <summary>
        /// The Middle style switches the base control to its detail view before Init runs. Init
        /// calls SetPopupContextMenu again, so the grid gets the context menu twice on the same
        /// objects.
        /// </summary>
        public xucSaleAmountByProvince(Perfect.Common.ListType style)
        {
            this.InitializeComponent();
            base.Bar.Bar.bm.SetPopupContextMenu(this.gridControl, base.Bar.Bar.pm);
            if (style == Perfect.Common.ListType.Middle)
            {
                base.DetailView();
            }
            this.Init();
        }

        /// <summary>
        /// Stops at the first missing piece: the permission check, then the focused row's key cell,
        /// then a second cell whose value goes to the log. Any answer other than No counts as
        /// confirmation. The log entry is written before the delete is tried, and Reload runs only
        /// when Delete(string) returns the success string.
        /// </summary>
        public override void Delete()
        {
            if (!MyRule.IsDelete(StringTable.Get(-867867493)))
            {
                return;
            }
            object rowCellValue = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, StringTable.Get(-867831404));
            if (rowCellValue != null)
            {
                object row_ID = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, StringTable.Get(-867831395));
                if (row_ID != null)
                {
                    if (XtraMessageBox.Show(Perfect.Sale.Core.base_Language.GetDeleteConfirm(), StringTable.Get(-867838487), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                    {
                        SYS_LOG.Insert(StringTable.Get(-867838528), StringTable.Get(-867838421), row_ID.ToString());
                        if (this.Delete(rowCellValue.ToString()) == StringTable.Get(-867838447))
                        {
                            this.Reload();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns one of two StringTable strings instead of a bool. The caller reloads only when
        /// the result equals the second string.
        /// </summary>
        public string Delete(string id)
        {
            if (!new CUSTOMER_RECEIPT().Delete(id, string.Empty))
            {
                return StringTable.Get(-867838434);
            }
            return StringTable.Get(-867838447);
        }

        /// <summary>
        /// Runs on a double-click on the grid or on the text editor. It does nothing when there is
        /// no focused row or its key cell is null.
        /// </summary>
        public override void Detail()
        {
            object rowCellValue = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, StringTable.Get(-867831404));
            if (rowCellValue != null)
            {
                this.SetData(rowCellValue.ToString());
            }
        }

        /// <summary>
        /// Shows the wait cursor while Edit runs, then restores the default cursor.
        /// </summary>
        public void SetData(string ID)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Edit();
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Needs the edit permission plus two non-null cells in the focused row. The second cell
        /// goes through Convert.ToInt32, which throws if its value is not numeric. The changed
        /// event is raised before the send-id event.
        /// </summary>
        public override void Edit()
        {
            if (MyRule.IsEdit(StringTable.Get(-867867493)))
            {
                object rowCellValue = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, StringTable.Get(-867831404));
                if (rowCellValue != null)
                {
                    object obj3 = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, StringTable.Get(-867831318));
                    if (obj3 != null)
                    {
                        base.RaiseChangedEventHander(rowCellValue.ToString(), Convert.ToInt32(obj3));
                        base.RaiseSendIdEventHander(rowCellValue.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Points the base class's export view at this grid so that exports take its rows. It logs
        /// the export and always returns true.
        /// </summary>
        protected override bool ExportPermision()
        {
            base._exportView = this.gridView;
            SYS_LOG.Insert(StringTable.Get(-867838528), StringTable.Get(-867838365));
            return true;
        }

        /// <summary>
        /// The focused row's product cell is the key for PRODUCT.Get, and the loaded Product_ID is
        /// passed to the history dialog, which opens modally with this control as owner.
        /// </summary>
        public override void History()
        {
            object focusedRowCellValue = this.gridView.GetFocusedRowCellValue(StringTable.Get(-867830883));
            if (focusedRowCellValue != null)
            {
                PRODUCT product = new PRODUCT();
                product.Get(focusedRowCellValue.ToString());
                xfmHistory history = new xfmHistory();
                history.SetData(product.Product_ID, string.Empty);
                history.ShowDialog(this);
            }
        }

        /// <summary>
        /// Adds ten REFTYPE rows with ids 0 to 9. They back refTypeLookUpEdit through
        /// refTypeBindingSource, whose value member uses the same field name as the grid's key
        /// column. It then hides six toolbar buttons.
        /// </summary>
        public void Init()
        {
            base.Init();
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(0, StringTable.Get(-867838905));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(1, StringTable.Get(-867838790));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(2, StringTable.Get(-867838803));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(3, StringTable.Get(-867838844));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(4, StringTable.Get(-867838727));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(5, StringTable.Get(-867838766));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(6, StringTable.Get(-867838777));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(7, StringTable.Get(-867838674));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(8, StringTable.Get(-867838621));
            this.refTypeDataSet.REFTYPE.AddREFTYPERow(9, StringTable.Get(-867838644));
            base.Bar.Bar.bbiPrint.Visibility = BarItemVisibility.Never;
            base.Bar.Bar.bbiAdd.Visibility = BarItemVisibility.Never;
            base.Bar.Bar.bbiHelp.Visibility = BarItemVisibility.Never;
            base.Bar.Bar.bbiDelete.Visibility = BarItemVisibility.Never;
            base.Bar.Bar.bbiSave.Visibility = BarItemVisibility.Never;
            base.Bar.Bar.bbiEdit.Visibility = BarItemVisibility.Never;
            base.Bar.Bar.bm.SetPopupContextMenu(this.gridControl, base.Bar.Bar.pm);
        }

        /// <summary>
        /// Same lookup path as History, but it opens the inventory detail dialog for the product of
        /// the focused row.
        /// </summary>
        public override void Inventory()
        {
            object focusedRowCellValue = this.gridView.GetFocusedRowCellValue(StringTable.Get(-867830883));
            if (focusedRowCellValue != null)
            {
                PRODUCT row = new PRODUCT();
                row.Get(focusedRowCellValue.ToString());
                xfmInventoryDetail inventoryDetail = new xfmInventoryDetail();
                inventoryDetail.SetData(row.Product_ID, string.Empty);
                inventoryDetail.ShowDialog(this);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            this.Detail();
        }

        /// <summary>
        /// Turns zero-based data row handles into one-based numbers: handle 0 shows "1" and handle
        /// 4 shows "5". Negative handles, such as group rows and the auto-filter row, keep the
        /// default text.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
        }

        /// <summary>
        /// Re-enables the menu first so that an earlier empty grid does not leave it disabled. The
        /// product button is enabled only when the grid has rows and the focused row has a non-null
        /// product cell.
        /// </summary>
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            base.DisableMenu(false);
            if (this.gridView.RowCount == 0)
            {
                base.DisableMenu(true);
            }
            else
            {
                object focusedRowCellValue = this.gridView.GetFocusedRowCellValue(StringTable.Get(-867830883));
                base.Bar.Bar.bbiProduct.Enabled = false;
                if (focusedRowCellValue != null)
                {
                    base.Bar.Bar.bbiProduct.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens the item dialog in edit mode for the focused row's product. Unlike History and
        /// Inventory, no owner window is passed.
        /// </summary>
        public override void ProductDetail()
        {
            object focusedRowCellValue = this.gridView.GetFocusedRowCellValue(StringTable.Get(-867830883));
            if (focusedRowCellValue != null)
            {
                PRODUCT product = new PRODUCT();
                product.Get(focusedRowCellValue.ToString());
                new xfmItemAdd(Perfect.Common.Actions.Edit, product).ShowDialog();
            }
        }

        protected override void Print()
        {
            MyRule.IsPrint(StringTable.Get(-867867493));
        }

        /// <summary>
        /// Logs, then fills the dataset with an empty string as the first filter argument and the
        /// toolbar's From and To dates. ClearBeforeFill is set to true, so each reload replaces the
        /// earlier rows instead of adding to them.
        /// </summary>
        public override void Reload()
        {
            SYS_LOG.Insert(StringTable.Get(-867883846), StringTable.Get(-867838493));
            // The connection string is set again on every reload, so the fill always uses
            // SqlHelper's current value.
            this.saleAmountByProvinceTableAdapter.Connection.ConnectionString = Perfect.Data.Helper.SqlHelper.ConnectString;
            this.saleAmountByProvinceTableAdapter.Fill(this.saleAmountDataSet.SALE_SaleAmountByProvince, string.Empty, new DateTime?(base.Bar.From), new DateTime?(base.Bar.To));
        }

        /// <summary>
        /// Each component's properties are set between BeginInit and EndInit, which defers its
        /// initialization until everything is wired. Visible order is gridColumn1, then
        /// gridColumn3, then colAmount. colAmount shows a Sum in the footer using its custom
        /// format, and AllowEdit is turned off for gridColumn1 and colAmount but not for
        /// gridColumn3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(xucSaleAmountByProvince));
            this.gridControl = new GridControl();
            this.saleAmountBindingSource = new BindingSource(this.components);
            this.saleAmountDataSet = new dsSaleAmountByProvince();
            this.gridView = new GridView();
            this.gridColumn1 = new GridColumn();
            this.colAmount = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.repositoryItemGridLookUpEdit = new RepositoryItemGridLookUpEdit();
            this.gridLookUpEditView = new GridView();
            this.refTypeLookUpEdit = new RepositoryItemGridLookUpEdit();
            this.refTypeBindingSource = new BindingSource(this.components);
            this.refTypeDataSet = new dsREFTYPE();
            this.refTypeLookUpView = new GridView();
            this.repositoryItemCalcEdit = new RepositoryItemCalcEdit();
            this.repositoryItemDateEdit = new RepositoryItemDateEdit();
            this.repositoryItemTextEdit = new RepositoryItemTextEdit();
            this.layoutItemList = new LayoutControlItem();
            this.layoutItemDetail = new LayoutControlItem();
            this.saleAmountByProvinceTableAdapter = new dsSaleAmountByProvinceTableAdapters.SALE_SaleAmountByProvinceTableAdapter();
            ((ISupportInitialize)this.imageCollection2).BeginInit();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.lgDetail).BeginInit();
            ((ISupportInitialize)this.lgList).BeginInit();
            ((ISupportInitialize)this.gridControl).BeginInit();
            ((ISupportInitialize)this.saleAmountBindingSource).BeginInit();
            ((ISupportInitialize)this.saleAmountDataSet).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit).BeginInit();
            ((ISupportInitialize)this.gridLookUpEditView).BeginInit();
            ((ISupportInitialize)this.refTypeLookUpEdit).BeginInit();
            ((ISupportInitialize)this.refTypeBindingSource).BeginInit();
            ((ISupportInitialize)this.refTypeDataSet).BeginInit();
            ((ISupportInitialize)this.refTypeLookUpView).BeginInit();
            ((ISupportInitialize)this.repositoryItemCalcEdit).BeginInit();
            ((ISupportInitialize)this.repositoryItemDateEdit).BeginInit();
            ((ISupportInitialize)this.repositoryItemDateEdit.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).BeginInit();
            ((ISupportInitialize)this.layoutItemList).BeginInit();
            ((ISupportInitialize)this.layoutItemDetail).BeginInit();
            base.SuspendLayout();
            this.imageCollection2.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.Get(-867838382));
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.SetChildIndex(this.gridControl, 0);
            this.lgDetail.Items.AddRange(new BaseLayoutItem[] { this.layoutItemDetail });
            this.lgDetail.Location = new Point(0, 651);
            this.lgDetail.Size = new Size(961, 24);
            this.lgList.Items.AddRange(new BaseLayoutItem[] { this.layoutItemList });
            this.lgList.Size = new Size(961, 612);
            this.gridControl.DataSource = this.saleAmountBindingSource;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.TextStringFormat = StringTable.Get(-867838287);
            this.gridControl.Location = new Point(2, 41);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = StringTable.Get(-867838294);
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemGridLookUpEdit, this.refTypeLookUpEdit, this.repositoryItemCalcEdit, this.repositoryItemDateEdit, this.repositoryItemTextEdit });
            this.gridControl.Size = new Size(957, 608);
            this.gridControl.TabIndex = 42;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            this.saleAmountBindingSource.DataMember = StringTable.Get(-867883783);
            this.saleAmountBindingSource.DataSource = this.saleAmountDataSet;
            this.saleAmountDataSet.DataSetName = StringTable.Get(-867883815);
            this.saleAmountDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.gridView.Appearance.GroupRow.Font = new Font(StringTable.Get(-867838213), 8.25f, FontStyle.Bold);
            this.gridView.Appearance.GroupRow.ForeColor = Color.Red;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.colAmount, this.gridColumn3 });
            this.gridView.CustomizationFormBounds = new Rectangle(1055, 626, 216, 199);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupFormat = StringTable.Get(-867883718);
            this.gridView.GroupPanelText = StringTable.Get(-867838242);
            this.gridView.IndicatorWidth = 40;
            this.gridView.Name = StringTable.Get(-867838097);
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.HeaderFilterButtonShowMode = FilterButtonShowMode.Button;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.MouseDown += new MouseEventHandler(this.gridView_MouseDown);
            this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            this.gridColumn1.AppearanceHeader.Font = new Font(StringTable.Get(-867838213), 8.25f, FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = StringTable.Get(-867883673);
            this.gridColumn1.FieldName = StringTable.Get(-867866576);
            this.gridColumn1.Name = StringTable.Get(-867883693);
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 131;
            this.colAmount.AppearanceHeader.Font = new Font(StringTable.Get(-867838213), 8.25f, FontStyle.Bold);
            this.colAmount.AppearanceHeader.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colAmount.Caption = StringTable.Get(-867870450);
            this.colAmount.DisplayFormat.FormatString = StringTable.Get(-867837993);
            this.colAmount.DisplayFormat.FormatType = FormatType.Custom;
            this.colAmount.FieldName = StringTable.Get(-867870355);
            this.colAmount.GroupFormat.FormatString = StringTable.Get(-867837993);
            this.colAmount.GroupFormat.FormatType = FormatType.Custom;
            this.colAmount.Name = StringTable.Get(-867870397);
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.SummaryItem.DisplayFormat = StringTable.Get(-867837993);
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 171;
            this.gridColumn3.AppearanceHeader.Font = new Font(StringTable.Get(-867838213), 8.25f, FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.Caption = StringTable.Get(-867883698);
            this.gridColumn3.FieldName = StringTable.Get(-867866584);
            this.gridColumn3.Name = StringTable.Get(-867883613);
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 211;
            this.repositoryItemGridLookUpEdit.AutoHeight = false;
            this.repositoryItemGridLookUpEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemGridLookUpEdit.DisplayMember = StringTable.Get(-867839850);
            this.repositoryItemGridLookUpEdit.Name = StringTable.Get(-867839865);
            this.repositoryItemGridLookUpEdit.NullText = string.Empty;
            this.repositoryItemGridLookUpEdit.ValueMember = StringTable.Get(-867839759);
            this.repositoryItemGridLookUpEdit.View = this.gridLookUpEditView;
            this.gridLookUpEditView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditView.Name = StringTable.Get(-867839776);
            this.gridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.refTypeLookUpEdit.AutoHeight = false;
            this.refTypeLookUpEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.refTypeLookUpEdit.DataSource = this.refTypeBindingSource;
            this.refTypeLookUpEdit.DisplayMember = StringTable.Get(-867839800);
            this.refTypeLookUpEdit.Name = StringTable.Get(-867839689);
            this.refTypeLookUpEdit.NullText = string.Empty;
            this.refTypeLookUpEdit.ValueMember = StringTable.Get(-867831404);
            this.refTypeLookUpEdit.View = this.refTypeLookUpView;
            this.refTypeBindingSource.DataMember = StringTable.Get(-867839712);
            this.refTypeBindingSource.DataSource = this.refTypeDataSet;
            this.refTypeDataSet.DataSetName = StringTable.Get(-867839726);
            this.refTypeDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.refTypeLookUpView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.refTypeLookUpView.Name = StringTable.Get(-867839742);
            this.refTypeLookUpView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.refTypeLookUpView.OptionsView.ShowGroupPanel = false;
            this.repositoryItemCalcEdit.AutoHeight = false;
            this.repositoryItemCalcEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit.DisplayFormat.FormatString = StringTable.Get(-867839944);
            this.repositoryItemCalcEdit.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemCalcEdit.EditFormat.FormatString = StringTable.Get(-867839944);
            this.repositoryItemCalcEdit.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemCalcEdit.Name = StringTable.Get(-867839959);
            this.repositoryItemDateEdit.AutoHeight = false;
            this.repositoryItemDateEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit.DisplayFormat.FormatString = StringTable.Get(-867838029);
            this.repositoryItemDateEdit.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit.EditFormat.FormatString = StringTable.Get(-867838029);
            this.repositoryItemDateEdit.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit.Mask.EditMask = StringTable.Get(-867838029);
            this.repositoryItemDateEdit.Name = StringTable.Get(-867838063);
            this.repositoryItemDateEdit.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Name = StringTable.Get(-867839630);
            this.repositoryItemTextEdit.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            this.layoutItemList.Control = this.gridControl;
            this.layoutItemList.CustomizationFormText = StringTable.Get(-867839618);
            this.layoutItemList.Location = new Point(0, 0);
            this.layoutItemList.Name = StringTable.Get(-867839618);
            this.layoutItemList.Size = new Size(961, 612);
            this.layoutItemList.Text = StringTable.Get(-867839618);
            this.layoutItemList.TextSize = new Size(0, 0);
            this.layoutItemList.TextToControlDistance = 0;
            this.layoutItemList.TextVisible = false;
            this.layoutItemDetail.CustomizationFormText = StringTable.Get(-867839657);
            this.layoutItemDetail.Location = new Point(0, 0);
            this.layoutItemDetail.Name = StringTable.Get(-867839657);
            this.layoutItemDetail.Size = new Size(961, 24);
            this.layoutItemDetail.Text = StringTable.Get(-867839657);
            this.layoutItemDetail.TextSize = new Size(0, 0);
            this.layoutItemDetail.TextToControlDistance = 0;
            this.layoutItemDetail.TextVisible = false;
            this.saleAmountByProvinceTableAdapter.ClearBeforeFill = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = StringTable.Get(-867883620);
            ((ISupportInitialize)this.imageCollection2).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.lgDetail).EndInit();
            ((ISupportInitialize)this.lgList).EndInit();
            ((ISupportInitialize)this.gridControl).EndInit();
            ((ISupportInitialize)this.saleAmountBindingSource).EndInit();
            ((ISupportInitialize)this.saleAmountDataSet).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            ((ISupportInitialize)this.repositoryItemGridLookUpEdit).EndInit();
            ((ISupportInitialize)this.gridLookUpEditView).EndInit();
            ((ISupportInitialize)this.refTypeLookUpEdit).EndInit();
            ((ISupportInitialize)this.refTypeBindingSource).EndInit();
            ((ISupportInitialize)this.refTypeDataSet).EndInit();
            ((ISupportInitialize)this.refTypeLookUpView).EndInit();
            ((ISupportInitialize)this.repositoryItemCalcEdit).EndInit();
            ((ISupportInitialize)this.repositoryItemDateEdit.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.repositoryItemDateEdit).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).EndInit();
            ((ISupportInitialize)this.layoutItemList).EndInit();
            ((ISupportInitialize)this.layoutItemDetail).EndInit();
            base.ResumeLayout(false);
        }
    }
}
