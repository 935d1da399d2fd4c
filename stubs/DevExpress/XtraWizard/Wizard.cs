// Stand-in for DevExpress.XtraWizard: a wizard that shows one page at a time under a title, with Back, Next, Finish and Cancel buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { WizardAero }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }

    public class WizardControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 64;
        private const int FooterHeight = 46;
        private readonly WizardPageCollection pages;
        private readonly Label title = new Label();
        private readonly Label subtitle = new Label();
        private readonly Panel header = new Panel();
        private readonly Panel footer = new Panel();
        private readonly Button back = new Button();
        private readonly Button next = new Button();
        private readonly Button finish = new Button();
        private readonly Button cancel = new Button();
        private int selected = -1;

        public WizardControl()
        {
            pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            header.BackColor = SystemColors.Window;
            title.Font = new Font(Font.FontFamily, 11F, FontStyle.Bold);
            title.Bounds = new Rectangle(16, 10, 600, 24);
            subtitle.Bounds = new Rectangle(24, 36, 600, 20);
            header.Controls.Add(title);
            header.Controls.Add(subtitle);
            back.Text = "< Back";
            next.Text = "Next >";
            finish.Text = "Finish";
            cancel.Text = "Cancel";
            // Back steps to the previous page without raising any event, while DevExpress's
            // WizardControl raises PrevClick first.
            back.Click += delegate { SelectPage(selected - 1); };
            next.Click += delegate { OnNext(); };
            finish.Click += delegate { OnFinish(); };
            // Cancel closes the owning form outright, while DevExpress's WizardControl raises
            // CancelClick and leaves closing the form to its handler.
            cancel.Click += delegate { Form form = FindForm(); if (form != null) form.Close(); };
            footer.Controls.AddRange(new Control[] { back, next, finish, cancel });
            Controls.Add(header);
            Controls.Add(footer);
        }

        public WizardPageCollection Pages { get { return pages; } }
        /// <summary>
        /// The style is stored but never read, so every style lays out the same, while in
        /// DevExpress it picks how the wizard is drawn, with WizardAero giving the Aero look.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event CancelEventHandler FinishClick;

        public void BeginInit() { }

        public void EndInit()
        {
            if (selected < 0 && pages.Count > 0) SelectPage(0);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            EndInit();
        }

        private void OnNext()
        {
            WizardCommandButtonClickEventArgs e = new WizardCommandButtonClickEventArgs(pages[selected]);
            if (NextClick != null) NextClick(this, e);
            if (!e.Handled) SelectPage(selected + 1);
        }

        private void OnFinish()
        {
            if (FinishClick != null) FinishClick(this, new CancelEventArgs());
        }

        private void SelectPage(int index)
        {
            if (index < 0 || index >= pages.Count) return;
            selected = index;
            for (int i = 0; i < pages.Count; i++) pages[i].Visible = i == index;
            UpdateHeader();
            UpdateButtons();
        }

        internal void UpdateHeader()
        {
            if (selected < 0) return;
            title.Text = pages[selected].Text;
            subtitle.Text = pages[selected].Subtitle;
        }

        internal void UpdateButtons()
        {
            if (selected < 0) return;
            bool last = selected == pages.Count - 1;
            back.Enabled = selected > 0;
            next.Visible = !last;
            next.Enabled = pages[selected].AllowNext;
            finish.Visible = last;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            header.Bounds = new Rectangle(0, 0, Width, HeaderHeight);
            footer.Bounds = new Rectangle(0, Height - FooterHeight, Width, FooterHeight);
            cancel.Bounds = new Rectangle(Width - 92, 10, 80, 26);
            next.Bounds = new Rectangle(Width - 178, 10, 80, 26);
            finish.Bounds = next.Bounds;
            back.Bounds = new Rectangle(Width - 264, 10, 80, 26);
            foreach (BaseWizardPage page in pages)
                page.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight - FooterHeight));
        }
    }

    public class WizardPageCollection : RangeCollection<BaseWizardPage>
    {
        private readonly WizardControl wizard;

        internal WizardPageCollection(WizardControl wizard)
        {
            this.wizard = wizard;
        }

        protected override void InsertItem(int index, BaseWizardPage page)
        {
            base.InsertItem(index, page);
            page.Wizard = wizard;
            page.Visible = false;
            if (page.Parent != wizard) wizard.Controls.Add(page);
        }
    }

    public class BaseWizardPage : Panel
    {
        private bool allowNext = true;

        internal WizardControl Wizard { get; set; }
        internal virtual string Subtitle { get { return string.Empty; } }

        public bool AllowNext
        {
            get { return allowNext; }
            set { allowNext = value; if (Wizard != null) Wizard.UpdateButtons(); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; if (Wizard != null) Wizard.UpdateHeader(); }
        }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        internal override string Subtitle { get { return IntroductionText; } }
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
        internal override string Subtitle { get { return DescriptionText; } }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        internal override string Subtitle { get { return FinishText; } }
    }
}
