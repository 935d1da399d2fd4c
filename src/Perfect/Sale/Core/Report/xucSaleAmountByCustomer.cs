/*
 * Shows a list of per-customer sales totals and routes grid actions to shared toolbar handlers,
 * events and dialogs. The constructor builds the designer components, optionally switches to
 * detail view, and then hides most toolbar buttons. Reload fills the dataset table for the
 * toolbar's From/To range, and the dtCustomer binding source feeds that table to the grid.
 * Double-clicking a row runs Detail, then FillDetail, then Edit; Edit raises the base events only
 * when the user has edit permission and the focused row has both CustomerID and Gma values. Delete
 * asks for confirmation, logs the attempt, deletes a receipt through CUSTOMER_RECEIPT and reloads
 * only when that succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using Perfect.Data.Helper;
using Perfect.Dictionary;
using QuadeVex;
using Perfect.Inventory;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Report.DS;
using dsSaleAmountByCustomerTableAdapters = Perfect.Sale.Core.Report.DS.dsSaleAmountByCustomerTableAdapters;
using System.ComponentModel;

namespace Perfect.Sale.Core.Report
{
    public class xucSaleAmountByCustomer : XucBasicListL3
    {
        #region Designed code

        private IContainer components;
        /// <summary>
        /// Holds the SALE_SalesAmountByCustomer table that taSalesAmountByCustomer fills and that
        /// dtCustomer binds to the grid.
        /// </summary>
        private dsSaleAmountByCustomer dsSaleAmountByCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn gxNam;
        private DevExpress.XtraGrid.GridControl gtReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceipt;
        private DevExpress.XtraLayout.LayoutControlItem icTable;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit ieDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit irmBook;
        private DevExpress.XtraGrid.Views.Grid.GridView irmBook_View;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit irmCalc;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit irmCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView irmCustomer_View;
        private DevExpress.XtraLayout.LayoutControlItem irTable;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit irmText;
        /// <summary>
        /// Binds the REFTYPE table of dsReference as the item source for the irmCustomer lookup
        /// editor.
        /// </summary>
        private BindingSource dtReference;
        private dsREFTYPE dsReference;
        private BindingSource dtCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn GB;
        private DevExpress.XtraGrid.Columns.GridColumn GietThua;
        /// <summary>
        /// ClearBeforeFill is set to true in the designer, so each Reload replaces the grid rows
        /// instead of appending to them.
        /// </summary>
        private dsSaleAmountByCustomerTableAdapters.SALE_SalesAmountByCustomerTableAdapter taSalesAmountByCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn gxNgayLap;

        /// <summary>
        /// Designer support code
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Perfect.Sale.Core.Report.xucSaleAmountByCustomer));
            this.gtReceipt = new global::DevExpress.XtraGrid.GridControl();
            this.dtCustomer = new global::System.Windows.Forms.BindingSource(this.components);
            this.dsSaleAmountByCustomer = new global::Perfect.Sale.Core.Report.DS.dsSaleAmountByCustomer();
            this.gvReceipt = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gxNgayLap = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gxNam = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.GB = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.GietThua = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.irmBook = new global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.irmBook_View = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.irmCustomer = new global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.dtReference = new global::System.Windows.Forms.BindingSource(this.components);
            this.dsReference = new global::Perfect.Sale.Core.Common.DS.dsREFTYPE();
            this.irmCustomer_View = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.irmCalc = new global::DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ieDate = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.irmText = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.icTable = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.irTable = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.taSalesAmountByCustomer = new global::Perfect.Sale.Core.Report.DS.dsSaleAmountByCustomerTableAdapters.SALE_SalesAmountByCustomerTableAdapter();
            ((global::System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.lgDetail)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lgList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gtReceipt)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtCustomer)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dsSaleAmountByCustomer)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvReceipt)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmBook)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmBook_View)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmCustomer)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtReference)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dsReference)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmCustomer_View)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmCalc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ieDate)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ieDate.VistaTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmText)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.icTable)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irTable)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((global::DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gtReceipt);
            this.layoutControl1.Controls.SetChildIndex(this.gtReceipt, 0);
            // 
            // lgDetail
            // 
            this.lgDetail.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.irTable});
            this.lgDetail.Location = new global::System.Drawing.Point(0, 640);
            this.lgDetail.Size = new global::System.Drawing.Size(961, 35);
            // 
            // lgList
            // 
            this.lgList.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.icTable});
            this.lgList.Size = new global::System.Drawing.Size(961, 601);
            // 
            // gtReceipt
            // 
            this.gtReceipt.DataSource = this.dtCustomer;
            this.gtReceipt.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gtReceipt.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gtReceipt.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gtReceipt.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gtReceipt.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gtReceipt.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gtReceipt.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gtReceipt.EmbeddedNavigator.TextStringFormat = "{0:#,#.##}/{1:#,#.##}";
            this.gtReceipt.Location = new global::System.Drawing.Point(2, 41);
            this.gtReceipt.MainView = this.gvReceipt;
            this.gtReceipt.Name = "gtReceipt";
            this.gtReceipt.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.irmBook,
            this.irmCustomer,
            this.irmCalc,
            this.ieDate,
            this.irmText});
            this.gtReceipt.Size = new global::System.Drawing.Size(957, 597);
            this.gtReceipt.TabIndex = 42;
            this.gtReceipt.UseEmbeddedNavigator = true;
            this.gtReceipt.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReceipt});
            // 
            // dtCustomer
            // 
            this.dtCustomer.DataMember = "SALE_SalesAmountByCustomer";
            this.dtCustomer.DataSource = this.dsSaleAmountByCustomer;
            // 
            // dsSaleAmountByCustomer
            // 
            this.dsSaleAmountByCustomer.DataSetName = "dsSalesAmountByCustomer";
            this.dsSaleAmountByCustomer.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvReceipt
            // 
            this.gvReceipt.Appearance.GroupRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.gvReceipt.Appearance.GroupRow.ForeColor = global::System.Drawing.Color.Red;
            this.gvReceipt.Appearance.GroupRow.Options.UseFont = true;
            this.gvReceipt.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvReceipt.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gxNgayLap,
            this.gxNam,
            this.GB,
            this.GietThua});
            this.gvReceipt.GridControl = this.gtReceipt;
            this.gvReceipt.GroupCount = 1;
            this.gvReceipt.GroupFormat = "[#image]{1} {2}";
            this.gvReceipt.GroupPanelText = "Kéo cột cần nhóm vào đây";
            this.gvReceipt.GroupSummary.AddRange(new global::DevExpress.XtraGrid.GridSummaryItem[] {
            new global::DevExpress.XtraGrid.GridGroupSummaryItem(global::DevExpress.Data.SummaryItemType.Sum, "GB", null, "(Tổng số câu: {0:#,#.##})")});
            this.gvReceipt.IndicatorWidth = 40;
            this.gvReceipt.Name = "gvReceipt";
            this.gvReceipt.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvReceipt.OptionsView.ColumnAutoWidth = false;
            this.gvReceipt.OptionsView.HeaderFilterButtonShowMode = global::DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvReceipt.OptionsView.ShowAutoFilterRow = true;
            this.gvReceipt.OptionsView.ShowFooter = true;
            this.gvReceipt.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.GB, global::DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvReceipt.CustomDrawRowIndicator += new global::DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvMet_CustomDrawRowIndicator);
            this.gvReceipt.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.gvReceipt_MouseDown);
            this.gvReceipt.DoubleClick += new global::System.EventHandler(this.gvReceipt_DoubleClick);
            // 
            // gxNgayLap
            // 
            this.gxNgayLap.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.gxNgayLap.AppearanceHeader.Options.UseFont = true;
            this.gxNgayLap.AppearanceHeader.Options.UseTextOptions = true;
            this.gxNgayLap.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gxNgayLap.Caption = "Khách";
            this.gxNgayLap.FieldName = "CustomerName";
            this.gxNgayLap.Name = "gxNgayLap";
            this.gxNgayLap.OptionsColumn.AllowEdit = false;
            this.gxNgayLap.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.True;
            this.gxNgayLap.Visible = true;
            this.gxNgayLap.VisibleIndex = 1;
            this.gxNgayLap.Width = 295;
            // 
            // gxNam
            // 
            this.gxNam.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.gxNam.AppearanceHeader.Options.UseFont = true;
            this.gxNam.AppearanceHeader.Options.UseTextOptions = true;
            this.gxNam.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gxNam.Caption = "Số TC";
            this.gxNam.DisplayFormat.FormatString = "#,###0.##";
            this.gxNam.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Custom;
            this.gxNam.FieldName = "GB";
            this.gxNam.Name = "gxNam";
            this.gxNam.OptionsColumn.AllowEdit = false;
            this.gxNam.OptionsColumn.AllowGroup = global::DevExpress.Utils.DefaultBoolean.True;
            this.gxNam.Visible = true;
            this.gxNam.VisibleIndex = 2;
            this.gxNam.Width = 181;
            // 
            // GB
            // 
            this.GB.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.GB.AppearanceHeader.Options.UseFont = true;
            this.GB.AppearanceHeader.Options.UseTextOptions = true;
            this.GB.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.GB.Caption = "Nợ";
            this.GB.FieldName = "OrignCurrency";
            this.GB.Name = "GB";
            // 
            // GietThua
            // 
            this.GietThua.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.GietThua.AppearanceHeader.Options.UseFont = true;
            this.GietThua.AppearanceHeader.Options.UseTextOptions = true;
            this.GietThua.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.GietThua.Caption = "Giết thua";
            this.GietThua.FieldName = "GB";
            this.GietThua.Name = "GietThua";
            this.GietThua.Visible = true;
            this.GietThua.VisibleIndex = 0;
            this.GietThua.Width = 149;
            // 
            // irmBook
            // 
            this.irmBook.AutoHeight = false;
            this.irmBook.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.irmBook.DisplayMember = "BookDesc";
            this.irmBook.Name = "irmBook";
            this.irmBook.NullText = "";
            this.irmBook.ValueMember = "Book";
            this.irmBook.View = this.irmBook_View;
            this.irmBook_View.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.irmBook_View.Name = "irmBook_View";
            this.irmBook_View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.irmBook_View.OptionsView.ShowGroupPanel = false;
            // 
            // irmCustomer
            // 
            this.irmCustomer.AutoHeight = false;
            this.irmCustomer.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.irmCustomer.DataSource = this.dtReference;
            this.irmCustomer.DisplayMember = "REFCODE_REFDESC";
            this.irmCustomer.Name = "irmCustomer";
            this.irmCustomer.NullText = "";
            this.irmCustomer.ValueMember = "RefCode";
            this.irmCustomer.View = this.irmCustomer_View;
            // 
            // dtReference
            // 
            this.dtReference.DataMember = "REFTYPE";
            this.dtReference.DataSource = this.dsReference;
            // 
            // dsReference
            // 
            this.dsReference.DataSetName = "dsREFTYPE";
            this.dsReference.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // irmCustomer_View
            // 
            this.irmCustomer_View.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.irmCustomer_View.Name = "irmCustomer_View";
            this.irmCustomer_View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.irmCustomer_View.OptionsView.ShowGroupPanel = false;
            // 
            // irmCalc
            // 
            this.irmCalc.AutoHeight = false;
            this.irmCalc.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.irmCalc.DisplayFormat.FormatString = "{0:#,#.##}";
            this.irmCalc.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.irmCalc.EditFormat.FormatString = "#,###0.##";
            this.irmCalc.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.irmCalc.Name = "irmCalc";
            // 
            // ieDate
            // 
            this.ieDate.AutoHeight = false;
            this.ieDate.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ieDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.ieDate.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.ieDate.EditFormat.FormatString = "dd/MM/yyyy";
            this.ieDate.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.ieDate.Mask.EditMask = "dd/MM/yyyy";
            this.ieDate.Name = "ieDate";
            this.ieDate.VistaTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // irmText
            // 
            this.irmText.AutoHeight = false;
            this.irmText.Name = "irmText";
            this.irmText.DoubleClick += new global::System.EventHandler(this.gvReceipt_DoubleClick);
            // 
            // icTable
            // 
            this.icTable.Control = this.gtReceipt;
            this.icTable.CustomizationFormText = "icTable";
            this.icTable.Location = new global::System.Drawing.Point(0, 0);
            this.icTable.Name = "icTable";
            this.icTable.Size = new global::System.Drawing.Size(961, 601);
            this.icTable.Text = "icTable";
            this.icTable.TextSize = new global::System.Drawing.Size(0, 0);
            this.icTable.TextToControlDistance = 0;
            this.icTable.TextVisible = false;
            // 
            // irTable
            // 
            this.irTable.CustomizationFormText = "irTable";
            this.irTable.Location = new global::System.Drawing.Point(0, 0);
            this.irTable.Name = "irTable";
            this.irTable.Size = new global::System.Drawing.Size(961, 35);
            this.irTable.Text = "irTable";
            this.irTable.TextSize = new global::System.Drawing.Size(0, 0);
            this.irTable.TextToControlDistance = 0;
            this.irTable.TextVisible = false;
            // 
            // taSalesAmountByCustomer
            // 
            this.taSalesAmountByCustomer.ClearBeforeFill = true;
            // 
            // xucSaleAmountByCustomer
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "xucSaleAmountByCustomer";
            ((global::System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.lgDetail)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lgList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gtReceipt)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtCustomer)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dsSaleAmountByCustomer)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvReceipt)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmBook)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmBook_View)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmCustomer)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtReference)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dsReference)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmCustomer_View)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmCalc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ieDate.VistaTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ieDate)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irmText)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.icTable)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.irTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designed code

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because gtReceipt and the other fields are null
        /// until it creates them. DetailView runs only for ListType.Detail, and InitBar runs last
        /// in both cases.
        /// </summary>
        public xucSaleAmountByCustomer(ListType style)
        {
            InitializeComponent();
            Bar.Bar.bm.SetPopupContextMenu(gtReceipt, Bar.Bar.pm);           
            if (style == ListType.Detail) DetailView();
            InitBar();
        }

        #endregion Constructor

        #region Constant Fields

        #endregion Constant Fields

        #region Fields

        #endregion Fields

        #region Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// The buttons are hidden after base.Init so these settings are applied last. The popup
        /// menu is attached again here after the constructor's own call.
        /// </summary>
        private void InitBar()
        {
            base.Init();
            Bar.Bar.bbiHelp.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiDelete.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiSave.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiEdit.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiPrint.Visibility = BarItemVisibility.Never;
            Bar.Bar.bbiAdd.Visibility = BarItemVisibility.Never;
            Bar.Bar.bm.SetPopupContextMenu(gtReceipt, Bar.Bar.pm);
        }

        public override void Reload()
        {
            SYS_LOG.Insert(TableName.CUSTOMER_RECEIPT, ActionName.FillData);
            taSalesAmountByCustomer.Connection.ConnectionString = SqlHelper.ConnectString;
            // The connection string is set before every Fill. The empty string is passed as the
            // first filter argument, and the toolbar's From and To values bound the range.
            taSalesAmountByCustomer.Fill(dsSaleAmountByCustomer.SALE_SalesAmountByCustomer, string.Empty, Bar.From, Bar.To);            
        }

        public override void Detail()
        {
            // GetRowCellValue returns null when there is no usable focused row, and a null value
            // ends the call without opening anything.
            object key = gvReceipt.GetRowCellValue(gvReceipt.FocusedRowHandle, "CustomerID");
            if (key == null) return;
            FillDetail(key.ToString());
        }

        private void FillDetail(string key)
        {
            // The wait cursor covers only the Edit call. The key argument is not passed on; Edit
            // reads the focused row again itself.
            Cursor.Current = Cursors.WaitCursor;
            Edit();
            Cursor.Current = Cursors.Default;
        }

        public override void Edit()
        {
            // A user without edit rights gets a silent return. Both CustomerID and Gma must be
            // present, and Gma goes through Convert.ToInt32, which throws on text that is not a
            // number. The changed event is raised before the send-id event.
            if (!MyRule.IsEdit(MyApp.User.Account)) return;
            object key = gvReceipt.GetRowCellValue(gvReceipt.FocusedRowHandle, "CustomerID");
            if (key == null) return;

            object value = gvReceipt.GetRowCellValue(gvReceipt.FocusedRowHandle, "Gma");
            if (value == null) return;         
            RaiseChangedEventHander(key.ToString(), Convert.ToInt32(value));
            RaiseSendIdEventHander(key.ToString());
        }

        public override void Delete()
        {
            // Both CustomerID and ReceiptTransactionID must be present on the focused row.
            // Answering No ends the call before anything is logged.
            if (!MyRule.IsDelete(MyApp.User.Account)) return;
            object key = gvReceipt.GetRowCellValue(gvReceipt.FocusedRowHandle, "CustomerID");
            if (key == null) return;
            object value = gvReceipt.GetRowCellValue(gvReceipt.FocusedRowHandle, "ReceiptTransactionID");
            if (value == null) return;
            if (XtraMessageBox.Show(Message.DeleteConfirm
                , MyApp.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // The log entry is written before the delete runs, so the attempt is recorded whatever
            // the outcome.
            SYS_LOG.Insert(TableName.CUSTOMER_RECEIPT, ActionName.Delete, value.ToString());
            // The delete is keyed by ReceiptTransactionID. The grid reloads only on success.
            if (DeleteCallback(value.ToString()) == Message.DeleteOk)
            {
                this.Reload();
            }
        }

        /// <summary>
        /// Turns the boolean result of CUSTOMER_RECEIPT.Delete into the message string that Delete
        /// compares with Message.DeleteOk.
        /// </summary>
        private string DeleteCallback(string key)
        {
            CUSTOMER_RECEIPT crReceipt = new CUSTOMER_RECEIPT();
            if (!crReceipt.Delete(key, string.Empty))
            {
                return Message.DeleteFail;
            }
            return Message.DeleteOk;
        }

        protected override void Print()
        {
            MyRule.IsPrint(MyApp.User.Account);
        }

        /// <summary>
        /// Points the base export at gvReceipt and logs the export. The method returns true every
        /// time.
        /// </summary>
        protected override bool ExportPermision()
        {
            _exportView = gvReceipt;
            SYS_LOG.Insert(TableName.CUSTOMER_RECEIPT, ActionName.Export);
            return true;
        }

        /// <summary>
        /// Loads the PRODUCT for the focused row's Product_ID and shows its history modally, with
        /// this control as the owner.
        /// </summary>
        public override void History()
        {
            object obj = gvReceipt.GetFocusedRowCellValue("Product_ID");
            if (obj == null) return;

            PRODUCT p = new PRODUCT();
            p.Get(obj.ToString());
            xfmHistory frm = new xfmHistory();
            frm.SetData(p.Product_ID , string.Empty);
            frm.ShowDialog(this);
        }

        public override void ProductDetail()
        {
            object obj = gvReceipt.GetFocusedRowCellValue("Product_ID");
            if (obj == null) return;
            PRODUCT p = new PRODUCT();
            p.Get(obj.ToString());
            // Opens the product editor in Edit mode with the loaded product. ShowDialog is called
            // here without an owner.
            xfmItemAdd frm = new xfmItemAdd(Actions.Edit, p);
            frm.ShowDialog();
        }

        public override void Inventory()
        {
            object obj = gvReceipt.GetFocusedRowCellValue("Product_ID");
            if (obj == null) return;
            PRODUCT p = new PRODUCT();
            p.Get(obj.ToString());
            xfmInventoryDetail frm = new xfmInventoryDetail();
            frm.SetData(p.Product_ID , string.Empty);
            frm.ShowDialog(this);
        }
        
        #endregion Methods

        #region Event Handling

        private void gvReceipt_DoubleClick(object sender, EventArgs e)
        {
            Detail();
        }

        private void gvMet_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows, keep their default text. Data rows get 1-based
            // numbers: handle 0 shows "1" and handle 9 shows "10" in the 40-pixel indicator
            // column.
            int index = e.RowHandle;
            if (index < 0) return;
            index = index + 1;
            e.Info.DisplayText = index.ToString();
        }

        private void gvReceipt_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu is enabled first and then disabled again when the grid has no rows. The
            // product button turns on only when the focused row has a Product_ID value.
            base.DisableMenu(false);
            if (gvReceipt.RowCount == 0)
            {
                base.DisableMenu(true);
                return;
            }

            object obj = gvReceipt.GetFocusedRowCellValue("Product_ID");            
            Bar.Bar.bbiProduct.Enabled = false;
            if (obj != null)
            {
                Bar.Bar.bbiProduct.Enabled = true;
            }
        }

        #endregion Event Handling        

        protected override void Dispose(bool disposing)
        {
            // The components container also disposes the two binding sources that were created
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
