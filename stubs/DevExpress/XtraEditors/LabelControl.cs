// Stand-in for DevExpress.XtraEditors.LabelControl: a label.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject();
            AutoSize = true;
        }

        /// <summary>
        /// Not applied here, unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; private set; }
    }
}
