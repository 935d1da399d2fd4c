/*
 * Holds the date display format, one shared wait window and a corner notice that closes by itself.
 * SetWaitDialogCaption builds the wait form only when none is open and otherwise just changes its
 * text, so screens can call it repeatedly while loading. CloseDialog closes that form and clears
 * the reference, so the next caption opens a new window.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Perfect.Common
{
    /// <summary>Display formats and the wait window shown while a screen loads or saves.</summary>
    public static class Options
    {
        public static class DateTime
        {
            public const string FormatString = "dd/MM/yyyy";
        }

        private static Form _wait;
        private static Label _waitText;

        /// <summary>Shows the wait window (opening it if needed) with this caption.</summary>
        public static void SetWaitDialogCaption(string caption)
        {
            // A closed form is disposed, so an old reference is checked as well as null before the
            // window is reused.
            if (_wait == null || _wait.IsDisposed)
            {
                _wait = new Form();
                _wait.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                _wait.StartPosition = FormStartPosition.CenterScreen;
                _wait.ShowInTaskbar = false;
                _wait.TopMost = true;
                _wait.ControlBox = false;
                _wait.Size = new Size(320, 80);
                _wait.Text = MyConstant.MSG_Caption;
                _waitText = new Label();
                _waitText.Dock = DockStyle.Fill;
                _waitText.TextAlign = ContentAlignment.MiddleCenter;
                _wait.Controls.Add(_waitText);
                _wait.Show();
            }
            _waitText.Text = caption;
            // Refresh repaints at once, so the new caption shows even while the calling code keeps
            // the UI thread busy.
            _wait.Refresh();
        }

        /// <summary>Closes the wait window.</summary>
        public static void CloseDialog()
        {
            if (_wait != null && !_wait.IsDisposed) _wait.Close();
            // Clearing the field keeps the next SetWaitDialogCaption from reusing a closed form.
            _wait = null;
        }
    }

    /// <summary>A short notice in the corner of a form that closes by itself.</summary>
    public static class Alerter
    {
        public static void Show(Form owner, string text, string caption)
        {
            Form f = new Form();
            f.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            f.StartPosition = FormStartPosition.Manual;
            f.ShowInTaskbar = false;
            f.Text = caption;
            f.Size = new Size(300, 90);
            Label l = new Label();
            l.Dock = DockStyle.Fill;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Text = text;
            f.Controls.Add(l);
            // With no owner, the notice is placed against the primary screen's working area
            // instead.
            Rectangle area = owner != null ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            // Sits 10 pixels in from the bottom-right corner, e.g. owner bounds ending at right
            // 1000 and bottom 700 give a location of (690, 600) for the 300 by 90 notice.
            f.Location = new Point(area.Right - f.Width - 10, area.Bottom - f.Height - 10);
            Timer t = new Timer();
            t.Interval = 3000;
            // After 3000 ms the tick stops and disposes its own timer before closing the notice,
            // so it fires only once.
            t.Tick += delegate { t.Stop(); t.Dispose(); f.Close(); };
            f.Show(owner);
            t.Start();
        }
    }

    /// <summary>The menu of the grid's column button.</summary>
    public class GridViewColumnButtonMenu : DevExpress.XtraGrid.Menu.GridViewMenu
    {
        public GridViewColumnButtonMenu(GridView view) : base(view) { }
    }
}
