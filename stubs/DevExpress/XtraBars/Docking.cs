// Stand-in for DevExpress.XtraBars.Docking: a dock panel is a captioned panel docked to a side of its form; the manager holds settings and keeps its panels' widths in a layout file.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars.Docking.Helpers;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// This stub's DockingStyle has only Left, unlike DevExpress, which also has Top, Right,
    /// Bottom, Fill and Float.
    /// </summary>
    public enum DockingStyle { Left }

    public class DockManager : Component, ISupportInitialize
    {
        private readonly DockPanelCollection rootPanels = new DockPanelCollection();
        private readonly StringUniqueCollection topZIndexControls = new StringUniqueCollection();
        private readonly DockingOptions dockingOptions = new DockingOptions();

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get { return rootPanels; } }
        public StringUniqueCollection TopZIndexControls { get { return topZIndexControls; } }
        public DockingOptions DockingOptions { get { return dockingOptions; } }
        public int DockModeVS2005FadeSpeed { get; set; }

        // The dock layout file holds each root panel's width, by panel ID (both forms write and read the same file).
        public void SaveToXml(string xmlFile)
        {
            // Only each root panel's ID and width are written, unlike the DevExpress layout file,
            // which also records docking and visibility state.
            XElement root = new XElement("DockManager");
            foreach (DockPanel panel in rootPanels)
                root.Add(new XElement("Panel", new XAttribute("ID", panel.ID), new XAttribute("Width", panel.Width)));
            root.Save(xmlFile);
        }

        public void SaveLayoutToXml(string xmlFile) { SaveToXml(xmlFile); }

        public void RestoreFromXml(string xmlFile)
        {
            foreach (XElement e in XElement.Load(xmlFile).Elements("Panel"))
                foreach (DockPanel panel in rootPanels)
                    if (panel.ID == (System.Guid)e.Attribute("ID")) panel.Width = (int)e.Attribute("Width");
        }

        public void RestoreLayoutFromXml(string xmlFile) { RestoreFromXml(xmlFile); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; }
    }

    public class DockPanelCollection : RangeCollection<DockPanel>
    {
    }

    public class DockPanel : Panel
    {
        private const int CaptionHeight = 22;
        private DockingStyle dock;

        public DockPanel()
        {
            Padding = new System.Windows.Forms.Padding(0, CaptionHeight, 0, 0);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public System.Guid ID { get; set; }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // The panel docks to the left whatever style is set, unlike DevExpress, where Dock
                // places the panel at the chosen side.
                base.Dock = DockStyle.Left;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) e.Control.Dock = DockStyle.Fill;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, bar);
            TextRenderer.DrawText(e.Graphics, Text, Font, bar, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class ControlContainer : Panel
    {
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public class StringUniqueCollection : Collection<string>
    {
        public void AddRange(string[] items)
        {
            foreach (string item in items)
                if (!Contains(item)) Add(item);
        }
    }
}
