using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;
using Xunit;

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

        public static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>A field or property of o (or of its bases), as the window's own code reads it.</summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, Any);
                if (p != null) return (T)p.GetValue(o);
            }
            throw new MissingMemberException(name);
        }

        /// <summary>Runs a method of o (or of its bases) by name, as the control or button wired to it would.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Any).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Focuses the list's row whose field holds value, as a click on it would.</summary>
        public static void Focus(GridView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (value == Convert.ToString(view.GetRowCellValue(i, field))) view.FocusedRowHandle = i;
            Assert.Equal(value, Convert.ToString(view.GetFocusedRowCellValue(field)));
        }

        public static bool Has(DataTable dt, string column, string value)
        {
            return dt.Rows.Cast<DataRow>().Any(r => Convert.ToString(r[column]) == value);
        }

        /// <summary>tests/Perfect.Sale.Tests/data/name, from the test assembly in bin/<configuration>/net48 (CodeBase: the runner may run a shadow copy).</summary>
        public static string DataFile(string name)
        {
            string bin = Path.GetDirectoryName(new Uri(typeof(TestDb).Assembly.CodeBase).LocalPath);
            string path = Path.GetFullPath(Path.Combine(bin, "..", "..", "..", "data", name));
            Assert.True(File.Exists(path), path);
            return path;
        }

        /// <summary>c's controls, their controls and so on.</summary>
        public static Control[] AllControls(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x))).ToArray();
        }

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
