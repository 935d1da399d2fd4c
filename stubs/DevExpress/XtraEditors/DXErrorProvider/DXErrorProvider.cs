// Stand-in for DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider: shows error icons next to controls
// through the Windows Forms ErrorProvider.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Errors come only from SetError here; DevExpress can also read them from a DataSource.
    /// </summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider();

        public DXErrorProvider()
        {
            provider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        public void SetError(Control control, string text)
        {
            provider.SetError(control, text ?? "");
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            provider.SetIconAlignment(control, alignment);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }
}
