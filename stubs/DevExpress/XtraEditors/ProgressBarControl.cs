// Stand-in for DevExpress.XtraEditors.ProgressBarControl: a progress bar; EditValue and Position are the position.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;

        public ProgressBarControl()
        {
            bar = new ProgressBar();
            bar.Dock = DockStyle.Fill;
            HostInner(bar);
            EditValue = 0;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemProgressBar();
        }

        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        /// <summary>
        /// Private here, while DevExpress makes Position public; other code reaches it only through
        /// EditValue or PerformStep.
        /// </summary>
        int Position
        {
            get { return EditValue is int ? (int)EditValue : 0; }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public void PerformStep()
        {
            Position += Properties.Step;
        }

        protected override void UpdateDisplay()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Properties.Maximum;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }
}
