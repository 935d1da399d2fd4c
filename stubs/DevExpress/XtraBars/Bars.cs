// Stand-in for DevExpress.XtraBars: the bar manager puts a ToolStrip on its form for each bar; bar items raise ItemClick from the strip and from popup menus.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly Collection<Bar> bars = new Collection<Bar>();
        private readonly Collection<BarItem> items = new Collection<BarItem>();
        private Control form;

        public Collection<Bar> Bars { get { return bars; } }
        public Collection<BarItem> Items { get { return items; } }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null) form.HandleCreated += delegate { AttachBars(); };
            }
        }

        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            // Here the menu becomes the control's ContextMenuStrip, replacing any set before, and
            // null clears it. The suite's manager shows its popup without touching that property.
            control.ContextMenuStrip = menu == null ? null : menu.Strip;
        }

        // The stand-in shows no toolbar customization popup, so there is none to hide.
        public void HideToolBarsPopup() { }

        public void BeginInit() { }
        public void EndInit() { AttachBars(); }

        // Adds each bar's strip to the form last, so that it docks outside the form's other docked controls.
        internal void AttachBars()
        {
            if (form == null) return;
            foreach (Bar bar in bars)
                if (bar.Strip.Parent != form) form.Controls.Add(bar.Strip);
        }
    }

    public class Bar
    {
        private readonly LinksInfo linksPersistInfo;
        internal readonly ToolStrip Strip = new ToolStrip();

        public Bar()
        {
            linksPersistInfo = new LinksInfo(Strip);
            Strip.Dock = DockStyle.Top;
        }

        public string BarName { get; set; }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
    }

    public class PopupMenu : Component
    {
        private readonly LinksInfo linksPersistInfo;
        internal readonly ContextMenuStrip Strip = new ContextMenuStrip();

        public PopupMenu()
        {
            linksPersistInfo = new LinksInfo(Strip);
        }

        /// <summary>
        /// Manager is kept and ignored here, while in the suite a popup menu needs its manager to
        /// show.
        /// </summary>
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        public void HidePopup()
        {
            Strip.Close();
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    // The links of a bar or popup menu; each added link puts a button for its item on the strip.
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly ToolStrip strip;

        internal LinksInfo(ToolStrip strip)
        {
            this.strip = strip;
        }

        /// <summary>
        /// Each new link's strip item goes to the end of the strip whatever the index, while the
        /// suite keeps links in the order of this list.
        /// </summary>
        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            if (info.BeginGroup) strip.Items.Add(new ToolStripSeparator());
            BarItemLink link = new BarItemLink(info.Item, strip is ContextMenuStrip ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton());
            strip.Items.Add(link.StripItem);
        }
    }

    public class BarItemLink
    {
        internal readonly ToolStripItem StripItem;

        internal BarItemLink(BarItem item, ToolStripItem stripItem)
        {
            Item = item;
            StripItem = stripItem;
            item.Links.Add(this);
            item.Update(this);
            stripItem.Click += delegate { item.PerformClick(); };
        }

        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();

        public string Caption { get { return caption; } set { caption = value; UpdateLinks(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }

        public event ItemClickEventHandler ItemClick;

        internal void PerformClick()
        {
            if (enabled && ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }

        internal void Update(BarItemLink link)
        {
            link.StripItem.Text = caption;
            link.StripItem.Enabled = enabled;
            link.StripItem.Visible = visibility == BarItemVisibility.Always;
        }

        private void UpdateLinks()
        {
            foreach (BarItemLink link in Links) Update(link);
        }
    }

    public class BarButtonItem : BarItem
    {
    }
}
