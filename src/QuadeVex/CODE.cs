using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuadeVex
{
    /// <summary>
    /// The edition. No licence key exists, so the program runs as the trial edition (TypeSoft 0):
    /// a save is refused once INVENTORY_DETAIL.Count passes the trial limit, and Notify() says so.
    /// </summary>
    public static class CODE
    {
        public static int TypeSoft { get { return 0; } }

        public static void Notify()
        {
            XtraMessageBox.Show("This is the trial edition: the number of inventory lines it may hold has been reached. Nothing was saved.",
                "Trial edition", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
