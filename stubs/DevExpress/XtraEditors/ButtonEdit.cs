// Stand-in for DevExpress.XtraEditors.ButtonEdit: a text editor with the buttons of Properties.Buttons at its
// right; a click raises ButtonPressed and ButtonClick with the EditorButton.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> shown = new List<Button>();

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        // The buttons to show when Properties.Buttons is empty.
        protected virtual IList<EditorButton> DefaultButtons()
        {
            // An empty default means an editor with no buttons configured shows none, unlike
            // DevExpress, where a new ButtonEdit starts with one ellipsis button.
            return new EditorButton[0];
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox == null) return;
            foreach (Button b in shown)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            shown.Clear();
            IList<EditorButton> buttons = Properties.Buttons.Count > 0 ? (IList<EditorButton>)Properties.Buttons : DefaultButtons();
            foreach (EditorButton eb in buttons)
            {
                if (!eb.Visible) continue;
                Button b = new Button();
                b.Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right;
                b.Width = eb.Width > 0 ? eb.Width : 20;
                b.FlatStyle = FlatStyle.Flat;
                b.TabStop = false;
                b.Enabled = eb.Enabled;
                b.Image = eb.Image;
                if (eb.Image == null) b.Paint += delegate (object s, PaintEventArgs e) { DrawGlyph(e.Graphics, b, eb); };
                b.Click += delegate { PerformButtonClick(eb); };
                shown.Add(b);
                Controls.Add(b);
            }
            TextBox.BringToFront(); // docked last: the buttons keep their order, the text box fills the rest
        }

        // Draws the button's caption, or a sign for its kind (the suite's glyph images are not at hand).
        static void DrawGlyph(Graphics g, Button b, EditorButton eb)
        {
            Rectangle r = b.ClientRectangle;
            // Buttons without an image get a drawn triangle or caption text here, where DevExpress
            // draws its skinned glyphs.
            if (eb.Kind == ButtonPredefines.Combo && string.IsNullOrEmpty(eb.Caption))
            {
                int x = r.Width / 2, y = r.Height / 2;
                g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
                return;
            }
            string text = !string.IsNullOrEmpty(eb.Caption) ? eb.Caption
                : eb.Kind == ButtonPredefines.Delete ? "x" : eb.Kind == ButtonPredefines.Glyph ? "+" : "...";
            TextRenderer.DrawText(g, text, b.Font, r, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }

        protected virtual void PerformButtonClick(EditorButton button)
        {
            if (Properties.ReadOnly) return;
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }
}
