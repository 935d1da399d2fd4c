// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items of a combo box editor.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : List<object>
    {
    }
}
