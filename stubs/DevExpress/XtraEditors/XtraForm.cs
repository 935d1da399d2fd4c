// Stand-in for DevExpress.XtraEditors.XtraForm and XtraUserControl: a plain form and user control.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
    }
}
