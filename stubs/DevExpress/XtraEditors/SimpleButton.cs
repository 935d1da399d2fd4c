// Stand-in for DevExpress.XtraEditors.SimpleButton: a button.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Derives from the WinForms Button in this stub; the DevExpress SimpleButton does not.
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public object StyleController { get; set; }
    }
}
