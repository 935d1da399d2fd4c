// Stand-in for DevExpress.XtraEditors.PopupBaseEdit: a button editor whose Combo button (or Alt+Down, F4)
// opens a drop-down; closing it raises CloseUp and, when accepted, sets EditValue.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        Form popup;

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPopupBase();
        }

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        public event CloseUpEventHandler CloseUp;

        protected override IList<EditorButton> DefaultButtons()
        {
            return new[] { new EditorButton(ButtonPredefines.Combo) };
        }

        // The control shown in the drop-down, or null when the editor has none.
        protected virtual Control CreatePopupControl()
        {
            return null;
        }

        public void ShowPopup()
        {
            // No QueryPopUp or Popup event is raised here, unlike DevExpress.
            if (popup != null || Properties.ReadOnly) return;
            Control content = CreatePopupControl();
            if (content == null) return;
            content.Dock = DockStyle.Fill;
            popup = new Form();
            popup.FormBorderStyle = FormBorderStyle.None;
            popup.ShowInTaskbar = false;
            popup.StartPosition = FormStartPosition.Manual;
            popup.KeyPreview = true;
            popup.ClientSize = content.Size;
            // Always opens below the editor here; DevExpress moves it above when the screen has no
            // room below.
            popup.Location = PointToScreen(new Point(0, Height));
            popup.Controls.Add(content);
            popup.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape) ClosePopup(EditValue, false);
            };
            popup.Deactivate += delegate { ClosePopup(EditValue, false); };
            popup.Show(FindForm());
            content.Focus();
        }

        // Closes the drop-down, raises CloseUp, and sets an accepted value as the EditValue.
        protected void ClosePopup(object value, bool acceptValue)
        {
            // No QueryCloseUp or Closed event is raised here; DevExpress raises them around
            // CloseUp.
            if (popup == null) return;
            Form p = popup;
            popup = null;
            p.Close();
            p.Dispose();
            CloseUpEventArgs args = new CloseUpEventArgs(value, acceptValue);
            if (CloseUp != null) CloseUp(this, args);
            Properties.RaiseCloseUp(this, args);
            if (args.AcceptValue) EditValue = args.Value;
            TextBox.Focus();
        }

        protected override void PerformButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo) ShowPopup();
            else base.PerformButtonClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down)))
            {
                ShowPopup();
                e.Handled = true;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard) ShowPopup();
        }
    }
}
