/*
 * Builds a sales opening-balance window with a docked navigation menu on the left and a content
 * area on the right that shows one panel at a time. Menu links create their panels on first use
 * and keep them in fields, so switching between views reuses the same instances and their state.
 * The receipt list views send add and open requests back to the receipt entry panel. The menu and
 * dock layouts are read from XML files beside the executable when the form is built and written
 * back whenever their layout changes after the form exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Dictionary;
using QuadeVex;
using Perfect.Inventory.Core.Inventory.Init;
using Perfect.Inventory.Core.Inventory.Init.Standard;
using Perfect.Sale.Core.INITS.Customer.UI;
using Perfect.Sale.Core.INITS.Provider.UI;

namespace Perfect.Sale.Core.INITS
{
    public class XfmSaleInit : XtraForm
    {
        #region Member Fields

        /// <summary>
        /// Each panel field stays null until its menu handler first runs; groupControl1 hosts at
        /// most one of them at a time.
        /// </summary>
        private XucInitInwardA _xucInitRKD001;
        private XucCustomerDebtInit _xucCustomerDebtInit;
        private XucProviderDebtInit _xucProviderDebtInit;
        private XucInitDetailListA _xucInitRkList;
        private XucInitDetailListA _xucInitRkCheckList;
        private IContainer components;
        private DockManager dockManager;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private NavBarControl navBarControl;
        private NavBarGroup littleClerkEntryGroup;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem5;
        private ImageCollection imageCollection1;
        private NavBarItem navBarItem6;
        private NavBarGroup singleContractGroup;
        private NavBarItem navBarItem7;
        private NavBarItem navBarItem8;
        private NavBarItem navBarItem12;
        private NavBarItem navBarItem13;
        private NavBarItem navBarItem15;
        private GroupControl groupControl1;
        private NavBarItem navBarItem16;
        private NavBarItem navBarItem19;
        private NavBarGroup accountingEntryGroup;
        private NavBarItem navBarItem20;
        private NavBarItem navBarItem21;
        private NavBarItem navBarItem26;
        private NavBarGroup basicDataGroup;

        #endregion Member Fields

        /// <summary>
        /// The order matters: controls must exist before the saved layout is restored. Restoring
        /// before the form is created keeps the Layout handlers from writing the files back during
        /// construction. The customer advance panel is then shown as the starting view.
        /// </summary>
        public XfmSaleInit()
        {
            this.InitializeComponent();
            this.navBarControl_Load();
            this.navBarItem7_LinkClicked(this, null);
        }

        /// <summary>
        /// Reached from the navBarItem19 and navBarItem7 links and from both list views' callbacks.
        /// On first creation it also calls Add(), so a new blank receipt is ready.
        /// </summary>
        private void navBarItem3_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.groupControl1.Controls.Clear();
            if (this._xucInitRKD001 == null)
            {
                this._xucInitRKD001 = new XucInitInwardA(EnumRefType.OPENI);
                this._xucInitRKD001.Add();
            }
            this._xucInitRKD001.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this._xucInitRKD001);
            this.groupControl1.Text = "期初收货单";
        }

        /// <summary>
        /// Called by the constructor and by the navBarItem1 link. Dock is set only when the panel
        /// is created, because the same instance is reused afterwards.
        /// </summary>
        private void navBarItem7_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.groupControl1.Controls.Clear();
            this.groupControl1.Text = "客户预收款";
            if (this._xucCustomerDebtInit == null)
            {
                _xucCustomerDebtInit = new XucCustomerDebtInit();
                this._xucCustomerDebtInit.Dock = DockStyle.Fill;
            }
            this.groupControl1.Controls.Add(this._xucCustomerDebtInit);
        }

        /// <summary>
        /// Wired to the navBarItem3 link. It follows the same lazy-create-and-reuse pattern as the
        /// customer panel.
        /// </summary>
        private void navBarItem19_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.groupControl1.Controls.Clear();
            this.groupControl1.Text = "业务员预收";
            if (this._xucProviderDebtInit == null)
            {
                _xucProviderDebtInit = new XucProviderDebtInit();
                this._xucProviderDebtInit.Dock = DockStyle.Fill;
            }
            this.groupControl1.Controls.Add(this._xucProviderDebtInit);
        }

        /// <summary>
        /// Wired to the navBarItem6 link. The form is shown modeless and owned by this window, and
        /// its Added handler is empty.
        /// </summary>
        private void navBarItem12_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xfmItemAdd xfmItemAdd = new xfmItemAdd(Actions.Add);
            xfmItemAdd.Added += new xfmItemAdd.AddedEventHander(this.xfmItemAdd_Added);
            xfmItemAdd.Show(this);
        }

        private void xfmItemAdd_Added(object sender, PRODUCT value)
        {
        }

        /// <summary>
        /// Wired to the navBarItem8 link.
        /// </summary>
        private void navBarItem13_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xfmCustomerAdd xfmCustomerAdd = new xfmCustomerAdd(Actions.Add);
            xfmCustomerAdd.Added += new xfmCustomerAdd.AddedEventHander(this.xfmCustomerAdd_Added);
            xfmCustomerAdd.Show(this);

        }

        /// <summary>
        /// A new customer is added only if the customer advance panel was already created;
        /// otherwise the value is dropped.
        /// </summary>
        private void xfmCustomerAdd_Added(object sender, CUSTOMER value)
        {
            if (this._xucCustomerDebtInit != null)
            {
                this._xucCustomerDebtInit.Add(value);
            }
        }

        private void navBarItem15_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            xfmProviderAdd xfmProviderAdd = new xfmProviderAdd(Actions.Add);
            xfmProviderAdd.Added += new xfmProviderAdd.AddedEventHander(this.xfmProviderAdd_Added);
            xfmProviderAdd.Show(this);
        }

        /// <summary>
        /// A new provider is passed on only when the provider panel already exists.
        /// </summary>
        private void xfmProviderAdd_Added(object sender, PROVIDER value)
        {
            if (this._xucProviderDebtInit != null)
            {
                this._xucProviderDebtInit.Add(value);
            }
        }

        /// <summary>
        /// Wired to groupControl1.Layout and has no body.
        /// </summary>
        private void dockPanel1_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Wired to navBarControl.Layout, so the menu layout is rewritten to srl01.xml on every
        /// layout pass once the form is shown; the passes of InitializeComponent run before the
        /// constructor restores the saved layout. Write errors are swallowed so they cannot break layout.
        /// </summary>
        private void navBarControl_Layout(object sender, LayoutEventArgs e)
        {
            if (!this.Created) return;
            try
            {
                navBarControl.SaveToXml(Path.Combine(Application.StartupPath, "srl01.xml"));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// The dock files srl02.xml and srl03.xml are read only when srl01.xml exists. Because all
        /// three restores share one try block, a failure restoring the menu also skips both dock
        /// restores.
        /// </summary>
        private void navBarControl_Load()
        {
            FileInfo fileInfo = new FileInfo(Path.Combine(Application.StartupPath, "srl01.xml"));
            if (fileInfo.Exists)
            {
                try
                {
                    this.navBarControl.RestoreFromXml(fileInfo.FullName);
                    if (File.Exists(Path.Combine(Application.StartupPath, "srl02.xml")))
                    {
                        dockManager.RestoreFromXml(Path.Combine(Application.StartupPath, "srl02.xml"));
                    }
                    if (File.Exists(Path.Combine(Application.StartupPath, "srl03.xml")))
                    {
                        dockManager.RestoreLayoutFromXml(Path.Combine(Application.StartupPath, "srl03.xml"));
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Wired to dockPanel1.Layout. Both dock files are rewritten on every layout pass once the
        /// form is created. These writes have no try/catch, so an I/O exception reaches the layout
        /// caller.
        /// </summary>
        private void dockManager_Layout(object sender, LayoutEventArgs e)
        {
            if (!this.Created) return;
            this.dockManager.SaveToXml(Path.Combine(Application.StartupPath, "srl02.xml"));
            this.dockManager.SaveLayoutToXml(Path.Combine(Application.StartupPath, "srl03.xml"));
        }

        /// <summary>
        /// Wired to dockPanel1_Container.Layout and writes the same two files as
        /// dockManager_Layout.
        /// </summary>
        private void dockManager_LayoutChanged(object sender, LayoutEventArgs e)
        {
            if (!this.Created) return;
            this.dockManager.SaveToXml(Path.Combine(Application.StartupPath, "srl02.xml"));
            this.dockManager.SaveLayoutToXml(Path.Combine(Application.StartupPath, "srl03.xml"));
        }

        /// <summary>
        /// Wired to the navBarItem13 link and opens the import form as a modal dialog.
        /// </summary>
        private void navBarItem16_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            XfmInventoryImports xfmInventoryImports = new XfmInventoryImports();
            xfmInventoryImports.ShowDialog();
        }

        /// <summary>
        /// Wired to the navBarItem21 link. It builds the Creater-style list once, subscribes its
        /// callbacks and loads data with Reload(). Later clicks only re-show it, so the data is not
        /// reloaded.
        /// </summary>
        private void navBarItem26_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.groupControl1.Controls.Clear();
            if (this._xucInitRkList == null)
            {
                this._xucInitRkList = new XucInitDetailListA(ListType.Creater);
                this._xucInitRkList.ListStyle = ListType.Creater;
                this._xucInitRkList.AddNewClick += new ButtonClickEventHander(this._xucInitRkList_AddNewClick);
                this._xucInitRkList.Changed += new XucBasicListL3.ChangedEventHander(this._xucInitRkList_Changed);
                this._xucInitRkList.Reload();
            }
            this._xucInitRkList.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this._xucInitRkList);
            this.groupControl1.Text = "期初收货单列表";
        }

        /// <summary>
        /// navBarItem3_LinkClicked guarantees _xucInitRKD001 is non-null before Add() is called. On
        /// the first call, Add() therefore runs both there and here.
        /// </summary>
        private void _xucInitRkList_AddNewClick(object sender)
        {
            this.navBarItem3_LinkClicked(this, null);
            this._xucInitRKD001.Add();
        }

        /// <summary>
        /// Only Mode 0 is acted on. For example, Mode 0 with a document Guid switches to the entry
        /// panel and loads that document, while Mode 1 returns without changing the view.
        /// </summary>
        private void _xucInitRkList_Changed(object sender, string Guid, int Mode)
        {
            int num = Mode;
            if (num != 0)
            {
                return;
            }
            this.navBarItem3_LinkClicked(this, null);
            if (this._xucInitRKD001 != null)
            {
                this._xucInitRKD001.SetData(Guid);
            }
        }

        /// <summary>
        /// Wired to the navBarItem26 link. It mirrors navBarItem26_LinkClicked but uses a
        /// Finisher-style list with its own instance and callbacks.
        /// </summary>
        private void navBarItem21_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.groupControl1.Controls.Clear();
            if (this._xucInitRkCheckList == null)
            {
                this._xucInitRkCheckList = new XucInitDetailListA(ListType.Finisher);
                this._xucInitRkCheckList.ListStyle = ListType.Finisher;
                this._xucInitRkCheckList.AddNewClick += new ButtonClickEventHander(this._xucInitRkList_AddNewClick_1);
                this._xucInitRkCheckList.Changed += new XucBasicListL3.ChangedEventHander(this._xucInitRkList_Changed_1);
                this._xucInitRkCheckList.Reload();
            }
            this._xucInitRkCheckList.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this._xucInitRkCheckList);
            this.groupControl1.Text = "期初收货复核单列表";
        }

        /// <summary>
        /// Behaves the same as _xucInitRkList_AddNewClick, for the Finisher list.
        /// </summary>
        private void _xucInitRkList_AddNewClick_1(object sender)
        {
            this.navBarItem3_LinkClicked(this, null);
            this._xucInitRKD001.Add();
        }

        /// <summary>
        /// Same Mode 0 rule as _xucInitRkList_Changed, for the Finisher list.
        /// </summary>
        private void _xucInitRkList_Changed_1(object sender, string Guid, int Mode)
        {
            int num = Mode;
            if (num != 0)
            {
                return;
            }
            this.navBarItem3_LinkClicked(this, null);
            if (this._xucInitRKD001 != null)
            {
                this._xucInitRKD001.SetData(Guid);
            }
        }

        /// <summary>
        /// Wired to the navBarItem20 link and has no body.
        /// </summary>
        private void navBarItem8_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the components container, which owns dockManager and imageCollection1. Controls
        /// are released through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Handler wiring here does not follow the item numbers, so check each LinkClicked
        /// assignment before changing a handler. navBarItem4, navBarItem5, navBarItem15 and
        /// navBarItem16 are hidden and disabled, and navBarItem7 is hidden.
        /// navBarItem12_LinkClicked, navBarItem13_LinkClicked and navBarItem15_LinkClicked are
        /// reached only through other items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XfmSaleInit));
            this.dockManager = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.navBarControl = new NavBarControl();
            this.singleContractGroup = new NavBarGroup();
            this.navBarItem19 = new NavBarItem();
            this.navBarItem7 = new NavBarItem();
            this.navBarItem13 = new NavBarItem();
            this.accountingEntryGroup = new NavBarGroup();
            this.navBarItem21 = new NavBarItem();
            this.navBarItem26 = new NavBarItem();
            this.littleClerkEntryGroup = new NavBarGroup();
            this.navBarItem1 = new NavBarItem();
            this.navBarItem3 = new NavBarItem();
            this.navBarItem4 = new NavBarItem();
            this.navBarItem5 = new NavBarItem();
            this.basicDataGroup = new NavBarGroup();
            this.navBarItem6 = new NavBarItem();
            this.navBarItem8 = new NavBarItem();
            this.navBarItem12 = new NavBarItem();
            this.navBarItem15 = new NavBarItem();
            this.navBarItem16 = new NavBarItem();
            this.navBarItem20 = new NavBarItem();
            this.imageCollection1 = new ImageCollection(this.components);
            this.groupControl1 = new GroupControl();
            ((ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize)(this.navBarControl)).BeginInit();
            ((ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.ShowCloseButton = false;
            this.dockManager.DockModeVS2005FadeSpeed = 800;
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DockPanel[] { this.dockPanel1 });
            this.dockManager.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip" });
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new Guid("dc6f43a6-2ac7-443c-80a2-4be267427a81");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "ListPanel";
            this.dockPanel1.OriginalSize = new Size(165, 200);
            this.dockPanel1.Size = new Size(165, 676);
            this.dockPanel1.Text = "菜单项";
            this.dockPanel1.Layout += new LayoutEventHandler(this.dockManager_Layout);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl);
            this.dockPanel1_Container.Location = new Point(3, 29);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(159, 644);
            this.dockPanel1_Container.TabIndex = 0;
            this.dockPanel1_Container.Layout += new LayoutEventHandler(this.dockManager_LayoutChanged);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.singleContractGroup;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.Dock = DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] { this.singleContractGroup, this.accountingEntryGroup, this.littleClerkEntryGroup, this.basicDataGroup });
            this.navBarControl.Items.AddRange(new NavBarItem[] {this.navBarItem7, this.navBarItem1, this.navBarItem3, this.navBarItem4, this.navBarItem5, this.navBarItem6, this.navBarItem8, this.navBarItem12
                                                                ,this.navBarItem15, this.navBarItem16, this.navBarItem19, this.navBarItem13, this.navBarItem21, this.navBarItem26, this.navBarItem20});
            this.navBarControl.Location = new Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 278;
            this.navBarControl.Size = new Size(159, 644);
            this.navBarControl.SmallImages = this.imageCollection1;
            this.navBarControl.TabIndex = 0;
            this.navBarControl.Text = "navBarControl";
            this.navBarControl.View = new StandardSkinExplorerBarViewInfoRegistrator("WXI");
            this.navBarControl.Layout += new LayoutEventHandler(this.navBarControl_Layout);
            // 
            // singleContractGroup
            // 
            this.singleContractGroup.Caption = "HR005 客户往来核算处理 >>>";
            this.singleContractGroup.Expanded = true;
            this.singleContractGroup.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.navBarItem19), new NavBarItemLink(this.navBarItem7), new NavBarItemLink(this.navBarItem13) });
            this.singleContractGroup.Name = "singleContractGroup";
            // 
            // navBarItem19
            // 
            this.navBarItem19.Caption = "客户预收";
            this.navBarItem19.Name = "navBarItem19";
            this.navBarItem19.SmallImageIndex = 4;
            this.navBarItem19.LinkClicked += new NavBarLinkEventHandler(this.navBarItem3_LinkClicked);
            // 
            // navBarItem7
            // 
            this.navBarItem7.Caption = "客户预收";
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem7.SmallImageIndex = 1;
            this.navBarItem7.Visible = false;
            this.navBarItem7.LinkClicked += new NavBarLinkEventHandler(this.navBarItem3_LinkClicked);
            // 
            // navBarItem13
            // 
            this.navBarItem13.Caption = "增加客户";
            this.navBarItem13.Name = "navBarItem13";
            this.navBarItem13.SmallImageIndex = 12;
            this.navBarItem13.LinkClicked += new NavBarLinkEventHandler(navBarItem16_LinkClicked);
            // 
            // accountingEntryGroup
            // 
            this.accountingEntryGroup.Caption = "HR006 供应商往来核算处理 >>>";
            this.accountingEntryGroup.Expanded = true;
            this.accountingEntryGroup.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.navBarItem21), new NavBarItemLink(this.navBarItem26) });
            this.accountingEntryGroup.Name = "accountingEntryGroup";
            // 
            // navBarItem21
            // 
            this.navBarItem21.Caption = "校验通过单据";
            this.navBarItem21.Name = "navBarItem21";
            this.navBarItem21.SmallImageIndex = 11;
            this.navBarItem21.LinkClicked += new NavBarLinkEventHandler(navBarItem26_LinkClicked);
            // 
            // navBarItem26
            // 
            this.navBarItem26.Caption = "校验未通过单据";
            this.navBarItem26.Name = "navBarItem26";
            this.navBarItem26.SmallImageIndex = 11;
            this.navBarItem26.LinkClicked += new NavBarLinkEventHandler(navBarItem21_LinkClicked);
            // 
            // littleClerkEntryGroup
            // 
            this.littleClerkEntryGroup.Caption = "HR004 业务单据录入 >>>";
            this.littleClerkEntryGroup.Expanded = true;
            this.littleClerkEntryGroup.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.navBarItem1), new NavBarItemLink(this.navBarItem3), new NavBarItemLink(this.navBarItem4), new NavBarItemLink(this.navBarItem5) });
            this.littleClerkEntryGroup.Name = "littleClerkEntryGroup";
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "增加商品";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.SmallImageIndex = 9;
            this.navBarItem1.LinkClicked += new NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "增加商品到系统";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.SmallImageIndex = 9;
            this.navBarItem3.LinkClicked += new NavBarLinkEventHandler(this.navBarItem19_LinkClicked);
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "增加供应商";
            this.navBarItem4.Enabled = false;
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.SmallImageIndex = 6;
            this.navBarItem4.Visible = false;
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "增加供应商";
            this.navBarItem5.Enabled = false;
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem5.SmallImageIndex = 9;
            this.navBarItem5.Visible = false;
            // 
            // basicDataGroup
            // 
            this.basicDataGroup.Caption = "基础资料 >>>";
            this.basicDataGroup.Expanded = true;
            this.basicDataGroup.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.navBarItem6), new NavBarItemLink(this.navBarItem8), new NavBarItemLink(this.navBarItem12), new NavBarItemLink(this.navBarItem15), new NavBarItemLink(this.navBarItem16), new NavBarItemLink(this.navBarItem20) });
            this.basicDataGroup.Name = "basicDataGroup";
            // 
            // navBarItem6
            // 
            this.navBarItem6.Caption = "增加用户";
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem6.SmallImageIndex = 2;
            this.navBarItem6.LinkClicked += new NavBarLinkEventHandler(this.navBarItem12_LinkClicked);
            // 
            // navBarItem8
            // 
            this.navBarItem8.Caption = "增加商品";
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem8.SmallImageIndex = 3;
            this.navBarItem8.LinkClicked += new NavBarLinkEventHandler(this.navBarItem13_LinkClicked);
            // 
            // navBarItem12
            // 
            this.navBarItem12.Caption = "增加商品到系统";
            this.navBarItem12.Name = "navBarItem12";
            this.navBarItem12.SmallImageIndex = 5;
            this.navBarItem12.LinkClicked += new NavBarLinkEventHandler(this.navBarItem15_LinkClicked);
            // 
            // navBarItem15
            // 
            this.navBarItem15.Caption = "增加供应商";
            this.navBarItem15.Enabled = false;
            this.navBarItem15.Hint = "需要管理员权限";
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem15.SmallImageIndex = 6;
            this.navBarItem15.Visible = false;
            // 
            // navBarItem16
            // 
            this.navBarItem16.Caption = "导出数据";
            this.navBarItem16.Enabled = false;
            this.navBarItem16.Name = "navBarItem16";
            this.navBarItem16.SmallImageIndex = 9;
            this.navBarItem16.Visible = false;
            // 
            // navBarItem20
            // 
            this.navBarItem20.Caption = "账户明细 >>>";
            this.navBarItem20.Name = "navBarItem20";
            this.navBarItem20.SmallImageIndex = 10;
            this.navBarItem20.LinkClicked += new NavBarLinkEventHandler(navBarItem8_LinkClicked);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new Size(32, 32);
            this.imageCollection1.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "16-16.png");
            this.imageCollection1.Images.SetKeyName(1, "box_16.gif");
            this.imageCollection1.Images.SetKeyName(2, "32-32.png");
            this.imageCollection1.Images.SetKeyName(3, "2.png");
            this.imageCollection1.Images.SetKeyName(4, "5.png");
            this.imageCollection1.Images.SetKeyName(5, "53.ICO");
            this.imageCollection1.Images.SetKeyName(6, "user_16.gif");
            this.imageCollection1.Images.SetKeyName(7, "user_group_16.gif");
            this.imageCollection1.Images.SetKeyName(8, "cn_16.gif");
            this.imageCollection1.Images.SetKeyName(9, "item_22.png");
            this.imageCollection1.Images.SetKeyName(10, "item_25.png");
            this.imageCollection1.Images.SetKeyName(11, "item_18.png");
            this.imageCollection1.Images.SetKeyName(12, "item_25.png");
            this.imageCollection1.Images.SetKeyName(13, "item_20.png");
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSize = true;
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.FireScrollEventOnMouseWheel = true;
            this.groupControl1.Location = new Point(165, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(791, 676);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Layout += new LayoutEventHandler(this.dockPanel1_Layout);
            // 
            // XfmSaleInit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(956, 676);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "XfmSaleInit";
            this.Text = "采购入库";
            ((ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((ISupportInitialize)(this.navBarControl)).EndInit();
            ((ISupportInitialize)(this.imageCollection1)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
