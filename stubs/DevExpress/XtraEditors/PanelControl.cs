// Stand-in for DevExpress.XtraEditors.PanelControl and GroupControl: a panel, and a panel with a caption.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            Padding = new Padding(2, 20, 2, 2);
        }

        public AppearanceObject AppearanceCaption { get; private set; }
        public bool FireScrollEventOnMouseWheel { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font font = AppearanceCaption.Font ?? Font;
            // The caption is a flat 19-pixel bar in a system color here, not the DevExpress skin;
            // AppearanceCaption gives only the font.
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Width, 19);
            TextRenderer.DrawText(e.Graphics, Text, font, new Point(4, 3), SystemColors.ControlText);
        }
    }
}
