// Stand-in for the DevExpress layout items: each item holds its control, caption and visibility; hiding an item hides its control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { CustomSize, AutoSize }

    public enum SizeConstraintsType { Custom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;
        private string text;
        private bool textVisible = true;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Size TextSize { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        internal LayoutControlGroup Parent { get; set; }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; UpdateCaption(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; UpdateCaption(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateVisible(); }
        }

        internal bool Hidden
        {
            get { return visibility == LayoutVisibility.Never || (Parent != null && Parent.Hidden); }
        }

        // The item's place inside the layout control: its Location plus those of the groups around it.
        internal Point AbsoluteLocation
        {
            get
            {
                Point p = Location;
                for (LayoutControlGroup g = Parent; g != null; g = g.Parent)
                    p.Offset(g.Location);
                return p;
            }
        }

        internal LayoutControl Owner
        {
            get
            {
                BaseLayoutItem top = this;
                while (top.Parent != null) top = top.Parent;
                LayoutControlGroup root = top as LayoutControlGroup;
                return root == null ? null : root.OwnerControl;
            }
        }

        internal virtual void UpdateVisible() { }
        internal virtual void UpdateCaption() { }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private readonly AppearanceObject appearanceItemCaption = new AppearanceObject();
        private readonly ToolTipOptions optionsToolTip = new ToolTipOptions();
        private int textToControlDistance = 5;
        private Control control;
        private Label caption;

        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get { return textToControlDistance; } set { textToControlDistance = value; } }
        public AppearanceObject AppearanceItemCaption { get { return appearanceItemCaption; } }
        public ToolTipOptions OptionsToolTip { get { return optionsToolTip; } }

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (control == null) return;
                LayoutControl owner = Owner;
                if (control.Parent == null && owner != null)
                {
                    control.Bounds = new Rectangle(AbsoluteLocation, Size);
                    owner.Controls.Add(control);
                }
                if (Hidden) control.Visible = false;
                UpdateCaption();
            }
        }

        internal override void UpdateVisible()
        {
            if (control != null) control.Visible = !Hidden;
            if (caption != null) caption.Visible = !Hidden;
        }

        // Puts a label with the item's text beside its control, once the control sits in a layout control.
        internal override void UpdateCaption()
        {
            LayoutControl host = control == null ? null : control.Parent as LayoutControl;
            bool show = TextVisible && !string.IsNullOrEmpty(Text) && host != null && host.CaptionsShown;
            if (!show)
            {
                if (caption != null) caption.Visible = false;
                return;
            }
            if (caption == null)
            {
                caption = new Label();
                caption.AutoSize = false;
                caption.TextAlign = ContentAlignment.MiddleLeft;
                host.Controls.Add(caption);
                if (!string.IsNullOrEmpty(OptionsToolTip.ToolTip))
                    new ToolTip().SetToolTip(caption, OptionsToolTip.ToolTip);
            }
            caption.Text = Text;
            int width = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, caption.Font).Width;
            int height = System.Math.Min(System.Math.Max(control.Height, caption.Font.Height + 4), 24);
            int x = TextLocation == Locations.Right ? control.Right + TextToControlDistance : control.Left - TextToControlDistance - width;
            caption.Bounds = new Rectangle(System.Math.Max(0, x), control.Top, width, height);
            caption.Visible = !Hidden;
        }
    }

    public class ToolTipOptions
    {
        public string ToolTip { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SplitterItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly LayoutGroupItemCollection items;
        private readonly AppearanceObject appearanceGroup = new AppearanceObject();

        public LayoutControlGroup()
        {
            items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get { return items; } }
        public AppearanceObject AppearanceGroup { get { return appearanceGroup; } }
        public Utils.Padding Spacing { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public bool GroupBordersVisible { get; set; }
        public bool ShowTabPageCloseButton { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        internal LayoutControl OwnerControl { get; set; }

        internal override void UpdateVisible()
        {
            foreach (BaseLayoutItem item in items) item.UpdateVisible();
        }

        internal override void UpdateCaption()
        {
            if (items == null) return;
            foreach (BaseLayoutItem item in items) item.UpdateCaption();
        }
    }

    public class LayoutGroupItemCollection : RangeCollection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = group;
            if (item.Hidden) item.UpdateVisible();
        }
    }
}
