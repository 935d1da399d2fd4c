using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using global::ERP.DraraNo;
using Perfect.Common;
using QuadeVex;
using System;
using System.Windows.Forms;

namespace Perfect.Sale.Core.Agreement.Form
{
    public class XucAgreementList : Perfect.Common.Base.XucBasicListL3
    {
        #region members
        System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grd;
		private DevExpress.XtraGrid.Views.Grid.GridView grv;
		private DevExpress.XtraLayout.LayoutControlItem lcItemGrid;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riSTAFF;
		private DevExpress.XtraGrid.Views.Grid.GridView grvSTAFF;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit riMoney;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riCOMPANY;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCOMPANY;
        private LayoutControlItem layoutControlItem9;
        private RepositoryItemTextEdit riMemo;
        private BindingSource bdsREFTYPE;
        private Perfect.Sale.Core.Common.DS.dsREFTYPE dsREFTYPE;
        private BindingSource bdsAgreement;
        private Perfect.Sale.Core.Agreement.DS.dsAgreement dsAgreement;
        private GridColumn clAGREEMENT_ID;
        private GridColumn clSTAFF;
        private GridColumn clCOMPANY;
        private GridColumn clDATE;
        private GridColumn clTODATE;
        private GridColumn clPLACE;
        private GridColumn clMONEY;
        private GridColumn clPAYCONDITION;
        private GridColumn clPAYTYPE;
        private GridColumn clPRODUCT;
        private Perfect.Sale.Core.Agreement.DS.dsAgreementTableAdapters.AGREEMENT_GetListTableAdapter aGREEMENT_GetListTableAdapter;
        private GridColumn clREFORDER;
        private GridColumn clMEMO;

		#endregion

		#region Constructor - Destructor
		public XucAgreementList()
		{
			InitializeComponent();
			
			base.Bar.Bar.bm.SetPopupContextMenu(this.grd, base.Bar.Bar.pm);
			Initialize();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XucAgreementList));
			this.grd = new DevExpress.XtraGrid.GridControl();
			this.bdsAgreement = new System.Windows.Forms.BindingSource(this.components);
			this.dsAgreement = new Perfect.Sale.Core.Agreement.DS.dsAgreement();
			this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.clAGREEMENT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clSTAFF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clCOMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clDATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clTODATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clPLACE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clREFORDER = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clMONEY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clPAYTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clPAYCONDITION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clPRODUCT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.clMEMO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riSTAFF = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.grvSTAFF = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.riCOMPANY = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.bdsREFTYPE = new System.Windows.Forms.BindingSource(this.components);
			this.dsREFTYPE = new Perfect.Sale.Core.Common.DS.dsREFTYPE();
			this.grvCOMPANY = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.riMoney = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.riDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.riMemo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.lcItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.aGREEMENT_GetListTableAdapter = new Perfect.Sale.Core.Agreement.DS.dsAgreementTableAdapters.AGREEMENT_GetListTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lgDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lgList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsAgreement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsAgreement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riSTAFF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSTAFF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riCOMPANY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsREFTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsREFTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCOMPANY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riMoney)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riDate.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riMemo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcItemGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection2
			// 
			this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.grd);
			this.layoutControl1.Controls.SetChildIndex(this.grd, 0);
			// 
			// lgDetail
			// 
			this.lgDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
			this.lgDetail.Location = new System.Drawing.Point(0, 630);
			this.lgDetail.Size = new System.Drawing.Size(961, 45);
			// 
			// lgList
			// 
			this.lgList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItemGrid});
			this.lgList.Size = new System.Drawing.Size(961, 591);
			// 
			// grd
			// 
			this.grd.DataSource = this.bdsAgreement;
			this.grd.Location = new System.Drawing.Point(2, 41);
			this.grd.MainView = this.grv;
			this.grd.Name = "grd";
			this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSTAFF,
            this.riCOMPANY,
            this.riMoney,
            this.riDate,
            this.riMemo});
			this.grd.Size = new System.Drawing.Size(957, 587);
			this.grd.TabIndex = 42;
			this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
			// 
			// bdsAgreement
			// 
			this.bdsAgreement.DataMember = "AGREEMENT_GetList";
			this.bdsAgreement.DataSource = this.dsAgreement;
			// 
			// dsAgreement
			// 
			this.dsAgreement.DataSetName = "dsAgreement";
			this.dsAgreement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grv
			// 
			this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clAGREEMENT_ID,
            this.clSTAFF,
            this.clCOMPANY,
            this.clDATE,
            this.clTODATE,
            this.clPLACE,
            this.clREFORDER,
            this.clMONEY,
            this.clPAYTYPE,
            this.clPAYCONDITION,
            this.clPRODUCT,
            this.clMEMO});
			this.grv.GridControl = this.grd;
			this.grv.GroupPanelText = "Kéo cột vào đây để gộp nhóm";
			this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MONEY", null, "Có {0:n0} dòng"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "MONEY", null, "Có {0:n0} dòng")});
			this.grv.IndicatorWidth = 40;
			this.grv.Name = "grv";
			this.grv.OptionsBehavior.Editable = false;
			this.grv.OptionsBehavior.ReadOnly = true;
			this.grv.OptionsView.ColumnAutoWidth = false;
			this.grv.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
			this.grv.OptionsView.ShowAutoFilterRow = true;
			this.grv.OptionsView.ShowFooter = true;
			this.grv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grv_CustomDrawRowIndicator);
			this.grv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grv_MouseDown);
			this.grv.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
			// 
			// clAGREEMENT_ID
			// 
			this.clAGREEMENT_ID.Caption = "Số hợp đồng";
			this.clAGREEMENT_ID.FieldName = "AGREEMENT_ID";
			this.clAGREEMENT_ID.Name = "clAGREEMENT_ID";
			this.clAGREEMENT_ID.Visible = true;
			this.clAGREEMENT_ID.VisibleIndex = 0;
			this.clAGREEMENT_ID.Width = 114;
			// 
			// clSTAFF
			// 
			this.clSTAFF.Caption = "Người ký";
			this.clSTAFF.FieldName = "STAFF";
			this.clSTAFF.Name = "clSTAFF";
			this.clSTAFF.Visible = true;
			this.clSTAFF.VisibleIndex = 1;
			this.clSTAFF.Width = 114;
			// 
			// clCOMPANY
			// 
			this.clCOMPANY.Caption = "Công ty";
			this.clCOMPANY.FieldName = "COMPANY";
			this.clCOMPANY.Name = "clCOMPANY";
			this.clCOMPANY.Visible = true;
			this.clCOMPANY.VisibleIndex = 2;
			this.clCOMPANY.Width = 110;
			// 
			// clDATE
			// 
			this.clDATE.Caption = "Ngày ký";
			this.clDATE.FieldName = "DATE";
			this.clDATE.Name = "clDATE";
			this.clDATE.Visible = true;
			this.clDATE.VisibleIndex = 3;
			this.clDATE.Width = 130;
			// 
			// clTODATE
			// 
			this.clTODATE.Caption = "Ngày kết thúc";
			this.clTODATE.FieldName = "TODATE";
			this.clTODATE.Name = "clTODATE";
			this.clTODATE.Visible = true;
			this.clTODATE.VisibleIndex = 4;
			this.clTODATE.Width = 195;
			// 
			// clPLACE
			// 
			this.clPLACE.Caption = "Nơi ký";
			this.clPLACE.FieldName = "PLACE";
			this.clPLACE.Name = "clPLACE";
			this.clPLACE.Visible = true;
			this.clPLACE.VisibleIndex = 5;
			this.clPLACE.Width = 225;
			// 
			// clREFORDER
			// 
			this.clREFORDER.Caption = "Đơn hàng liên quan";
			this.clREFORDER.DisplayFormat.FormatString = "{0:n0}";
			this.clREFORDER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.clREFORDER.FieldName = "REFORDER";
			this.clREFORDER.Name = "clREFORDER";
			this.clREFORDER.Visible = true;
			this.clREFORDER.VisibleIndex = 6;
			this.clREFORDER.Width = 87;
			// 
			// clMONEY
			// 
			this.clMONEY.Caption = "Giá trị hợp đồng";
			this.clMONEY.DisplayFormat.FormatString = "{0:n0}";
			this.clMONEY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.clMONEY.FieldName = "MONEY";
			this.clMONEY.Name = "clMONEY";
			this.clMONEY.Visible = true;
			this.clMONEY.VisibleIndex = 7;
			this.clMONEY.Width = 149;
			// 
			// clPAYTYPE
			// 
			this.clPAYTYPE.Caption = "Thanh toán";
			this.clPAYTYPE.FieldName = "PAYTYPE";
			this.clPAYTYPE.Name = "clPAYTYPE";
			this.clPAYTYPE.Visible = true;
			this.clPAYTYPE.VisibleIndex = 8;
			this.clPAYTYPE.Width = 105;
			// 
			// clPAYCONDITION
			// 
			this.clPAYCONDITION.Caption = "Điều kiện thanh toán";
			this.clPAYCONDITION.FieldName = "PAYCONDITION";
			this.clPAYCONDITION.Name = "clPAYCONDITION";
			this.clPAYCONDITION.Visible = true;
			this.clPAYCONDITION.VisibleIndex = 9;
			this.clPAYCONDITION.Width = 134;
			// 
			// clPRODUCT
			// 
			this.clPRODUCT.FieldName = "PRODUCT";
			this.clPRODUCT.Name = "clPRODUCT";
			// 
			// clMEMO
			// 
			this.clMEMO.Caption = "Ghi chú";
			this.clMEMO.FieldName = "MEMO";
			this.clMEMO.Name = "clMEMO";
			this.clMEMO.Visible = true;
			this.clMEMO.VisibleIndex = 10;
			// 
			// riSTAFF
			// 
			this.riSTAFF.AutoHeight = false;
			this.riSTAFF.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.riSTAFF.DisplayMember = "STAFF_ID";
			this.riSTAFF.Name = "riSTAFF";
			this.riSTAFF.NullText = "";
			this.riSTAFF.ValueMember = "STAFF";
			this.riSTAFF.View = this.grvSTAFF;
			// 
			// grvSTAFF
			// 
			this.grvSTAFF.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.grvSTAFF.Name = "grvSTAFF";
			this.grvSTAFF.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grvSTAFF.OptionsView.ShowGroupPanel = false;
			// 
			// riCOMPANY
			// 
			this.riCOMPANY.AutoHeight = false;
			this.riCOMPANY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.riCOMPANY.DataSource = this.bdsREFTYPE;
			this.riCOMPANY.DisplayMember = "NAME";
			this.riCOMPANY.Name = "riCOMPANY";
			this.riCOMPANY.NullText = "";
			this.riCOMPANY.ValueMember = "PRODUCT";
			this.riCOMPANY.View = this.grvCOMPANY;
			// 
			// bdsREFTYPE
			// 
			this.bdsREFTYPE.DataMember = "REFTYPE";
			this.bdsREFTYPE.DataSource = this.dsREFTYPE;
			// 
			// dsREFTYPE
			// 
			this.dsREFTYPE.DataSetName = "dsREFTYPE";
			this.dsREFTYPE.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grvCOMPANY
			// 
			this.grvCOMPANY.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.grvCOMPANY.Name = "grvCOMPANY";
			this.grvCOMPANY.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grvCOMPANY.OptionsView.ShowGroupPanel = false;
			// 
			// riMoney
			// 
			this.riMoney.AutoHeight = false;
			this.riMoney.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.riMoney.DisplayFormat.FormatString = "#############";
			this.riMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.riMoney.EditFormat.FormatString = "#############";
			this.riMoney.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.riMoney.Name = "riMoney";
			// 
			// riDate
			// 
			this.riDate.AutoHeight = false;
			this.riDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.riDate.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.riDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.riDate.EditFormat.FormatString = "dd/MM/yyyy";
			this.riDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.riDate.Mask.EditMask = "dd/MM/yyyy";
			this.riDate.Name = "riDate";
			// 
			// 
			// 
			this.riDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// riMemo
			// 
			this.riMemo.AutoHeight = false;
			this.riMemo.Name = "riMemo";
			this.riMemo.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
			// 
			// lcItemGrid
			// 
			this.lcItemGrid.Control = this.grd;
			this.lcItemGrid.CustomizationFormText = "lcItemGrid";
			this.lcItemGrid.Location = new System.Drawing.Point(0, 0);
			this.lcItemGrid.Name = "lcItemGrid";
			this.lcItemGrid.Size = new System.Drawing.Size(961, 591);
			this.lcItemGrid.Text = "lcItemGrid";
			this.lcItemGrid.TextSize = new System.Drawing.Size(0, 0);
			this.lcItemGrid.TextToControlDistance = 0;
			this.lcItemGrid.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(961, 45);
			this.layoutControlItem9.Text = "layoutControlItem9";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextToControlDistance = 0;
			this.layoutControlItem9.TextVisible = false;
			// 
			// aGREEMENT_GetListTableAdapter
			// 
			this.aGREEMENT_GetListTableAdapter.ClearBeforeFill = true;
			// 
			// XucAgreementList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "XucAgreementList";
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lgDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lgList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsAgreement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsAgreement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riSTAFF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSTAFF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCOMPANY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsREFTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsREFTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCOMPANY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riMoney)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riDate.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riMemo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcItemGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region menus
		private void Initialize()
		{
			base.Init();
			dsREFTYPE.REFTYPE.AddREFTYPERow(0,"Đơn vị cung cấp");
			dsREFTYPE.REFTYPE.AddREFTYPERow(1,"Đại diện bán hàng");
			dsREFTYPE.REFTYPE.AddREFTYPERow(2,"Người đại diện");
			dsREFTYPE.REFTYPE.AddREFTYPERow(3,"Người ký hợp đồng :");
			dsREFTYPE.REFTYPE.AddREFTYPERow(4,"Ngày hết hiệu lực:");
			dsREFTYPE.REFTYPE.AddREFTYPERow(5,"Điều kiện thanh toán");
			dsREFTYPE.REFTYPE.AddREFTYPERow(6,"Nội dung thanh toán");
			dsREFTYPE.REFTYPE.AddREFTYPERow(7,"Hình thức bảo hành");
			dsREFTYPE.REFTYPE.AddREFTYPERow(8,"Bảo hành miễn phí");
			dsREFTYPE.REFTYPE.AddREFTYPERow(9,"Bảo hành trả phí");
			
	
			base.Bar.Bar.bm.SetPopupContextMenu(this.grd, base.Bar.Bar.pm);
			base.Bar.Bar.bbiHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			base.Bar.Bar.bbiPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			base.Bar.Bar.bbiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.Reload();
		}
		#endregion

		#region Exec Data
		/// <summary>
		/// Nạp lại danh sách hợp đồng
		/// </summary>
		public override void Reload()
		{
			if (!MyRule.IsAccess(FormCode))
			{
				Options.CloseDialog();
				return;
			}


			SYS_LOG.Insert(FormCode, "ACC_LOADING");
			aGREEMENT_GetListTableAdapter.Connection.ConnectionString = Perfect.Data.Helper.SqlHelper.ConnectString;
			aGREEMENT_GetListTableAdapter.Fill(dsAgreement.AGREEMENT_GetList,Bar.From,Bar.To);
		}	

		/// <summary>
		/// Gọi sửa hợp đồng
		/// </summary>
		public override void Detail()
		{
			object id = grv.GetRowCellValue(grv.FocusedRowHandle, this.clAGREEMENT_ID);
			if(id == null) return;

			this.grv_MouseDown(id.ToString());
		}

		private void grv_MouseDown(string custID)
		{
			Cursor.Current = Cursors.WaitCursor;
			Edit();
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// Sửa hợp đồng
		/// </summary>
		public override void Edit()
		{
			if(!MyRule.IsEdit(FormCode))
				return;
			
			//bds đang đứng ở focused row
			object id = grv.GetRowCellValue(grv.FocusedRowHandle, this.clAGREEMENT_ID);
			if (id == null) return;

			base.RaiseChangedEventHander(id.ToString(), 0);
			base.RaiseSendIdEventHander(id.ToString());
		}

		#endregion

		#region Delete
		/// <summary>
		/// Delegate của event,
		/// để báo cho form chính biết là chức năng đã hoàn thành
		/// và close việc xóa(nếu cần)
		/// </summary>
		public delegate void DeleteEvenhandler();

		/// <summary>
		/// Topic : Sự hoàn tất chức năng
		/// </summary>
		public event DeleteEvenhandler Successfull;

		/// <summary>
		/// Reise event,
		/// để báo cho form chính biết là chức năng xóa đã hoàn thành
		/// </summary>
		private void RaiseCloseEventHander()
		{
			if(Successfull != null)
				Successfull();
		}
	
		/// <summary>
		/// Xóa hợp đồng
		/// </summary>
		public override void Delete()
		{
			if(!MyRule.IsDelete(FormCode))
				return;

			object id = grv.GetRowCellValue(grv.FocusedRowHandle, this.clAGREEMENT_ID);
			if (id == null) return;

			if (XtraMessageBox.Show(this.DeleteQuestion(), Titel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
			
			SYS_LOG.Insert(FormCode, "DELETE", id.ToString());
			if (Delete(id.ToString()) == "OK")
			{
				this.Reload();
				RaiseCloseEventHander();
			}
		}

		/// <summary>
		/// Xóa hợp đồng
		/// </summary>
		/// <param name="id">mã hợp đồng</param>
		/// <returns></returns>
		public string Delete(string id)
		{
			//Hợp đồng cần xóa
			AGREEMENT itemToDelete = new AGREEMENT();
			if (!itemToDelete.DeleteByCode(id))
				return "ERR_DELETE";

			return "OK";
		}

		#endregion
		
		#region Excute & Permision
		/// <summary>
		/// Kiểm tra quyền in
		/// </summary>
		protected override void Print()
		{
			if (!MyRule.IsPrint(this.FormCode))
				return;
		}
		
		/// <summary>
		/// Đưa dữ liệu lên grid để in Excel 
		/// Thêm trong trường hợp, Class nhận sự kiện này ko muốn in cột nào thêm
		/// </summary>
		protected override bool ExportPermision()
		{
			if (!MyRule.IsExport(this.FormCode))
				return false;
			
			//Cho phép nối dài thêm dữ liệu
			this._exportView = this.grv;

			SYS_LOG.Insert(FormCode, "PRINT");
			return true;
		}

		#endregion
		
		#region Case actions
		/// <summary>
		/// Hiển thị lịch sử sản phẩm
		/// </summary>
		public override void History()
		{
			object id = grv.GetFocusedRowCellValue("PRODUCT");
			if (id == null) return;

			QuadeVex.PRODUCT itemGet = new QuadeVex.PRODUCT();
			itemGet.Get(id.ToString());
			Perfect.Dictionary.xfmHistory frm = new Perfect.Dictionary.xfmHistory();
			frm.SetData(itemGet.Product_ID, string.Empty);
			frm.ShowDialog(this);
		}
		

		/// <summary>
		/// Hiển thị thông tin chi tiết sản phẩm
		/// </summary>
		public override void ProductDetail()
		{
			object id = grv.GetFocusedRowCellValue("PRODUCT");
			if (id == null) return;

			QuadeVex.PRODUCT itemGet = new QuadeVex.PRODUCT();
			itemGet.Get(id.ToString());
			Perfect.Dictionary.xfmItemAdd frm = new Perfect.Dictionary.xfmItemAdd(Perfect.Common.Actions.View, itemGet);
			frm.ShowDialog();
		}
		
		/// <summary>
		/// Hiển thị tình trạng tồn kho
		/// </summary>
		public override void Inventory()
		{
			object id = grv.GetFocusedRowCellValue("PRODUCT");
			if (id == null) return;

			QuadeVex.PRODUCT itemGet = new QuadeVex.PRODUCT();
			itemGet.Get(id.ToString());
			Perfect.Inventory.xfmInventoryDetail frm = new Perfect.Inventory.xfmInventoryDetail();
			frm.SetData(itemGet.Product_ID, string.Empty);
			frm.ShowDialog(this);
		}

		#endregion
		
		#region Cell Events
		/// <summary>
		/// Cho sửa
		/// </summary>
		private void grv_DoubleClick(object sender, EventArgs e)
		{
			this.Edit();
		}

		/// <summary>
		/// Vẽ stt dòng
		/// </summary>
		private void grv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			int i = e.RowHandle;
			if (i >= 0)
			{
				i++;
				e.Info.DisplayText = i.ToString();
			}
		}

		private void grv_MouseDown(object sender, MouseEventArgs e)
		{
			this.DisableMenu(false);
			if (grv.RowCount == 0) { base.DisableMenu(true); return; }

			object id = grv.GetFocusedRowCellValue("PRODUCT");
			base.Bar.Bar.bbiProduct.Enabled = false;
			if (id != null) base.Bar.Bar.bbiProduct.Enabled = true;
		}
		#endregion
	}
}
