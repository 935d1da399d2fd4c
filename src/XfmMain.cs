using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Perfect.Sale
{
    /// <summary>The main window: one button for each top-level window that no other class opens.</summary>
    public class XfmMain : XtraForm
    {
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        public XfmMain()
        {
            Text = "Perfect Sale";
            Size = new System.Drawing.Size(640, 200);
            pnlButtons.Dock = DockStyle.Fill;
            Controls.Add(pnlButtons);
        }

        private void AddButton(string text, Func<Form> create)
        {
            SimpleButton b = new SimpleButton();
            b.Text = text;
            b.Width = 190;
            b.Click += delegate { create().Show(); };
            pnlButtons.Controls.Add(b);
        }
    }
}
