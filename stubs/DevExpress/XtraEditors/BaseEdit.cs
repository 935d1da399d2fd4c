// Stand-in for DevExpress.XtraEditors.BaseEdit: a control holding an EditValue, with its settings in Properties
// (a repository item) and the events the program handles.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;

        public BaseEdit()
        {
            ErrorText = "";
            properties = CreateProperties();
            properties.PropertiesChanged += PropertiesChangedHandler;
        }

        protected virtual RepositoryItem CreateProperties()
        {
            return new RepositoryItem();
        }

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        // Makes the editor use a shared repository item (an in-place editor of the grid).
        internal void SetProperties(RepositoryItem item)
        {
            properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = item;
            properties.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
        }

        void PropertiesChangedHandler(object sender, EventArgs e)
        {
            OnPropertiesChanged();
        }

        // Shows the current settings and value.
        protected virtual void OnPropertiesChanged()
        {
            UpdateDisplay();
        }

        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>
        /// Stored only here; DevExpress applies the controller's look, shows ErrorText as an error
        /// icon and shows SuperTip as a tool tip.
        /// </summary>
        public object StyleController { get; set; }
        public string ErrorText { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public override string Text
        {
            get { return properties == null ? "" : properties.GetDisplayText(editValue); }
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged;

        // Sets the value, raising EditValueChanged.
        protected void SetEditValue(object value, bool updateDisplay)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            if (updateDisplay) UpdateDisplay();
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(this, e);
            properties.RaiseEditValueChanged(this, e);
            OnTextChanged(EventArgs.Empty);
        }

        // Passes the keyboard and mouse events of a hosted control on as this editor's events.
        protected void HostInner(Control inner)
        {
            // MouseUp and MouseMove over the hosted control are not passed on, so the editor's
            // handlers for them don't fire there, unlike DevExpress.
            inner.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            inner.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            inner.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            inner.Click += delegate (object s, EventArgs e) { OnClick(e); };
            inner.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            inner.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            Controls.Add(inner);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0) Controls[0].Focus();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            properties.RaiseDoubleClick(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.PropertiesChanged -= PropertiesChangedHandler;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Empty here; in DevExpress they hold back updates while designer code sets properties.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
