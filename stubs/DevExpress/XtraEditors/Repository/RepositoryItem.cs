// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: the settings and events an editor shares
// with the grid's in-place editors. Events raised through an editor carry that editor as sender.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            AutoHeight = true;
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public object Tag { get; set; }
        public ExportMode ExportMode { get; set; }
        public bool UseParentBackground { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        // Raised when a setting changes, so that editors using this item show it.
        internal event EventHandler PropertiesChanged;

        protected void OnPropertiesChanged()
        {
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        // A new editor that uses this item itself as its Properties (the grid edits cells with it).
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = NewEditor();
            edit.SetProperties(this);
            return edit;
        }

        protected virtual BaseEdit NewEditor()
        {
            return new TextEdit();
        }

        // The text shown for a value (the grid shows cells with it).
        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            if (Click != null) Click(sender, e);
        }

        internal void RaiseDoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null) DoubleClick(sender, e);
        }

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(sender, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
