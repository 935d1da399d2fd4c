/*
 * A report window with a navigation bar docked on the left and one content area that shows a
 * single report or editing view at a time. Each navigation link empties the content group, builds
 * its view on first use, caches it in a field, docks it to fill the group and sets the group
 * caption. Views are reused on later clicks, so filters and loaded data survive switching. The
 * receipt editor is the hub: list views route row selection and add-new clicks into it, activating
 * the window refreshes it, and closing the window either saves its history or deletes its XML
 * file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using Perfect.Common;
using Perfect.Sale.Core.REICEIPT;
using QuadeVex;
using DevExpress.XtraBars.Docking;
using Perfect.Sale.Invoice;
using Perfect.Inventory.Report.INPUT;
using Perfect.Inventory.Core.BALANCE;
using Perfect.Inventory.Report.BALANCE;
using Perfect.Inventory.Core.Inventory.Report.xucReport;

namespace Perfect.Sale.Core.Report
{
	/// <summary>
	/// Hosts the sales, debt and purchase report views behind one navigation panel; the constructor
	/// opens the daily sales view.
	/// </summary>
	public class xfmSaleAmountReport : xfmBase
	{
		private DevExpress.XtraEditors.PanelControl panelControl2;
		/// <summary>
		/// Owns the image collection and dock manager created in InitializeComponent, so Dispose
		/// releases them together.
		/// </summary>
		private IContainer components;
		public xfmSaleAmountReport()
		{
			// InitializeComponent must run first, because Init reads the Text the designer assigns
			// and the handler called below needs groupControl1 to exist.
			InitializeComponent();
			Init();
			this.navBarGroup1.Visible = true;
			// Both arguments are ignored by the handler, so passing null just opens the daily
			// sales view as the starting page.
			this._lnkXs_HuiZong_AreaID_LinkClicked(this, null);
		}

		/// <SUMMARY>
		/// <para>设置数据.</para>
		/// </SUMMARY>
		public void SetData(string id)
		{
            // The receipt view is only created on first use by _lnkReceipt_LinkClicked, so it is
            // shown first if it does not exist yet.
            if (this._xucReceipt == null)
            {
                this._lnkReceipt_LinkClicked(this, null);
            }
            // Loading the record is left to the receipt control; this form only makes sure it
            // exists and is on screen first.
            this._xucReceipt.SetData(id);
		}
		/// <SUMMARY>
		/// <para>初始化.</para>
		/// </SUMMARY>
		public void Init()
		{
			// Only when SYS_OPTION.Language equals "Full" is the designer title kept; any other
			// value replaces it with the English title.
			this.Text = (SYS_OPTION.Language == "Full" ? this.Text : "Sale Amount Report");
		}
		/// <SUMMARY>
		/// <para>设置状态行.</para>
		/// </SUMMARY>
		public void SetAction(string id)
		{
		}

		/// <SUMMARY>
		/// 窗口关闭.
		/// </SUMMARY>
		private void xfmSaleAmountReport_FormClosing(object e, System.Windows.Forms.FormClosingEventArgs @as)
		{
			// If the receipt editor was never opened there is nothing to persist or remove, so
			// closing goes ahead with no file work.
			if (this._xucReceipt != null) 
			{
				// Any status other than Actions.Normal keeps unfinished work through SaveHistory;
				// in the Normal status the leftover file is removed instead, for example Part "A"
				// maps to StartupPath\XML\A.xml.
				if (this._xucReceipt.Status != Actions.Normal) 
				{
					this._xucReceipt.SaveHistory();
				}
				else 
				{
					if (System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "XML", this._xucReceipt.Part + ".xml"))) 
					{
						System.IO.File.Delete(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "XML", this._xucReceipt.Part + ".xml"));
					}
				}
			}	
		}
		/// <SUMMARY>
		/// <para>模块导航点击事件处理.</para>
		/// </SUMMARY>
		private void _lnkReceipt_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			// Controls.Clear detaches the current view without disposing it; the cached field
			// still references it, so it can be added back later with its state intact.
			this.groupControl1.Controls.Clear();
			if (this._xucReceipt == null) 
			{
				this._xucReceipt = new Perfect.Sale.Core.REICEIPT.XucReiceipt();
                // Add is called once, right after construction, so a freshly opened editor starts
                // out ready for a new entry.
                this._xucReceipt.Add();
			}
			this._xucReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucReceipt);
			this.groupControl1.Text = "营业单";
		}
		private void _lnkXS_List_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucReceiptList == null) 
			{
				this._xucReceiptList = new Perfect.Sale.Core.REICEIPT.XucList(ListType.FilterList);
				this._xucReceiptList.ListStyle = ListType.FilterList;
				// Selecting a row in the list opens that record in the receipt editor, and the
				// list's add-new button opens the editor for a new entry.
				this._xucReceiptList.Changed+=new Perfect.Common.Base.XucBasicListL3.ChangedEventHander(List_Changed);
				this._xucReceiptList.AddNewClick+=new ButtonClickEventHander(List_AddNewClick);
				// Reload runs only when the list is created; later visits show the previously
				// loaded data as it was.
				this._xucReceiptList.Reload();
			}
			this._xucReceiptList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucReceiptList);
			this.groupControl1.Text = "营业记录列表";
		}
		/// <summary>
		/// The second argument carries the record id chosen in the list; the editor is shown before
		/// SetData so that it has been created.
		/// </summary>
		private void List_Changed(object e, string @as, int bm)
		{
			this._lnkReceipt_LinkClicked(this, null);
			this._xucReceipt.SetData(@as);
		}
		private void List_AddNewClick(object e)
		{
			// When this opens the editor for the first time, Add runs at creation and again here.
			this._lnkReceipt_LinkClicked(this, null);
            this._xucReceipt.Add();
		}
		private void xfmSaleAmountReport_Activated(object e, System.EventArgs @as)
		{
            // Updated is called every time the window regains focus, but only after the receipt
            // editor has been opened at least once.
            if (this._xucReceipt != null)
            {
                _xucReceipt.Updated();
            }
		}
		private void _lnkFK_List_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucDebtTime == null) 
			{
				this._xucDebtTime = new Perfect.Sale.Core.DEBT.CUSTOMER.xucDebtTime(ListType.FilterList);
				this._xucDebtTime.ListStyle = ListType.FilterCommandList;
				this._xucDebtTime.Reload();
			}
			this._xucDebtTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucDebtTime);
			this.groupControl1.Text = "欠款时间统计表";
		}
		private void _lnkFK_CustomerID_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucDebtSummary == null) 
			{
				this._xucDebtSummary = new Perfect.Sale.Core.DEBT.CUSTOMER.xucSummary();
				this._xucDebtSummary.Reload();
			}
			this._xucDebtSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucDebtSummary);
			this.groupControl1.Text = "客户欠款统计表";
		}
		private void _lnkXs_CustomerID_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucSaleListByCustomer == null)
			{
			    // Kept in its own field apart from _xucSaleAmountByCustomer, so the two links hold
			    // separate instances of the same control with independent state.
			    this._xucSaleListByCustomer = new xucSaleAmountByCustomer(ListType.FilterList);
				this._xucSaleListByCustomer.ListStyle = ListType.FilterList;
				// Like the receipt list, this view forwards row selection and add-new clicks to
				// the receipt editor.
				this._xucSaleListByCustomer.Changed+=new Perfect.Common.Base.XucBasicListL3.ChangedEventHander(List_Changed);
				this._xucSaleListByCustomer.AddNewClick+=new ButtonClickEventHander(List_AddNewClick);
				this._xucSaleListByCustomer.Reload();
			}
			this._xucSaleListByCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucSaleListByCustomer);
			this.groupControl1.Text = "按客户区域统计营业表";
		}
		private void _lnkXs_HuiZong_ID_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucSaleAmountByWeek == null) 
			{
				this._xucSaleAmountByWeek = new Perfect.Sale.Core.Report.control.xucSaleAmountByWeek();
				this._xucSaleAmountByWeek.Reload();
			}
			this._xucSaleAmountByWeek.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucSaleAmountByWeek);
			this.groupControl1.Text = "按周统计营业额";
		}
		private void _lnkXs_HuiZong_AreaID_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucSaleAmountByDay == null)
			{
			    // This is the view the constructor opens, so it is normally the first cached
			    // instance and is loaded once at startup.
			    this._xucSaleAmountByDay = new xucSaleAmountByDay(ListType.FilterList);
				this._xucSaleAmountByDay.ListStyle = ListType.FilterList;
				this._xucSaleAmountByDay.Reload();
			}
			this._xucSaleAmountByDay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucSaleAmountByDay);
			this.groupControl1.Text = "按日统计营业额";
		}
		private void _lnkXs_HuiZong_CustomerID_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucSaleAmountByCustomer == null)
			{
			    this._xucSaleAmountByCustomer = new xucSaleAmountByCustomer(ListType.FilterList);
				this._xucSaleAmountByCustomer.ListStyle = ListType.FilterList;
				this._xucSaleAmountByCustomer.Reload();
			}
			this._xucSaleAmountByCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucSaleAmountByCustomer);
			this.groupControl1.Text = "按客户统计营业额";
		}
		private void _lnkXs_HuiZong_WeekID_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucSaleAmountByProvince == null)
			{
			    this._xucSaleAmountByProvince = new xucSaleAmountByProvince(ListType.FilterList);
				this._xucSaleAmountByProvince.ListStyle = ListType.FilterList;
				this._xucSaleAmountByProvince.Reload();
			}
			this._xucSaleAmountByProvince.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucSaleAmountByProvince);
			this.groupControl1.Text = "客户区域汇总";
		}
		private void _lnkMonthDeptList_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucPurchaseAmountByDay == null) 
			{
				this._xucPurchaseAmountByDay = new Perfect.Sale.Core.Report.control.XucPurchaseAmountByDay(ListType.FilterList);
				this._xucPurchaseAmountByDay.ListStyle = ListType.FilterList;
				this._xucPurchaseAmountByDay.Reload();
			}
			this._xucPurchaseAmountByDay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucPurchaseAmountByDay);
			this.groupControl1.Text = "采购统计表";
		}
		private void _lnkDept_List_LinkClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs @as)
		{
			this.groupControl1.Controls.Clear();
			if (this._xucPurchaseAmountByCustomer == null) 
			{
				this._xucPurchaseAmountByCustomer = new Perfect.Sale.Core.Report.control.XucPurchaseAmountByCustomer(ListType.FilterList);
				this._xucPurchaseAmountByCustomer.ListStyle = ListType.FilterList;
				this._xucPurchaseAmountByCustomer.Reload();
			}
			this._xucPurchaseAmountByCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Controls.Add(this._xucPurchaseAmountByCustomer);
			this.groupControl1.Text = "采购统计表";
		}


		/// <summary>
		/// Only the components container is disposed here; the view controls are attached to
		/// groupControl1 through its Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		
		/// <SUMMARY>
		/// <para>Required method for Designer support - do not modify</para>
		/// <para>the contents of this method with the code editor.</para>
		/// </SUMMARY>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xfmSaleAmountReport));
			this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this._dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this._navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			this._lnkXs_HuiZong_AreaID = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkXs_HuiZong_ID = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkXs_HuiZong_CustomerID = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkXs_HuiZong_WeekID = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
			this._lnkXS_List = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkXs_CustomerID = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
			this._lnkFK_List = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkFK_CustomerID = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
			this._lnkMonthDeptList = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkDept_List = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkXs_HuiZong_ID1 = new DevExpress.XtraNavBar.NavBarItem();
			this._lnkDept_InventoryStatistic = new DevExpress.XtraNavBar.NavBarItem();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._dockManager)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._navBarControl2)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection2
			// 
			this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
			this.imageCollection2.Images.SetKeyName(9, "helpcontents_16x16.png");
			this.imageCollection2.Images.SetKeyName(10, "blue-document-copy.png");
			this.imageCollection2.Images.SetKeyName(11, "blue-document-copy_2.png");
			this.imageCollection2.Images.SetKeyName(12, "non-revoke_16x16.png");
			this.imageCollection2.Images.SetKeyName(13, "blue-document.png");
			this.imageCollection2.Images.SetKeyName(14, "attach-document.png");
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.groupControl1);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(180, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(812, 724);
			this.panelControl2.TabIndex = 2;
			// 
			// groupControl1
			// 
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(2, 2);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(808, 720);
			this.groupControl1.TabIndex = 0;
			// 
			// _dockManager
			// 
			this._dockManager.DockingOptions.ShowCloseButton = false;
			this._dockManager.Form = this;
			this._dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
			this._dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar"});
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add(this.dockPanel1_Container);
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel1.ID = new System.Guid("0180a143-5054-4690-9bd9-9bce9694e123");
			this.dockPanel1.Location = new System.Drawing.Point(0, 0);
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.OriginalSize = new System.Drawing.Size(180, 200);
			this.dockPanel1.Size = new System.Drawing.Size(180, 724);
			this.dockPanel1.Text = "导航面板";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this._navBarControl2);
			this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(174, 696);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// _navBarControl2
			// 
			this._navBarControl2.ActiveGroup = this.navBarGroup1;
			this._navBarControl2.ContentButtonHint = null;
			this._navBarControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._navBarControl2.EachGroupHasSelectedLink = true;
			this._navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup4,
            this.navBarGroup3});
			this._navBarControl2.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this._lnkXS_List,
            this._lnkXs_HuiZong_ID1,
            this._lnkDept_InventoryStatistic,
            this._lnkFK_List,
            this._lnkFK_CustomerID,
            this._lnkXs_CustomerID,
            this._lnkXs_HuiZong_ID,
            this._lnkXs_HuiZong_AreaID,
            this._lnkXs_HuiZong_CustomerID,
            this._lnkXs_HuiZong_WeekID,
            this._lnkMonthDeptList,
            this._lnkDept_List});
			this._navBarControl2.LargeImages = this.imageCollection2;
			this._navBarControl2.Location = new System.Drawing.Point(0, 0);
			this._navBarControl2.Name = "_navBarControl2";
			this._navBarControl2.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
			this._navBarControl2.OptionsNavPane.ExpandedWidth = 205;
			this._navBarControl2.Size = new System.Drawing.Size(174, 696);
			this._navBarControl2.SmallImages = this.imageCollection2;
			this._navBarControl2.TabIndex = 0;
			this._navBarControl2.Text = "导航面板";
			// 
			// navBarGroup1
			// 
			this.navBarGroup1.Caption = "出库汇总";
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkXs_HuiZong_AreaID),
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkXs_HuiZong_ID),
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkXs_HuiZong_CustomerID),
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkXs_HuiZong_WeekID)});
			this.navBarGroup1.Name = "navBarGroup1";
			// 
			// _lnkXs_HuiZong_AreaID
			// 
			this._lnkXs_HuiZong_AreaID.Caption = "按日统计";
			this._lnkXs_HuiZong_AreaID.Name = "_lnkXs_HuiZong_AreaID";
			this._lnkXs_HuiZong_AreaID.SmallImageIndex = 10;
			this._lnkXs_HuiZong_AreaID.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkXs_HuiZong_AreaID_LinkClicked);
			// 
			// _lnkXs_HuiZong_ID
			// 
			this._lnkXs_HuiZong_ID.Caption = "按周统计";
			this._lnkXs_HuiZong_ID.Name = "_lnkXs_HuiZong_ID";
			this._lnkXs_HuiZong_ID.SmallImageIndex = 10;
			this._lnkXs_HuiZong_ID.Visible = false;
			this._lnkXs_HuiZong_ID.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkXs_HuiZong_ID_LinkClicked);
			// 
			// _lnkXs_HuiZong_CustomerID
			// 
			this._lnkXs_HuiZong_CustomerID.Caption = "按客户统计";
			this._lnkXs_HuiZong_CustomerID.Name = "_lnkXs_HuiZong_CustomerID";
			this._lnkXs_HuiZong_CustomerID.SmallImageIndex = 10;
			this._lnkXs_HuiZong_CustomerID.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkXs_HuiZong_CustomerID_LinkClicked);
			// 
			// _lnkXs_HuiZong_WeekID
			// 
			this._lnkXs_HuiZong_WeekID.Caption = "客户区域汇总表";
			this._lnkXs_HuiZong_WeekID.LargeImageIndex = 10;
			this._lnkXs_HuiZong_WeekID.Name = "_lnkXs_HuiZong_WeekID";
			this._lnkXs_HuiZong_WeekID.SmallImageIndex = 10;
			this._lnkXs_HuiZong_WeekID.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkXs_HuiZong_WeekID_LinkClicked);
			// 
			// navBarGroup2
			// 
			this.navBarGroup2.Caption = "营业查询";
			this.navBarGroup2.Expanded = true;
			this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkXS_List),
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkXs_CustomerID)});
			this.navBarGroup2.Name = "navBarGroup2";
			this.navBarGroup2.Visible = false;
			// 
			// _lnkXS_List
			// 
			this._lnkXS_List.Caption = "营业记录";
			this._lnkXS_List.Name = "_lnkXS_List";
			this._lnkXS_List.SmallImageIndex = 9;
			this._lnkXS_List.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkXS_List_LinkClicked);
			// 
			// _lnkXs_CustomerID
			// 
			this._lnkXs_CustomerID.Caption = "按客户区域统计营业";
			this._lnkXs_CustomerID.Name = "_lnkXs_CustomerID";
			this._lnkXs_CustomerID.SmallImageIndex = 9;
			this._lnkXs_CustomerID.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkXs_CustomerID_LinkClicked);
			// 
			// navBarGroup4
			// 
			this.navBarGroup4.Caption = "付款查询";
			this.navBarGroup4.Expanded = true;
			this.navBarGroup4.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkFK_List),
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkFK_CustomerID)});
			this.navBarGroup4.Name = "navBarGroup4";
			this.navBarGroup4.Visible = false;
			// 
			// _lnkFK_List
			// 
			this._lnkFK_List.Caption = "欠款时间统计";
			this._lnkFK_List.Name = "_lnkFK_List";
			this._lnkFK_List.SmallImageIndex = 10;
			this._lnkFK_List.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkFK_List_LinkClicked);
			// 
			// _lnkFK_CustomerID
			// 
			this._lnkFK_CustomerID.Caption = "客户欠款统计";
			this._lnkFK_CustomerID.Name = "_lnkFK_CustomerID";
			this._lnkFK_CustomerID.SmallImageIndex = 10;
			this._lnkFK_CustomerID.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkFK_CustomerID_LinkClicked);
			// 
			// navBarGroup3
			// 
			this.navBarGroup3.Caption = "采购统计";
			this.navBarGroup3.Expanded = true;
			this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkMonthDeptList),
            new DevExpress.XtraNavBar.NavBarItemLink(this._lnkDept_List)});
			this.navBarGroup3.Name = "navBarGroup3";
			// 
			// _lnkMonthDeptList
			// 
			this._lnkMonthDeptList.Caption = "按日统计";
			this._lnkMonthDeptList.Name = "_lnkMonthDeptList";
			this._lnkMonthDeptList.SmallImageIndex = 11;
			this._lnkMonthDeptList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkMonthDeptList_LinkClicked);
			// 
			// _lnkDept_List
			// 
			this._lnkDept_List.Caption = "按供应商统计";
			this._lnkDept_List.Name = "_lnkDept_List";
			this._lnkDept_List.SmallImageIndex = 11;
			this._lnkDept_List.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this._lnkDept_List_LinkClicked);
			// 
			// _lnkXs_HuiZong_ID1
			// 
			this._lnkXs_HuiZong_ID1.Caption = "客户区域汇总表";
			this._lnkXs_HuiZong_ID1.Name = "_lnkXs_HuiZong_ID1";
			this._lnkXs_HuiZong_ID1.SmallImageIndex = 13;
			this._lnkXs_HuiZong_ID1.Visible = false;
			// 
			// _lnkDept_InventoryStatistic
			// 
			this._lnkDept_InventoryStatistic.Caption = "库存统计";
			this._lnkDept_InventoryStatistic.Name = "_lnkDept_InventoryStatistic";
			this._lnkDept_InventoryStatistic.SmallImageIndex = 9;
			this._lnkDept_InventoryStatistic.Visible = false;
			// 
			// xfmSaleAmountReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 724);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.dockPanel1);
			this.Name = "xfmSaleAmountReport";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "营业统计";
			this.Activated += new System.EventHandler(this.xfmSaleAmountReport_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xfmSaleAmountReport_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._dockManager)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._navBarControl2)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected DevExpress.Utils.ImageCollection imageCollection2;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		/// <summary>
		/// Each cached view field stays null until its link is first clicked and is reused from
		/// then on; the null checks in the handlers depend on that.
		/// </summary>
		private XucReiceipt _xucReceipt;
		private XucList _xucReceiptList;
		private Perfect.Sale.Core.DEBT.CUSTOMER.xucDebtTime _xucDebtTime;
		private Perfect.Sale.Core.DEBT.CUSTOMER.xucSummary _xucDebtSummary;
		private xucSaleAmountByCustomer _xucSaleListByCustomer;
		private Perfect.Sale.Core.Report.control.xucSaleAmountByWeek _xucSaleAmountByWeek;
		private xucSaleAmountByDay _xucSaleAmountByDay;
		private xucSaleAmountByCustomer _xucSaleAmountByCustomer;
		private xucSaleAmountByProvince _xucSaleAmountByProvince;
		private Perfect.Sale.Core.Report.control.XucPurchaseAmountByDay _xucPurchaseAmountByDay;
		private Perfect.Sale.Core.Report.control.XucPurchaseAmountByCustomer _xucPurchaseAmountByCustomer;
		private DevExpress.XtraBars.Docking.DockManager _dockManager;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraNavBar.NavBarControl _navBarControl2;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
		/// <summary>
		/// Link names do not match their views: the AreaID link opens the daily view, the ID link
		/// opens the weekly view and is hidden, the CustomerID link opens the per-customer view and
		/// the WeekID link opens the province summary.
		/// </summary>
		private DevExpress.XtraNavBar.NavBarItem _lnkXs_HuiZong_AreaID;
		private DevExpress.XtraNavBar.NavBarItem _lnkXs_HuiZong_ID;
		private DevExpress.XtraNavBar.NavBarItem _lnkXs_HuiZong_CustomerID;
		private DevExpress.XtraNavBar.NavBarItem _lnkXs_HuiZong_WeekID;
		/// <summary>
		/// navBarGroup2 and navBarGroup4 are hidden in the designer, so their views are reached
		/// only through code paths such as SetData.
		/// </summary>
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
		private DevExpress.XtraNavBar.NavBarItem _lnkXs_HuiZong_ID1;
		private DevExpress.XtraNavBar.NavBarItem _lnkXS_List;
		private DevExpress.XtraNavBar.NavBarItem _lnkXs_CustomerID;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
		private DevExpress.XtraNavBar.NavBarItem _lnkFK_List;
		private DevExpress.XtraNavBar.NavBarItem _lnkFK_CustomerID;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
		/// <summary>
		/// _lnkMonthDeptList opens the daily purchase view and _lnkDept_List opens the per-supplier
		/// purchase view; both set the same group caption.
		/// </summary>
		private DevExpress.XtraNavBar.NavBarItem _lnkMonthDeptList;
		private DevExpress.XtraNavBar.NavBarItem _lnkDept_List;
		private DevExpress.XtraNavBar.NavBarItem _lnkDept_InventoryStatistic;

	}
}
