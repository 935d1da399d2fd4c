// Stand-in for DevExpress.XtraLayout.LayoutControl: a scrolling panel that keeps its controls where the designer put them and labels them with their items' texts.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;
        private readonly LayoutViewOptions optionsView = new LayoutViewOptions();
        private readonly LayoutFocusOptions optionsFocus = new LayoutFocusOptions();

        public LayoutControl()
        {
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.OwnerControl = null;
                root = value;
                if (root != null) root.OwnerControl = this;
            }
        }

        public LayoutViewOptions OptionsView { get { return optionsView; } }
        public LayoutFocusOptions OptionsFocus { get { return optionsFocus; } }

        internal bool CaptionsShown { get; private set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            CaptionsShown = true;
            if (root != null) root.UpdateCaption();
        }

        /// <summary>
        /// Empty in this stub; DevExpress defers layout updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutViewOptions
    {
        public bool AllowHotTrack { get; set; }
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
        public bool HighlightDisabledItem { get; set; }
        public bool HighlightFocusedItem { get; set; }
    }

    public class LayoutFocusOptions
    {
        public bool AllowFocusControlOnActivatedTabPage { get; set; }
    }
}
