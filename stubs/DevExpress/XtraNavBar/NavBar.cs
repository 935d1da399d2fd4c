// Stand-in for DevExpress.XtraNavBar: a panel listing each visible group as a header and its visible items as links that raise LinkClicked; its layout file keeps the groups' expanded state.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Every change to a group, item or link reaches the bar through Changed, and the bar then
    /// rebuilds all its buttons and link labels. The rebuild runs at once before the handle exists,
    /// through one queued BeginInvoke after that, and not at all between BeginInit and EndInit.
    /// </summary>
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>
    /// Carries nothing in this stub, unlike the library's link event arguments, which also give the
    /// clicked link.
    /// </summary>
    public class NavBarLinkEventArgs : EventArgs
    {
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly NavGroupCollection groups;
        private readonly NavItemCollection items = new NavItemCollection();
        private readonly NavPaneOptions optionsNavPane = new NavPaneOptions();
        private bool initializing;
        private bool rebuildPending;

        public NavBarControl()
        {
            groups = new NavGroupCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NavGroupCollection Groups { get { return groups; } }
        public NavItemCollection Items { get { return items; } }
        public NavPaneOptions OptionsNavPane { get { return optionsNavPane; } }
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public bool EachGroupHasSelectedLink { get; set; }
        /// <summary>
        /// The image lists and image indexes are stored but never drawn in this stub, unlike the
        /// library, which shows the items' icons.
        /// </summary>
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
        /// <summary>
        /// The view registrator is stored and ignored here; in the library it picks how the bar is
        /// painted.
        /// </summary>
        public BaseViewInfoRegistrator View { get; set; }

        // The menu layout file holds each group's expanded state, by group name.
        public void SaveToXml(string xmlFile)
        {
            // The saved layout here holds only the group names and their expanded states; the
            // library's layout file stores more of the bar's layout.
            XElement root = new XElement("NavBarControl");
            foreach (NavBarGroup group in groups)
                root.Add(new XElement("Group", new XAttribute("Name", group.Name ?? ""), new XAttribute("Expanded", group.Expanded)));
            root.Save(xmlFile);
        }

        public void RestoreFromXml(string xmlFile)
        {
            foreach (XElement e in XElement.Load(xmlFile).Elements("Group"))
                foreach (NavBarGroup group in groups)
                    if (group.Name == (string)e.Attribute("Name")) group.Expanded = (bool)e.Attribute("Expanded");
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            BuildLinks();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            foreach (Control c in Controls) c.Width = ClientSize.Width - c.Left;
        }

        internal void Rebuild()
        {
            if (initializing || rebuildPending) return;
            // A click handler may change the bar; the rebuild waits until the clicked link is done.
            if (IsHandleCreated)
            {
                rebuildPending = true;
                BeginInvoke((MethodInvoker)delegate { rebuildPending = false; if (!IsDisposed) BuildLinks(); });
            }
            else
                BuildLinks();
        }

        // Lays out one header per visible group and, under an expanded group, one link per visible item.
        private void BuildLinks()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int y = 0;
            foreach (NavBarGroup group in groups)
            {
                if (!group.Visible) continue;
                Button header = new Button();
                header.Text = group.Caption;
                header.TextAlign = ContentAlignment.MiddleLeft;
                header.FlatStyle = FlatStyle.Flat;
                header.Font = new Font(Font, FontStyle.Bold);
                header.Bounds = new Rectangle(0, y, ClientSize.Width, 26);
                NavBarGroup g = group;
                header.Click += delegate { g.Expanded = !g.Expanded; };
                Controls.Add(header);
                y += 28;
                if (!group.Expanded) continue;
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (!link.Item.Visible) continue;
                    LinkLabel label = new LinkLabel();
                    label.Text = link.Item.Caption;
                    label.Enabled = link.Item.Enabled;
                    label.AutoSize = false;
                    label.Bounds = new Rectangle(12, y, ClientSize.Width - 12, 20);
                    NavBarItem item = link.Item;
                    label.LinkClicked += delegate { item.RaiseLinkClicked(); };
                    if (!string.IsNullOrEmpty(link.Item.Hint))
                        new ToolTip().SetToolTip(label, link.Item.Hint);
                    Controls.Add(label);
                    y += 22;
                }
                y += 4;
            }
            ResumeLayout();
        }
    }

    public class NavPaneOptions
    {
        public ExpandButtonMode ExpandButtonMode { get; set; }
        public int ExpandedWidth { get; set; }
    }

    public class NavBarGroup
    {
        private readonly NavLinkCollection itemLinks;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private string caption;
        private bool expanded;
        private bool visible = true;

        public NavBarGroup()
        {
            itemLinks = new NavLinkCollection(this);
        }

        public string Name { get; set; }
        public NavLinkCollection ItemLinks { get { return itemLinks; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public string Caption { get { return caption; } set { if (caption != value) { caption = value; Changed(); } } }
        public bool Expanded { get { return expanded; } set { if (expanded != value) { expanded = value; Changed(); } } }
        public bool Visible { get { return visible; } set { if (visible != value) { visible = value; Changed(); } } }

        internal NavBarControl NavBar { get; set; }

        internal void Changed()
        {
            if (NavBar != null) NavBar.Rebuild();
        }
    }

    public class NavBarItem
    {
        private string caption;
        private bool enabled = true;
        private bool visible = true;

        public string Name { get; set; }
        public string Hint { get; set; }
        public int SmallImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public string Caption { get { return caption; } set { if (caption != value) { caption = value; Changed(); } } }
        public bool Enabled { get { return enabled; } set { if (enabled != value) { enabled = value; Changed(); } } }
        public bool Visible { get { return visible; } set { if (visible != value) { visible = value; Changed(); } } }

        public event NavBarLinkEventHandler LinkClicked;

        internal NavBarGroup Group { get; set; }

        internal void RaiseLinkClicked()
        {
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs());
        }

        private void Changed()
        {
            if (Group != null) Group.Changed();
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
        internal NavBarGroup Group { get; set; }
    }

    public class NavGroupCollection : RangeCollection<NavBarGroup>
    {
        private readonly NavBarControl navBar;

        internal NavGroupCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        protected override void InsertItem(int index, NavBarGroup group)
        {
            base.InsertItem(index, group);
            group.NavBar = navBar;
            navBar.Rebuild();
        }
    }

    public class NavItemCollection : RangeCollection<NavBarItem>
    {
    }

    public class NavLinkCollection : RangeCollection<NavBarItemLink>
    {
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, NavBarItemLink link)
        {
            base.InsertItem(index, link);
            link.Group = group;
            link.Item.Group = group;
            group.Changed();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }

    public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }

    public class StandardSkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
        /// <summary>
        /// The skin name is ignored in this stub.
        /// </summary>
        public StandardSkinExplorerBarViewInfoRegistrator(string skinName)
        {
        }
    }
}
