// Stand-in for DevExpress.XtraBars.Docking: a dock panel is a captioned panel docked to a side of its form; the manager only holds settings.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking.Helpers;

namespace DevExpress.XtraBars.Docking
{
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

        // Keeping the dock layout in files is not done by the stand-in.
        public void SaveToXml(string xmlFile) { }
        public void SaveLayoutToXml(string xmlFile) { }
        public void RestoreFromXml(string xmlFile) { }
        public void RestoreLayoutFromXml(string xmlFile) { }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels) Add(panel);
        }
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
