/*
 * Shows one user control at a time in a captioned group panel (panelControl3), chosen from links
 * in a navigation bar docked on the left. Each link handler clears the panel, creates its control
 * on the first visit, wires that control's events and calls Reload or Add, then caches it in a
 * field so later visits reuse it as it was left. The receipt control is the hub: list and debt
 * controls raise events that switch the panel back to it and then load an id (SetData or SetData1)
 * or start a new entry (Add). The constructor opens the receipt view straight away, so
 * receiptControl exists before SetData, the list events or Activated can reach it.
 */
namespace Perfect.Sale.Core.REICEIPT
{
    using DevExpress.Utils;
    using DevExpress.Utils.Controls;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking.Helpers;
    using DevExpress.XtraEditors;
    using DevExpress.XtraNavBar;
    using Perfect.Common;
    using QuadeVex;
    using Perfect.Inventory.Core.Inventory.Report.xucReport;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using xucDebtofCus = Perfect.Sale.Core.REICEIPT.XucDebtofCustomer;

    public class XfmReiceipt : xfmBase
    {
        private PanelControl panelControl1;
        private Perfect.Sale.Core.DEBT.CUSTOMER.xucDebtDetails debtDetails;
        private Perfect.Sale.Core.DEBT.CUSTOMER.xucDebtSummaryDetail debtSummaryDetail;
        private xucDebtofCus debtOfCustomer;
        /// <summary>
        /// A second receipt instance, separate from receiptControl and shown under "NEW RECEIPT".
        /// SetData and the Activated refresh never reach it.
        /// </summary>
        private XucReiceipt receiptControl2;
        /// <summary>
        /// The main receipt control, created by the constructor through Receipt_LinkClicked and
        /// reused by every handler that loads an id or starts a new entry.
        /// </summary>
        private XucReiceipt receiptControl;
        private IContainer components;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1Container;
        private XucList itemList;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarItem btnNewAdjustReceipt;
        private GroupControl panelControl3;
        private NavBarItem btnReceiptEntry;
        private NavBarItem btnAdjustReceiptEntry;
        private NavBarItem navBarItem8;
        private NavBarGroup navBarGroup2;
        private NavBarItem btnChangePassword;
        private NavBarItem btnChangeDatabase;
        private NavBarItem navBarItem3;
        private NavBarItem btnLogout;
        private NavBarItem btnIMEControl;
        protected ImageCollection imageCollection2;
        private xucSaleAmountByDay saleAmountByDay;

        public XfmReiceipt()
        {
            this.InitializeComponent();
            this.Init();
            // Event arguments are passed as null because the handler never reads them. This call
            // makes the receipt view the first thing shown.
            this.Receipt_LinkClicked(this, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void Init()
        {
            // Must run after InitializeComponent, which sets Text to "ListData". When the language
            // is "VIE" that caption is kept; for any other language it becomes "ListDataPOS".
            this.Text = (SYS_OPTION.Language == "VIE") ? this.Text : "ListDataPOS";
        }

        /// <summary>
        /// Each BeginInit or SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end. Properties set in between are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(XfmReiceipt));
            this.imageCollection2 = new ImageCollection(this.components);
            this.panelControl1 = new PanelControl();
            this.panelControl3 = new GroupControl();
            this.dockManager1 = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1Container = new ControlContainer();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.btnReceiptEntry = new NavBarItem();
            this.navBarItem3 = new NavBarItem();
            this.btnNewAdjustReceipt = new NavBarItem();
            this.navBarGroup2 = new NavBarGroup();
            this.btnChangePassword = new NavBarItem();
            this.btnChangeDatabase = new NavBarItem();
            this.btnLogout = new NavBarItem();
            this.btnAdjustReceiptEntry = new NavBarItem();
            this.navBarItem8 = new NavBarItem();
            this.btnIMEControl = new NavBarItem();
            ((ISupportInitialize) this.imageCollection2).BeginInit();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.panelControl3).BeginInit();
            ((ISupportInitialize) this.dockManager1).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1Container.SuspendLayout();
            ((ISupportInitialize) this.navBarControl1).BeginInit();
            base.SuspendLayout();
            this.imageCollection2.ImageStream = (ImageCollectionStreamer) manager.GetObject("imageCollection2.ImageStream");
            this.imageCollection2.Images.SetKeyName(9, "Invoice 1.png");
            this.imageCollection2.Images.SetKeyName(10, "users.png");
            this.imageCollection2.Images.SetKeyName(11, "delivery4.png");
            this.imageCollection2.Images.SetKeyName(12, "Sql report outdated.png");
            this.imageCollection2.Images.SetKeyName(13, "Icon-47.png");
            this.imageCollection2.Images.SetKeyName(14, "sqlreport3.png");
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0xac, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(820, 0x2d4);
            this.panelControl1.TabIndex = 2;
            this.panelControl3.Appearance.Options.UseFont = true;
            this.panelControl3.AppearanceCaption.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            this.panelControl3.AppearanceCaption.Options.UseFont = true;
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Location = new Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(0x330, 0x2d0);
            this.panelControl3.TabIndex = 0;
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
            DockPanelCollection rootPanels = this.dockManager1.RootPanels;
            DockPanel[] items = new DockPanel[] { this.dockPanel1 };
            rootPanels.AddRange(items);
            StringUniqueCollection topZIndexControls = this.dockManager1.TopZIndexControls;
            string[] texts = new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "System.Windows.Forms.StatusBar" };
            topZIndexControls.AddRange(texts);
            this.dockPanel1.Controls.Add(this.dockPanel1Container);
            this.dockPanel1.Dock = DockingStyle.Left;
            this.dockPanel1.ID = new Guid("6c670688-0bdc-4e53-b7f4-280f96043d38");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new Size(0xac, 200);
            this.dockPanel1.Size = new Size(0xac, 0x2d4);
            this.dockPanel1.Text = "Functions";
            this.dockPanel1.Layout += new LayoutEventHandler(this.DockPanel_Layout);
            this.dockPanel1Container.Controls.Add(this.navBarControl1);
            this.dockPanel1Container.Location = new Point(3, 0x19);
            this.dockPanel1Container.Name = "dockPanel1_Container";
            this.dockPanel1Container.Size = new Size(0xa6, 0x2b8);
            this.dockPanel1Container.TabIndex = 0;
            this.dockPanel1Container.Layout += new LayoutEventHandler(this.DockPanel_Layout);
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = DockStyle.Fill;
            this.navBarControl1.EachGroupHasSelectedLink = true;
            NavGroupCollection groups = this.navBarControl1.Groups;
            NavBarGroup[] groupArray = new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 };
            groups.AddRange(groupArray);
            NavItemCollection items2 = this.navBarControl1.Items;
            NavBarItem[] itemArray = new NavBarItem[] { this.btnNewAdjustReceipt, this.btnReceiptEntry, this.btnAdjustReceiptEntry, this.navBarItem8, this.btnChangePassword, this.btnChangeDatabase, this.navBarItem3, this.btnLogout, this.btnIMEControl };
            items2.AddRange(itemArray);
            this.navBarControl1.LargeImages = this.imageCollection2;
            this.navBarControl1.Location = new Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandButtonMode = ExpandButtonMode.Inverted;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 0xcd;
            this.navBarControl1.Size = new Size(0xa6, 0x2b8);
            this.navBarControl1.SmallImages = this.imageCollection2;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarGroup1.Caption = "Purchases";
            this.navBarGroup1.Expanded = true;
            NavLinkCollection itemLinks = this.navBarGroup1.ItemLinks;
            NavBarItemLink[] value = new NavBarItemLink[] { new NavBarItemLink(this.btnReceiptEntry), new NavBarItemLink(this.navBarItem3), new NavBarItemLink(this.btnNewAdjustReceipt) };
            itemLinks.AddRange(value);
            this.navBarGroup1.Name = "navBarGroup1";
            this.btnReceiptEntry.Caption = "Receive - Import";
            this.btnReceiptEntry.Name = "btnReceiptEntry";
            this.btnReceiptEntry.SmallImageIndex = 11;
            this.btnReceiptEntry.LinkClicked += new NavBarLinkEventHandler(this.ItemList_LinkClicked);
            this.navBarItem3.Caption = "Items Management";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.SmallImageIndex = 9;
            this.navBarItem3.Visible = false;
            this.navBarItem3.LinkClicked += new NavBarLinkEventHandler(this.SaleAmount_LinkClicked);
            this.btnNewAdjustReceipt.Caption = "Order sold";
            this.btnNewAdjustReceipt.Name = "btnNewAdjustReceipt";
            this.btnNewAdjustReceipt.SmallImageIndex = 10;
            this.btnNewAdjustReceipt.Visible = false;
            this.btnNewAdjustReceipt.LinkClicked += new NavBarLinkEventHandler(this.Receipt_LinkClicked);
            this.navBarGroup2.Caption = "SystemFunction";
            this.navBarGroup2.Expanded = true;
            NavLinkCollection links2 = this.navBarGroup2.ItemLinks;
            NavBarItemLink[] linkArray2 = new NavBarItemLink[] { new NavBarItemLink(this.btnChangePassword), new NavBarItemLink(this.btnIMEControl), new NavBarItemLink(this.btnChangeDatabase), new NavBarItemLink(this.btnLogout) };
            links2.AddRange(linkArray2);
            this.navBarGroup2.Name = "navBarGroup2";
            this.btnChangePassword.Caption = "Change Password";
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.SmallImageIndex = 10;
            this.btnChangePassword.LinkClicked += new NavBarLinkEventHandler(this.DebtDetails_LinkClicked);
            this.btnChangeDatabase.Caption = "Change Database";
            this.btnChangeDatabase.Name = "btnChangeDatabase";
            this.btnChangeDatabase.SmallImageIndex = 10;
            this.btnChangeDatabase.LinkClicked += new NavBarLinkEventHandler(this.DebtSummary_LinkClicked);
            this.btnLogout.Caption = "Logout";
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.SmallImageIndex = 10;
            this.btnLogout.LinkClicked += new NavBarLinkEventHandler(this.DebtOfCustomer_LinkClicked);
            this.btnAdjustReceiptEntry.Caption = "Stock In ";
            this.btnAdjustReceiptEntry.Name = "btnAdjustReceiptEntry";
            this.btnAdjustReceiptEntry.SmallImageIndex = 13;
            this.btnAdjustReceiptEntry.Visible = false;
            this.navBarItem8.Caption = "Transfers Out";
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem8.SmallImageIndex = 9;
            this.navBarItem8.Visible = false;
            this.btnIMEControl.Caption = "IME";
            this.btnIMEControl.Name = "btnIMEControl";
            this.btnIMEControl.SmallImageIndex = 10;
            this.btnIMEControl.LinkClicked += new NavBarLinkEventHandler(this.Receipt2_LinkClicked);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e0, 0x2d4);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.dockPanel1);
            base.Name = "xfmReiceipt";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ListData";
            this.Activated += new EventHandler(this.XfmReiceipt_Activated);
            this.FormClosing += new FormClosingEventHandler(this.XfmReiceipt_FormClosing);
            ((ISupportInitialize) this.imageCollection2).EndInit();
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize) this.panelControl3).EndInit();
            ((ISupportInitialize) this.dockManager1).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1Container.ResumeLayout(false);
            ((ISupportInitialize) this.navBarControl1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Loads an id into the receipt control but does not switch the panel to it. It relies on
        /// the constructor having already created receiptControl.
        /// </summary>
        public void SetData(string id)
        {
            this.receiptControl.SetData(id);
        }

        public void SetAction(string id)
        {
        }

        private void XfmReiceipt_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void DockPanel_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void Receipt_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Controls.Clear only detaches the shown control and does not dispose it. The cached
            // field keeps the instance alive along with its state.
            this.panelControl3.Controls.Clear();
            // Add runs only when the control is first created. On later visits the entry in
            // progress is shown unchanged.
            if (this.receiptControl == null)
            {
                this.receiptControl = new XucReiceipt();
                this.receiptControl.Add();
            }
            this.receiptControl.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.receiptControl);
            this.panelControl3.Text = "NEW PURCHASE";
        }

        private void ItemList_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelControl3.Controls.Clear();
            if (this.itemList == null)
            {
                // The list is created with ListType.Items and its ListStyle is also set to Items.
                this.itemList = new XucList(ListType.Items)
                {
                    ListStyle = ListType.Items
                };
                this.itemList.Changed += new Perfect.Common.Base.XucBasicListL3.ChangedEventHander(this.ItemList_Changed);
                this.itemList.AddNewClick += new ButtonClickEventHander(this.ItemList_AddNewClick);
                // Reload runs only on creation, so returning to this view shows the data as first
                // loaded.
                this.itemList.Reload();
            }
            this.itemList.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.itemList);
            this.panelControl3.Text = "items management";
        }

        /// <summary>
        /// The type argument is ignored. The receipt view is shown first so that the id loads into
        /// the control the user now sees.
        /// </summary>
        private void ItemList_Changed(object sender, string id, int type)
        {
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.SetData(id);
        }

        /// <summary>
        /// Switches to the receipt view and starts a new entry, replacing any entry in progress
        /// there.
        /// </summary>
        private void ItemList_AddNewClick(object sender)
        {
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.Add();
        }

        /// <summary>
        /// Refreshes the main receipt every time the form gains focus. receiptControl2 and the list
        /// views are not refreshed.
        /// </summary>
        private void XfmReiceipt_Activated(object sender, EventArgs e)
        {
            if ((this.receiptControl != null))
            {
                this.receiptControl.Updated();
            }
        }

        private void DebtDetails_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelControl3.Controls.Clear();
            if (this.debtDetails == null)
            {
                // Built with ListType.Items, but ListStyle is then switched to Edit before the
                // events are wired.
                this.debtDetails = new Perfect.Sale.Core.DEBT.CUSTOMER.xucDebtDetails(ListType.Items);
                this.debtDetails.ListStyle = ListType.Edit;
                this.debtDetails.SendId += new Perfect.Common.Base.XucBasicListL3.SendIdEventHander(this.DebtDetails_SendId);
                this.debtDetails.AddNewClick += new ButtonClickEventHander(this.DebtDetails_AddNewClick);
                this.debtDetails.AddNewClick2 += new Perfect.Common.Base.XucBasicListL3.ButtonClick2EventHander(this.DebtDetails_AddNewClick2);
                this.debtDetails.Reload();
            }
            this.debtDetails.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.debtDetails);
            this.panelControl3.Text = "Customer details";
        }

        /// <summary>
        /// Uses SetData1 rather than SetData, which is what the item list path calls.
        /// </summary>
        private void DebtDetails_SendId(string id)
        {
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.SetData1(id);
        }

        /// <summary>
        /// The id-carrying add-new event is handled exactly like SendId: show the receipt and call
        /// SetData1.
        /// </summary>
        private void DebtDetails_AddNewClick2(object sender, string id)
        {
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.SetData1(id);
        }

        /// <summary>
        /// The add-new event without an id switches to the receipt and calls Add to start a fresh
        /// entry.
        /// </summary>
        private void DebtDetails_AddNewClick(object sender)
        {
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.Add();
        }

        private void DebtSummary_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelControl3.Controls.Clear();
            if (this.debtSummaryDetail == null)
            {
                // Built and configured the same way as debtDetails (Items in the constructor, Edit
                // style), and its events route to the receipt in the same way.
                this.debtSummaryDetail = new Perfect.Sale.Core.DEBT.CUSTOMER.xucDebtSummaryDetail(ListType.Items);
                this.debtSummaryDetail.ListStyle = ListType.Edit;
                this.debtSummaryDetail.SendId += new Perfect.Common.Base.XucBasicListL3.SendIdEventHander(this.DebtSummary_SendId);
                this.debtSummaryDetail.AddNewClick += new ButtonClickEventHander(this.DebtSummary_AddNewClick);
                this.debtSummaryDetail.AddNewClick2 += new Perfect.Common.Base.XucBasicListL3.ButtonClick2EventHander(this.DebtSummary_AddNewClick2);
                this.debtSummaryDetail.Reload();
            }
            this.debtSummaryDetail.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.debtSummaryDetail);
            this.panelControl3.Text = "DEBT SUMMARY";
        }

        /// <summary>
        /// Shows the receipt, then loads the chosen id into it with SetData1.
        /// </summary>
        private void DebtSummary_SendId(string id)
        {
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.SetData1(id);
        }

        private void DebtSummary_AddNewClick(object sender)
        {
            // Shows the cached receipt and starts a new one, like DebtDetails_AddNewClick.
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.Add();
        }

        /// <summary>
        /// Handled the same as DebtSummary_SendId: show the receipt, then call SetData1 with the
        /// id.
        /// </summary>
        private void DebtSummary_AddNewClick2(object sender, string id)
        {
            this.Receipt_LinkClicked(this, null);
            this.receiptControl.SetData1(id);
        }

        /// <summary>
        /// Reuses the item list's Changed and AddNewClick handlers. A selection here therefore
        /// opens the receipt and loads the id with SetData, just as the item list does.
        /// </summary>
        private void SaleAmount_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelControl3.Controls.Clear();
            if (this.saleAmountByDay == null)
            {
                this.saleAmountByDay = new xucSaleAmountByDay(ListType.Items);
                this.saleAmountByDay.ListStyle = ListType.Items;
                this.saleAmountByDay.Changed += new Perfect.Common.Base.XucBasicListL3.ChangedEventHander(this.ItemList_Changed);
                this.saleAmountByDay.AddNewClick += new ButtonClickEventHander(this.ItemList_AddNewClick);
                this.saleAmountByDay.Reload();
            }
            this.saleAmountByDay.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.saleAmountByDay);
            this.panelControl3.Text = "SALE AMOUNT BY DAY";
        }

        /// <summary>
        /// No events are wired for this control. From this form it only displays data and never
        /// routes to the receipt view.
        /// </summary>
        private void DebtOfCustomer_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelControl3.Controls.Clear();
            if (this.debtOfCustomer == null)
            {
                this.debtOfCustomer = new xucDebtofCus();
                this.debtOfCustomer.Reload();
            }
            this.debtOfCustomer.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.debtOfCustomer);
            this.panelControl3.Text = "DEBT LIST";
        }

        /// <summary>
        /// Mirrors Receipt_LinkClicked but uses the separate receiptControl2. The two entries are
        /// kept independently, each with Add called once on creation.
        /// </summary>
        private void Receipt2_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.panelControl3.Controls.Clear();
            if (this.receiptControl2 == null)
            {
                this.receiptControl2 = new XucReiceipt();
                this.receiptControl2.Add();
            }
            this.receiptControl2.Dock = DockStyle.Fill;
            this.panelControl3.Controls.Add(this.receiptControl2);
            this.panelControl3.Text = "NEW RECEIPT";
        }
    }
}
