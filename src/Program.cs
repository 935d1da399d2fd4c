/*
 * Starts the Windows Forms program: sets visual styles and GDI+ text rendering, loads App.config
 * into SqlHelper and MyLogin, then runs XfmMain as the main window until it closes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Perfect.Data.Helper;

namespace Perfect.Sale
{
    public static class Program
    {
        /// <summary>Reads App.config: the connection string with its port, and the account the program signs in with.</summary>
        public static void LoadSettings()
        {
            // A missing "Perfect" connection string makes the indexer return null, so this line
            // throws before any form opens.
            SqlHelper.ConnectString = ConfigurationManager.ConnectionStrings["Perfect"].ConnectionString
                + ";Port=" + ConfigurationManager.AppSettings["Port"];
            QuadeVex.MyLogin.Account = QuadeVex.MyLogin.UserId = ConfigurationManager.AppSettings["Account"];
            QuadeVex.MyLogin.LoginDate = DateTime.Today;
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadSettings();
            Application.Run(new XfmMain());
        }
    }
}
