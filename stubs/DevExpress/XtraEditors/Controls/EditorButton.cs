// Stand-in for DevExpress.XtraEditors.Controls.EditorButton: a button shown at the right of a button editor.
// Look settings of the suite's constructor (image location, shortcut, appearance, tool tips) are not kept.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Caption = "";
            Width = -1;
            Enabled = true;
            Visible = true;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            Image = image;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public event EventHandler CollectionChanged;

        /// <summary>
        /// Only AddRange raises CollectionChanged here; Add, Remove and Clear change the list
        /// silently, unlike DevExpress, which raises it for any change.
        /// </summary>
        public new void AddRange(IEnumerable<EditorButton> buttons)
        {
            base.AddRange(buttons);
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
    }
}
