/*
 * Sale screen: a left dock panel holds a navigation bar above a daily sales grid, and the center
 * group box shows one user control at a time. Each navigation handler clears the center box,
 * creates its control only on first use and re-adds the cached instance, so a control keeps its
 * state when the user switches away and back. The daily grid is filled from the database on load
 * and refilled whenever the sale control or the invoice list raises Successfull. Choosing or
 * adding a record in a list routes back to the sale control through the same handler the
 * constructor calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.Data.Helpers;

using Perfect.Service;
using Perfect.Data.Helper;//SqlHelper
using QuadeVex;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Sale.Core.dsSaleDailyTableAdapters;

namespace Perfect.Sale.Core.SALE {
	public class XfmSale : xfmBase {

		#region Members

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.PanelControl panelCenter;
		protected DevExpress.Utils.ImageCollection imageCollection2;
		private DevExpress.XtraBars.Docking.DockManager dockManager;

		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

		private DevExpress.XtraNavBar.NavBarControl navBarControl1;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupAction;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSaleProduct;

		private DevExpress.XtraNavBar.NavBarGroup navBarGroupReport;
		private DevExpress.XtraEditors.GroupControl grpDisplayDetail;

		private DevExpress.XtraNavBar.NavBarItem navBarItemSaleInvoice;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSaleReport;

		private DevExpress.XtraNavBar.NavBarGroup navBarDetail;
		private DevExpress.XtraNavBar.NavBarItem navItemProductReport;
		private DevExpress.XtraNavBar.NavBarItem navItemSaleInvoiceList;
		private DevExpress.XtraNavBar.NavBarItem navItemProductAdd;
		private DevExpress.Utils.ImageCollection imageCollection1;

		private DevExpress.XtraGrid.GridControl grdSaleDaily;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSaleDaily;
		private dsSaleDaily dsSaleDaily;
		private System.Windows.Forms.BindingSource bindSaleDaily;
		private GETLIST_SaleDailyTableAdapter adpSaleDaily;

		private DevExpress.XtraGrid.Columns.GridColumn colDay;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountDue;

		private DevExpress.XtraLayout.LayoutControl layoutControlRight;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRight;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommandClient;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGridReceiveProductRight;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSaleReport1;

		/// <summary>
		/// Created by the constructor's first routing call, so it is non-null for the rest of the
		/// form's life; the handlers further down depend on that and do not check it.
		/// </summary>
		private XucSale xucSale1;
		private xucList xucListSaleInvoice;
		private xucDetailSale xucSaleProductReport;
		private Inventory.Core.Inventory.Outward.Sale.XucOutwardA xucSaleProduct;

		#endregion

		#region Constructors

		/// <summary>
		/// The order matters: InitializeComponent must run first because it creates every control
		/// set below and assigns the default Text that Application_CultureInfoChanged may replace.
		/// </summary>
		public XfmSale() {

			InitializeComponent();

			navBarGroupAction.Visible = true;
			navBarItemSaleProduct.Visible = true;
			navItemSaleInvoiceList.Visible = false;
			// Shows the sale control before the form is displayed; the handler ignores both
			// arguments, so null event args are accepted.
			navBarItemSaleReport_LinkClicked(this, null);

			Application_CultureInfoChanged();

		}

		#endregion

		#region MemberMethods

		/// <summary>
		/// The components container owns the image collections, dock manager and binding source;
		/// child controls are disposed by the base class.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {

			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( XfmSale ) );
			this.imageCollection2 = new DevExpress.Utils.ImageCollection( this.components );
			this.panelCenter = new DevExpress.XtraEditors.PanelControl();
			this.grpDisplayDetail = new DevExpress.XtraEditors.GroupControl();
			this.dockManager = new DevExpress.XtraBars.Docking.DockManager( this.components );
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.layoutControlRight = new DevExpress.XtraLayout.LayoutControl();
			this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroupReport = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSaleInvoice = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemSaleReport1 = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupAction = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSaleProduct = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemSaleReport = new DevExpress.XtraNavBar.NavBarItem();
			this.navItemSaleInvoiceList = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarDetail = new DevExpress.XtraNavBar.NavBarGroup();
			this.navItemProductReport = new DevExpress.XtraNavBar.NavBarItem();
			this.navItemProductAdd = new DevExpress.XtraNavBar.NavBarItem();
			this.grdSaleDaily = new DevExpress.XtraGrid.GridControl();
			this.bindSaleDaily = new System.Windows.Forms.BindingSource( this.components );
			this.dsSaleDaily = new dsSaleDaily();
			this.gridViewSaleDaily = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountDue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroupRight = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemCommandClient = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemGridReceiveProductRight = new DevExpress.XtraLayout.LayoutControlItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection( this.components );
			this.adpSaleDaily = new Perfect.Sale.Core.dsSaleDailyTableAdapters.GETLIST_SaleDailyTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelCenter)).BeginInit();
			this.panelCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpDisplayDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlRight)).BeginInit();
			this.layoutControlRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSaleDaily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindSaleDaily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSaleDaily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSaleDaily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommandClient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridReceiveProductRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection2
			// 
			this.imageCollection2.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer)( resources.GetObject( "imageCollection2.ImageStream" ) ) );
			this.imageCollection2.Images.SetKeyName( 9, "CommandLog.ico" );
			this.imageCollection2.Images.SetKeyName( 10, "Currency.ico" );
			this.imageCollection2.Images.SetKeyName( 11, "Customer.ico" );
			this.imageCollection2.Images.SetKeyName( 12, "Department.ico" );
			this.imageCollection2.Images.SetKeyName( 13, "Driver.ico" );
			this.imageCollection2.Images.SetKeyName( 14, "Employee.ico" );
			// 
			// panelCenter
			// 
			this.panelCenter.Controls.Add( this.grpDisplayDetail );
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCenter.Location = new System.Drawing.Point( 174, 0 );
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size( 818, 724 );
			this.panelCenter.TabIndex = 2;
			// 
			// grpDisplayDetail
			// 
			this.grpDisplayDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpDisplayDetail.Location = new System.Drawing.Point( 2, 2 );
			this.grpDisplayDetail.Name = "grpDisplayDetail";
			this.grpDisplayDetail.Size = new System.Drawing.Size( 814, 720 );
			this.grpDisplayDetail.TabIndex = 0;
			// 
			// dockManager
			// 
			this.dockManager.DockingOptions.ShowCloseButton = false;
			this.dockManager.Form = this;
			this.dockManager.RootPanels.AddRange( new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1} );
			this.dockManager.TopZIndexControls.AddRange( new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar"} );
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add( this.dockPanel1_Container );
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel1.ID = new System.Guid( "47b32749-1ad4-4166-913c-f1d7f25acfa4" );
			this.dockPanel1.Location = new System.Drawing.Point( 0, 0 );
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.OriginalSize = new System.Drawing.Size( 174, 200 );
			this.dockPanel1.Size = new System.Drawing.Size( 174, 724 );
			this.dockPanel1.Text = "Action";
			this.dockPanel1.Layout += new System.Windows.Forms.LayoutEventHandler( this.panelLeft_Layout );
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add( this.layoutControlRight );
			this.dockPanel1_Container.Location = new System.Drawing.Point( 3, 25 );
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size( 168, 696 );
			this.dockPanel1_Container.TabIndex = 0;
			this.dockPanel1_Container.Layout += new System.Windows.Forms.LayoutEventHandler( this.panelLeft_Layout );
			// 
			// layoutControlRight
			// 
			this.layoutControlRight.Controls.Add( this.navBarControl1 );
			this.layoutControlRight.Controls.Add( this.grdSaleDaily );
			this.layoutControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlRight.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlRight.Name = "layoutControlRight";
			this.layoutControlRight.Root = this.layoutControlGroupRight;
			this.layoutControlRight.Size = new System.Drawing.Size( 168, 696 );
			this.layoutControlRight.TabIndex = 2;
			this.layoutControlRight.Text = "layoutControlRight";
			// 
			// navBarControl1
			// 
			this.navBarControl1.ActiveGroup = this.navBarGroupReport;
			this.navBarControl1.ContentButtonHint = null;
			this.navBarControl1.EachGroupHasSelectedLink = true;
			this.navBarControl1.Groups.AddRange( new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupAction,
            this.navBarGroupReport,
            this.navBarDetail} );
			this.navBarControl1.Items.AddRange( new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemSaleProduct,
            this.navBarItemSaleInvoice,
            this.navBarItemSaleReport,
            this.navItemProductReport,
            this.navItemProductAdd,
            this.navItemSaleInvoiceList,
            this.navBarItemSaleReport1} );
			this.navBarControl1.LargeImages = this.imageCollection2;
			this.navBarControl1.Location = new System.Drawing.Point( 2, 2 );
			this.navBarControl1.MinimumSize = new System.Drawing.Size( 164, 258 );
			this.navBarControl1.Name = "navBarControl1";
			this.navBarControl1.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
			this.navBarControl1.OptionsNavPane.ExpandedWidth = 205;
			this.navBarControl1.Size = new System.Drawing.Size( 164, 260 );
			this.navBarControl1.SmallImages = this.imageCollection2;
			this.navBarControl1.TabIndex = 0;
			this.navBarControl1.Text = "navBarControl1";
			this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
			// 
			// navBarGroupReport
			// 
			this.navBarGroupReport.Caption = "Report";
			this.navBarGroupReport.Expanded = true;
			this.navBarGroupReport.ItemLinks.AddRange( new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSaleInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSaleReport1)} );
			this.navBarGroupReport.Name = "navBarGroupReport";
			// 
			// navBarItemSaleInvoice
			// 
			this.navBarItemSaleInvoice.Caption = "Sale Product Retail";
			this.navBarItemSaleInvoice.Name = "navBarItemSaleInvoice";
			this.navBarItemSaleInvoice.SmallImageIndex = 9;
			this.navBarItemSaleInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler( this.routedItemBasicList_LinkClicked );
			// 
			// navBarItemSaleReport1
			// 
			this.navBarItemSaleReport1.Caption = "Sale Product Quotation";
			this.navBarItemSaleReport1.Name = "navBarItemSaleReport1";
			this.navBarItemSaleReport1.SmallImageIndex = 9;
			this.navBarItemSaleReport1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler( this.routedProductSaleReport_LinkClicked );
			// 
			// navBarGroupAction
			// 
			this.navBarGroupAction.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold );
			this.navBarGroupAction.Appearance.Options.UseFont = true;
			this.navBarGroupAction.Caption = "Sale Product";
			this.navBarGroupAction.Expanded = true;
			this.navBarGroupAction.ItemLinks.AddRange( new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSaleProduct),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSaleReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSaleInvoiceList)} );
			this.navBarGroupAction.Name = "navBarGroupAction";
			// 
			// navBarItemSaleProduct
			// 
			this.navBarItemSaleProduct.Caption = "Sale Product";
			this.navBarItemSaleProduct.Name = "navBarItemSaleProduct";
			this.navBarItemSaleProduct.SmallImageIndex = 9;
			this.navBarItemSaleProduct.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler( this.navBarItemSaleReport_LinkClicked );
			// 
			// navBarItemSaleReport
			// 
			this.navBarItemSaleReport.Caption = "Sale Product Running";
			this.navBarItemSaleReport.Name = "navBarItemSaleReport";
			this.navBarItemSaleReport.SmallImageIndex = 13;
			this.navBarItemSaleReport.Visible = false;
			this.navBarItemSaleReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler( this.routedProductSaleReport_LinkClicked );
			// 
			// navItemSaleInvoiceList
			// 
			this.navItemSaleInvoiceList.Caption = "Sale Product InvoiceList";
			this.navItemSaleInvoiceList.Name = "navItemSaleInvoiceList";
			this.navItemSaleInvoiceList.SmallImageIndex = 10;
			this.navItemSaleInvoiceList.Visible = false;
			this.navItemSaleInvoiceList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler( this.routedProductAdd_LinkClicked );
			// 
			// navBarDetail
			// 
			this.navBarDetail.Caption = "Running GP";
			this.navBarDetail.Expanded = true;
			this.navBarDetail.ItemLinks.AddRange( new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemProductReport)} );
			this.navBarDetail.Name = "navBarDetail";
			// 
			// navItemProductReport
			// 
			this.navItemProductReport.Caption = "Product Report";
			this.navItemProductReport.Name = "navItemProductReport";
			this.navItemProductReport.SmallImageIndex = 9;
			this.navItemProductReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler( this.navItemProductAdd_LinkClicked );
			// 
			// navItemProductAdd
			// 
			this.navItemProductAdd.Caption = "Product Add";
			this.navItemProductAdd.Name = "navItemProductAdd";
			this.navItemProductAdd.SmallImageIndex = 9;
			this.navItemProductAdd.Visible = false;
			// 
			// grdSaleDaily
			// 
			this.grdSaleDaily.DataSource = this.bindSaleDaily;
			this.grdSaleDaily.Location = new System.Drawing.Point( 2, 266 );
			this.grdSaleDaily.MainView = this.gridViewSaleDaily;
			this.grdSaleDaily.Name = "grdSaleDaily";
			this.grdSaleDaily.Size = new System.Drawing.Size( 164, 428 );
			this.grdSaleDaily.TabIndex = 0;
			this.grdSaleDaily.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSaleDaily} );
			// 
			// bindSaleDaily
			// 
			this.bindSaleDaily.DataMember = "GETLIST_SaleDaily";
			this.bindSaleDaily.DataSource = this.dsSaleDaily;
			// 
			// dsSaleDaily
			// 
			this.dsSaleDaily.DataSetName = "dsSaleDaily";
			this.dsSaleDaily.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridViewSaleDaily
			// 
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 132 ) ) ) ), ( (int)( ( (byte)( 171 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 154 ) ) ) ), ( (int)( ( (byte)( 190 ) ) ) ), ( (int)( ( (byte)( 243 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.Empty.BackColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.Empty.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 231 ) ) ) ), ( (int)( ( (byte)( 242 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 132 ) ) ) ), ( (int)( ( (byte)( 171 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridViewSaleDaily.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 62 ) ) ) ), ( (int)( ( (byte)( 109 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 59 ) ) ) ), ( (int)( ( (byte)( 97 ) ) ) ), ( (int)( ( (byte)( 156 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 49 ) ) ) ), ( (int)( ( (byte)( 106 ) ) ) ), ( (int)( ( (byte)( 197 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 132 ) ) ) ), ( (int)( ( (byte)( 171 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridViewSaleDaily.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 193 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 193 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.GroupButton.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 193 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 193 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 62 ) ) ) ), ( (int)( ( (byte)( 109 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupPanel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold );
			this.gridViewSaleDaily.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.GroupPanel.Options.UseFont = true;
			this.gridViewSaleDaily.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 193 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 193 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ), ( (int)( ( (byte)( 247 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.GroupRow.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Bold );
			this.gridViewSaleDaily.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.GroupRow.Options.UseFont = true;
			this.gridViewSaleDaily.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 132 ) ) ) ), ( (int)( ( (byte)( 171 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 221 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 254 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gridViewSaleDaily.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridViewSaleDaily.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 106 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 224 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 99 ) ) ) ), ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 196 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.OddRow.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 249 ) ) ) ), ( (int)( ( (byte)( 252 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 88 ) ) ) ), ( (int)( ( (byte)( 129 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.Preview.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.Preview.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gridViewSaleDaily.Appearance.Row.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.Row.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 69 ) ) ) ), ( (int)( ( (byte)( 126 ) ) ) ), ( (int)( ( (byte)( 217 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gridViewSaleDaily.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewSaleDaily.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewSaleDaily.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 99 ) ) ) ), ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 196 ) ) ) ) );
			this.gridViewSaleDaily.Appearance.VertLine.Options.UseBackColor = true;
			this.gridViewSaleDaily.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDay,
            this.colAmountDue} );
			this.gridViewSaleDaily.GridControl = this.grdSaleDaily;
			this.gridViewSaleDaily.GroupPanelText = "ยอดขายของเดือน    ยกกาพม่า        ";
			this.gridViewSaleDaily.Name = "gridViewSaleDaily";
			this.gridViewSaleDaily.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewSaleDaily.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewSaleDaily.OptionsView.ShowIndicator = false;
			// 
			// colDay
			// 
			this.colDay.Caption = "Day";
			this.colDay.FieldName = "Day";
			this.colDay.Name = "colDay";
			this.colDay.OptionsColumn.AllowEdit = false;
			this.colDay.Visible = true;
			this.colDay.VisibleIndex = 0;
			this.colDay.Width = 68;
			// 
			// colAmountDue
			// 
			this.colAmountDue.Caption = "Amount Due";
			this.colAmountDue.DisplayFormat.FormatString = "N2";
			this.colAmountDue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountDue.FieldName = "AmountDue";
			this.colAmountDue.Name = "colAmountDue";
			this.colAmountDue.OptionsColumn.AllowEdit = false;
			this.colAmountDue.Visible = true;
			this.colAmountDue.VisibleIndex = 1;
			this.colAmountDue.Width = 83;
			// 
			// layoutControlGroupRight
			// 
			this.layoutControlGroupRight.CustomizationFormText = "Root";
			this.layoutControlGroupRight.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroupRight.GroupBordersVisible = false;
			this.layoutControlGroupRight.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCommandClient,
            this.layoutControlItemGridReceiveProductRight} );
			this.layoutControlGroupRight.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlGroupRight.Name = "Root";
			this.layoutControlGroupRight.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
			this.layoutControlGroupRight.Size = new System.Drawing.Size( 168, 696 );
			this.layoutControlGroupRight.Spacing = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
			this.layoutControlGroupRight.Text = "Root";
			this.layoutControlGroupRight.TextVisible = false;
			// 
			// layoutControlItemCommandClient
			// 
			this.layoutControlItemCommandClient.Control = this.navBarControl1;
			this.layoutControlItemCommandClient.CustomizationFormText = "layoutControlItemCommandClient";
			this.layoutControlItemCommandClient.Location = new System.Drawing.Point( 0, 0 );
			this.layoutControlItemCommandClient.Name = "layoutControlItemCommandClient";
			this.layoutControlItemCommandClient.Size = new System.Drawing.Size( 168, 264 );
			this.layoutControlItemCommandClient.Text = "layoutControlItemCommandClient";
			this.layoutControlItemCommandClient.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemCommandClient.TextToControlDistance = 0;
			this.layoutControlItemCommandClient.TextVisible = false;
			// 
			// layoutControlItemGridReceiveProductRight
			// 
			this.layoutControlItemGridReceiveProductRight.Control = this.grdSaleDaily;
			this.layoutControlItemGridReceiveProductRight.CustomizationFormText = "layoutControlItemGridReceiveProductRight";
			this.layoutControlItemGridReceiveProductRight.Location = new System.Drawing.Point( 0, 264 );
			this.layoutControlItemGridReceiveProductRight.Name = "layoutControlItemGridReceiveProductRight";
			this.layoutControlItemGridReceiveProductRight.Size = new System.Drawing.Size( 168, 432 );
			this.layoutControlItemGridReceiveProductRight.Text = "layoutControlItemGridReceiveProductRight";
			this.layoutControlItemGridReceiveProductRight.TextSize = new System.Drawing.Size( 0, 0 );
			this.layoutControlItemGridReceiveProductRight.TextToControlDistance = 0;
			this.layoutControlItemGridReceiveProductRight.TextVisible = false;
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageSize = new System.Drawing.Size( 32, 32 );
			this.imageCollection1.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer)( resources.GetObject( "imageCollection1.ImageStream" ) ) );
			this.imageCollection1.Images.SetKeyName( 0, "activityrealm.png" );
			this.imageCollection1.Images.SetKeyName( 1, "actualselling.png" );
			this.imageCollection1.Images.SetKeyName( 2, "alerticon.png" );
			this.imageCollection1.Images.SetKeyName( 3, "barcode.png" );
			this.imageCollection1.Images.SetKeyName( 4, "batch.png" );
			this.imageCollection1.Images.SetKeyName( 5, "bank.png" );
			this.imageCollection1.Images.SetKeyName( 6, "bitcoin.png" );
			this.imageCollection1.Images.SetKeyName( 7, "bookmark.png" );
			this.imageCollection1.Images.SetKeyName( 8, "calender.png" );
			this.imageCollection1.Images.SetKeyName( 9, "activityrealm.png" );
			this.imageCollection1.Images.SetKeyName( 10, "compose.png" );
			this.imageCollection1.Images.SetKeyName( 11, "currency.png" );
			this.imageCollection1.Images.SetKeyName( 12, "customer.png" );
			this.imageCollection1.Images.SetKeyName( 13, "design.png" );
			this.imageCollection1.Images.SetKeyName( 14, "driver.png" );
			this.imageCollection1.Images.SetKeyName( 15, "employee.png" );
			this.imageCollection1.Images.SetKeyName( 16, "english.png" );
			this.imageCollection1.Images.SetKeyName( 17, "expirydate.png" );
			this.imageCollection1.Images.SetKeyName( 18, "filter.png" );
			this.imageCollection1.Images.SetKeyName( 19, "gauge.png" );
			this.imageCollection1.Images.SetKeyName( 20, "imagelibrary.png" );
			this.imageCollection1.Images.SetKeyName( 21, "important.png" );
			this.imageCollection1.Images.SetKeyName( 22, "information.png" );
			this.imageCollection1.Images.SetKeyName( 23, "integer.png" );
			this.imageCollection1.Images.SetKeyName( 24, "invoice.png" );
			this.imageCollection1.Images.SetKeyName( 25, "List.png" );
			this.imageCollection1.Images.SetKeyName( 26, "mail.png" );
			this.imageCollection1.Images.SetKeyName( 27, "manufacturer.png" );
			this.imageCollection1.Images.SetKeyName( 28, "column.png" );
			this.imageCollection1.Images.SetKeyName( 29, "menu.png" );
			this.imageCollection1.Images.SetKeyName( 30, "newrecord.png" );
			this.imageCollection1.Images.SetKeyName( 31, "note.png" );
			this.imageCollection1.Images.SetKeyName( 32, "number.png" );
			this.imageCollection1.Images.SetKeyName( 33, "package.png" );
			this.imageCollection1.Images.SetKeyName( 34, "paper.png" );
			this.imageCollection1.Images.SetKeyName( 35, "pay.png" );
			this.imageCollection1.Images.SetKeyName( 36, "photo.png" );
			this.imageCollection1.Images.SetKeyName( 37, "plus.png" );
			this.imageCollection1.Images.SetKeyName( 38, "print.png" );
			this.imageCollection1.Images.SetKeyName( 39, "purchasesetting.png" );
			this.imageCollection1.Images.SetKeyName( 40, "Receipt.png" );
			this.imageCollection1.Images.SetKeyName( 41, "refresh.png" );
			this.imageCollection1.Images.SetKeyName( 42, "rejected.png" );
			this.imageCollection1.Images.SetKeyName( 43, "removerecognized.png" );
			this.imageCollection1.Images.SetKeyName( 44, "report.png" );
			this.imageCollection1.Images.SetKeyName( 45, "returnselling.png" );
			this.imageCollection1.Images.SetKeyName( 46, "row.png" );
			this.imageCollection1.Images.SetKeyName( 47, "sale.png" );
			this.imageCollection1.Images.SetKeyName( 48, "saleperiod.png" );
			this.imageCollection1.Images.SetKeyName( 49, "save.png" );
			this.imageCollection1.Images.SetKeyName( 50, "search.png" );
			this.imageCollection1.Images.SetKeyName( 51, "setting.png" );
			this.imageCollection1.Images.SetKeyName( 52, "site.png" );
			this.imageCollection1.Images.SetKeyName( 53, "slip.png" );
			this.imageCollection1.Images.SetKeyName( 54, "sort.png" );
			this.imageCollection1.Images.SetKeyName( 55, "stock.png" );
			this.imageCollection1.Images.SetKeyName( 56, "subject.png" );
			this.imageCollection1.Images.SetKeyName( 57, "supplier.png" );
			this.imageCollection1.Images.SetKeyName( 58, "table.png" );
			this.imageCollection1.Images.SetKeyName( 59, "target.png" );
			this.imageCollection1.Images.SetKeyName( 60, "tax.png" );
			this.imageCollection1.Images.SetKeyName( 61, "thaiversion.png" );
			this.imageCollection1.Images.SetKeyName( 62, "thousand.png" );
			this.imageCollection1.Images.SetKeyName( 63, "touch.png" );
			this.imageCollection1.Images.SetKeyName( 64, "triger.png" );
			this.imageCollection1.Images.SetKeyName( 65, "unit.png" );
			this.imageCollection1.Images.SetKeyName( 66, "visibility.png" );
			this.imageCollection1.Images.SetKeyName( 67, "warning.png" );
			this.imageCollection1.Images.SetKeyName( 68, "warningsign.png" );
			this.imageCollection1.Images.SetKeyName( 69, "web.png" );
			this.imageCollection1.Images.SetKeyName( 70, "website.png" );
			this.imageCollection1.Images.SetKeyName( 71, "website1.png" );
			this.imageCollection1.Images.SetKeyName( 72, "weight.png" );
			this.imageCollection1.Images.SetKeyName( 73, "work2.png" );
			this.imageCollection1.Images.SetKeyName( 74, "worker.png" );
			this.imageCollection1.Images.SetKeyName( 75, "zoomin.png" );
			this.imageCollection1.Images.SetKeyName( 76, "Database.png" );
			this.imageCollection1.Images.SetKeyName( 77, "bireport.png" );
			this.imageCollection1.Images.SetKeyName( 78, "bubble.png" );
			this.imageCollection1.Images.SetKeyName( 79, "catalog.png" );
			this.imageCollection1.Images.SetKeyName( 80, "certificate.png" );
			this.imageCollection1.Images.SetKeyName( 81, "Client.png" );
			this.imageCollection1.Images.SetKeyName( 82, "colorsetting.png" );
			this.imageCollection1.Images.SetKeyName( 83, "TableLookup.png" );
			this.imageCollection1.Images.SetKeyName( 84, "contact.png" );
			this.imageCollection1.Images.SetKeyName( 85, "control.png" );
			this.imageCollection1.Images.SetKeyName( 86, "creditcard.png" );
			this.imageCollection1.Images.SetKeyName( 87, "customer.png" );
			this.imageCollection1.Images.SetKeyName( 88, "customersetting.png" );
			this.imageCollection1.Images.SetKeyName( 89, "desktop.png" );
			this.imageCollection1.Images.SetKeyName( 90, "dialog.png" );
			this.imageCollection1.Images.SetKeyName( 91, "document.png" );
			this.imageCollection1.Images.SetKeyName( 92, "East Asian Languages.png" );
			this.imageCollection1.Images.SetKeyName( 93, "edit.png" );
			this.imageCollection1.Images.SetKeyName( 94, "email.png" );
			this.imageCollection1.Images.SetKeyName( 95, "exit.png" );
			this.imageCollection1.Images.SetKeyName( 96, "favorites.png" );
			this.imageCollection1.Images.SetKeyName( 97, "filter2.png" );
			this.imageCollection1.Images.SetKeyName( 98, "folder.png" );
			this.imageCollection1.Images.SetKeyName( 99, "group.png" );
			this.imageCollection1.Images.SetKeyName( 100, "home.png" );
			this.imageCollection1.Images.SetKeyName( 101, "idcard.png" );
			this.imageCollection1.Images.SetKeyName( 102, "image.png" );
			this.imageCollection1.Images.SetKeyName( 103, "information1.png" );
			this.imageCollection1.Images.SetKeyName( 104, "location.png" );
			this.imageCollection1.Images.SetKeyName( 105, "lock.png" );
			this.imageCollection1.Images.SetKeyName( 106, "messenger.png" );
			this.imageCollection1.Images.SetKeyName( 107, "newcontact.png" );
			this.imageCollection1.Images.SetKeyName( 108, "passport.png" );
			this.imageCollection1.Images.SetKeyName( 109, "Password.png" );
			this.imageCollection1.Images.SetKeyName( 110, "people.png" );
			this.imageCollection1.Images.SetKeyName( 111, "phone.png" );
			this.imageCollection1.Images.SetKeyName( 112, "pin.png" );
			this.imageCollection1.Images.SetKeyName( 113, "puzzle.png" );
			this.imageCollection1.Images.SetKeyName( 114, "report.png" );
			this.imageCollection1.Images.SetKeyName( 115, "ReportSettings.png" );
			this.imageCollection1.Images.SetKeyName( 116, "save.png" );
			this.imageCollection1.Images.SetKeyName( 117, "search.png" );
			this.imageCollection1.Images.SetKeyName( 118, "senate.png" );
			this.imageCollection1.Images.SetKeyName( 119, "server.png" );
			this.imageCollection1.Images.SetKeyName( 120, "server1.png" );
			this.imageCollection1.Images.SetKeyName( 121, "servernetwork.png" );
			this.imageCollection1.Images.SetKeyName( 122, "settings.png" );
			this.imageCollection1.Images.SetKeyName( 123, "setting.png" );
			this.imageCollection1.Images.SetKeyName( 124, "sun.png" );
			this.imageCollection1.Images.SetKeyName( 125, "table.png" );
			this.imageCollection1.Images.SetKeyName( 126, "task.png" );
			this.imageCollection1.Images.SetKeyName( 127, "tree.png" );
			this.imageCollection1.Images.SetKeyName( 128, "tree_arrow.png" );
			this.imageCollection1.Images.SetKeyName( 129, "trees.png" );
			this.imageCollection1.Images.SetKeyName( 130, "user.png" );
			this.imageCollection1.Images.SetKeyName( 131, "user_new.png" );
			this.imageCollection1.Images.SetKeyName( 132, "usergroup.png" );
			this.imageCollection1.Images.SetKeyName( 133, "No.png" );
			this.imageCollection1.Images.SetKeyName( 134, "informationsign.png" );
			this.imageCollection1.Images.SetKeyName( 135, "star.png" );
			this.imageCollection1.Images.SetKeyName( 136, "office_string.png" );
			this.imageCollection1.Images.SetKeyName( 137, "number.png" );
			// 
			// adpSaleDaily
			// 
			this.adpSaleDaily.ClearBeforeFill = true;
			// 
			// XfmSale
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 992, 724 );
			this.Controls.Add( this.panelCenter );
			this.Controls.Add( this.dockPanel1 );
			this.Name = "XfmSale";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sale Product";
			this.Load += new System.EventHandler( this.Sale_Load );
			this.Activated += new System.EventHandler( this.frmSaleProduct_Activated );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmSaleProduct_FormClosing );
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelCenter)).EndInit();
			this.panelCenter.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.grpDisplayDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
			this.dockPanel1.ResumeLayout( false );
			this.dockPanel1_Container.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.layoutControlRight)).EndInit();
			this.layoutControlRight.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSaleDaily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindSaleDaily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSaleDaily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSaleDaily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommandClient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridReceiveProductRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout( false );

		}

		/// <summary>
		/// Keeps the designer text when the language is "EN" and replaces it with a fixed string
		/// for any other value.
		/// </summary>
		private void Application_CultureInfoChanged() {

			this.Text = SYS_OPTION.Language == "EN" ? this.Text : "a151013103020&Sale&ลูกค้า";

		}

		#endregion MemberMethods

		#region MemberEvents

		/// <summary>
		/// Wired to FormClosing; it leaves the event args untouched, so closing is never cancelled
		/// here.
		/// </summary>
		private void frmSaleProduct_FormClosing( object sender, FormClosingEventArgs e ) {
		}

		/// <summary>
		/// Attached to the Layout event of both the dock panel and its container; it has no effect.
		/// </summary>
		private void panelLeft_Layout( object sender, LayoutEventArgs e ) {
		}

		#endregion MemberEvents

		#region TabRouteSaleProduct

		/// <summary>
		/// Shared by the "Sale Product" link, the constructor, Item_Changed and Item_AddNewClick,
		/// so every route that edits a sale passes through here.
		/// </summary>
		private void navBarItemSaleReport_LinkClicked( object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e ) {

			this.navBarDetail.Visible = true;

			// Clear detaches the current control without disposing it, which lets the cached
			// instance be added again on a later click.
			this.grpDisplayDetail.Controls.Clear();
			if( this.xucSale1 == null ) {
				this.xucSale1 = new XucSale( EnumRefType.xucSalePrductReceived );
				this.xucSale1.Add();
				this.xucSale1.Successfull += new XucSale.SuccessfullEvenhandler( navItemProductReport_Successfull );
				this.xucSale1.Add();
			}

			this.xucSale1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpDisplayDetail.Controls.Add( this.xucSale1 );
			this.grpDisplayDetail.Text = "Sale Product Received";

		}

		/// <summary>
		/// Refreshes the daily grid after the sale control reports a success.
		/// </summary>
		private void navItemProductReport_Successfull() {

			RouteMenu();

		}

		/// <summary>
		/// Once created, the list's Changed and AddNewClick events send the user to the sale
		/// control, and its Successfull event refreshes the daily grid.
		/// </summary>
		private void routedItemBasicList_LinkClicked( object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e ) {

			this.navBarDetail.Visible = true;

			this.grpDisplayDetail.Controls.Clear();
			if( this.xucListSaleInvoice == null ) {
				this.xucListSaleInvoice = new xucList( ListType.xucBasicList );
				this.xucListSaleInvoice.ListStyle = ListType.xucBasicList;
				this.xucListSaleInvoice.Successfull += new xucList.DeleteEvenhandler( itemBasicList_Successfull );
				this.xucListSaleInvoice.Changed += new XucBasicListL3.ChangedEventHander( Item_Changed );
				this.xucListSaleInvoice.AddNewClick += new ButtonClickEventHander( Item_AddNewClick );
				this.xucListSaleInvoice.Reload();
			}

			this.xucListSaleInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpDisplayDetail.Controls.Add( this.xucListSaleInvoice );
			this.grpDisplayDetail.Text = "Sale Product Retail";

		}

		private void itemBasicList_Successfull() {

			RouteMenu();

		}

		/// <summary>
		/// Opens the item form modelessly, owned by this form; when an item is added, it is passed
		/// to the sale control.
		/// </summary>
		private void navItemProductAdd_LinkClicked( object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e ) {

			Dictionary.xfmItemAdd f = new Dictionary.xfmItemAdd( Actions.Add );
			f.Added += new Dictionary.xfmItemAdd.AddedEventHander( navItemProductAdd_Added );
			f.Show( this );

		}

		/// <summary>
		/// Product_Init runs before ProductAdd on every added product.
		/// </summary>
		private void navItemProductAdd_Added( object sender, PRODUCT Product ) {

			this.xucSale1.Product_Init();
			this.xucSale1.ProductAdd( Product );

		}

		/// <summary>
		/// Reached from the "Sale Product InvoiceList" link, which the constructor hides at
		/// startup.
		/// </summary>
		private void routedProductAdd_LinkClicked( object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e ) {

			this.navBarDetail.Visible = true;

			this.grpDisplayDetail.Controls.Clear();
			if( this.xucSaleProduct == null ) {
				this.xucSaleProduct = new Inventory.Core.Inventory.Outward.Sale.XucOutwardA( EnumRefType.xucSaleProduct );
				this.xucSaleProduct.Add();
			}

			this.xucSaleProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpDisplayDetail.Controls.Add( this.xucSaleProduct );
			this.grpDisplayDetail.Text = "Sale Product InvoiceList";

		}

		#endregion TabRouteSaleProduct

		#region SaleDailyGridControl //Grid Day Of Sale In Sale Product

		/// <summary>
		/// A new adapter is built with the shared connection string and fills the table behind the
		/// binding source, so the grid updates through data binding.
		/// </summary>
		private void Sale_Load( object sender, EventArgs e ) {

			GETLIST_SaleDailyTableAdapter adp = new GETLIST_SaleDailyTableAdapter();
			adp.Connection.ConnectionString = SqlHelper.ConnectString;
			adp.Fill( this.dsSaleDaily.GETLIST_SaleDaily );

		}

		/// <summary>
		/// Same query as on load; typed adapters clear the table before filling by default, so rows
		/// are replaced rather than appended.
		/// </summary>
		private void RouteMenu() {

			GETLIST_SaleDailyTableAdapter adp = new GETLIST_SaleDailyTableAdapter();
			adp.Connection.ConnectionString = SqlHelper.ConnectString;
			adp.Fill( this.dsSaleDaily.GETLIST_SaleDaily );

		}

		#endregion

		#region RoutedDetailProduct

		/// <summary>
		/// Used by two report links; unlike the other routes it hides the "Running GP" group.
		/// </summary>
		private void routedProductSaleReport_LinkClicked( object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e ) {

			this.navBarDetail.Visible = false;

			this.grpDisplayDetail.Controls.Clear();
			if( this.xucSaleProductReport == null ) {
				this.xucSaleProductReport = new xucDetailSale( ListType.Detail );
				this.xucSaleProductReport.ListStyle = ListType.Detail;

				this.xucSaleProductReport.AddNewClick += new ButtonClickEventHander( Item_AddNewClick );
				this.xucSaleProductReport.Changed += new XucBasicListL3.ChangedEventHander( Item_Changed );

				this.xucSaleProductReport.Reload();
			}

			this.xucSaleProductReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpDisplayDetail.Controls.Add( this.xucSaleProductReport );
			this.grpDisplayDetail.Text = "Sale Product InvoiceList";

		}

		/// <summary>
		/// Switches to the sale control, then loads the record identified by RefID into it.
		/// </summary>
		private void Item_Changed( object sender, string RefID, int Index ) {

			navBarItemSaleReport_LinkClicked( this, null );
			this.xucSale1.SetData( RefID );

		}

		/// <summary>
		/// Switches to the sale control and calls Add on it to start a new entry.
		/// </summary>
		private void Item_AddNewClick( object sender ) {

			navBarItemSaleReport_LinkClicked( this, null );
			this.xucSale1.Add();

		}

		#endregion

		/// <summary>
		/// Runs each time the form gains focus; only controls that already exist are refreshed,
		/// since xucSaleProduct is created lazily.
		/// </summary>
		private void frmSaleProduct_Activated( object sender, EventArgs e ) {

			if( this.xucSaleProduct != null ) this.xucSaleProduct.Updated();
			if( this.xucSale1 != null ) this.xucSale1.Updated();

		}

	}
}
