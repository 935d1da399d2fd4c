using System;
using System.Windows.Forms;
using Perfect.Data.Helper;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Perfect.Sale.Tests
{
    /// <summary>Points the program at the test database (App.config, as the start does) and answers its message boxes.</summary>
    public static class TestDb
    {
        static TestDb()
        {
            // The search procedures match dates as the invariant culture prints them.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Program.LoadSettings();
        }

        public static void Init() { }

        /// <summary>Answers every message box that opens while action runs, with the given result; returns the captions shown.</summary>
        public static string Answering(DialogResult answer, Action action)
        {
            string shown = "";
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    if (f.Modal) { shown += f.Text + "\n"; f.DialogResult = answer; }
            };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
            return shown;
        }
    }
}
