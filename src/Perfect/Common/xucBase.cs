using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Perfect.Common
{
    /// <summary>The click of a list's button, with the list that raised it.</summary>
    public delegate void ButtonClickEventHander(object sender);

    /// <summary>The base of the program's windows.</summary>
    public class xfmBase : XtraForm
    {
    }

    /// <summary>The base of the program's user controls: the wait window and the export of a grid view.</summary>
    public class xucBase : XtraUserControl
    {
        /// <summary>What a scanned item does to the lines (each screen reads it under its own names).</summary>
        public enum TypeAdd
        {
            Addnew, AddNew = Addnew, Add = Addnew,
            Top_up, AddQuantity = Top_up, Plus = Top_up,
            Replace, Edit = Replace,
            Highlight, Warning = Highlight, Add_QuantityIsExists = Highlight
        }

        /// <summary>The grid view that Export writes.</summary>
        protected GridView _exportView;

        public void SetWaitDialogCaption(string caption)
        {
            Options.SetWaitDialogCaption(caption);
        }

        /// <summary>Closes the wait window.</summary>
        public void DoHide()
        {
            Options.CloseDialog();
        }

        /// <summary>Writes _exportView's visible columns and rows to a CSV file the user picks.</summary>
        protected void ExportView()
        {
            if (_exportView == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV (*.csv)|*.csv";
                dialog.FileName = Name + ".csv";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                WriteCsv(_exportView, dialog.FileName);
            }
        }

        private static void WriteCsv(GridView view, string path)
        {
            GridColumn[] columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Join(",", columns.Select(c => Csv(c.ToString()))));
            for (int row = 0; row < view.RowCount; row++)
                text.AppendLine(string.Join(",", columns.Select(c => Csv(view.GetDisplayTextByColumnValue(c, view.GetRowCellValue(row, c))))));
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        private static string Csv(string value)
        {
            value = value ?? string.Empty;
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>A bar manager on a host control, with one toolbar and one popup menu of the same items.</summary>
    public class BarMenu
    {
        public readonly BarManager bm = new BarManager();
        public readonly PopupMenu pm = new PopupMenu();
        private readonly Bar tools = new Bar();

        public BarMenu(Control host)
        {
            bm.BeginInit();
            bm.Form = host;
            tools.BarName = "Tools";
            bm.Bars.Add(tools);
            pm.Manager = bm;
        }

        /// <summary>Attaches the toolbar to its host once every button is on it.</summary>
        protected void Done()
        {
            bm.EndInit();
        }

        /// <summary>A button on the toolbar (and in the popup menu when popup is true).</summary>
        protected BarButtonItem Tool(string caption, bool popup)
        {
            BarButtonItem item = Item(caption);
            tools.LinksPersistInfo.Add(new LinkPersistInfo(item));
            if (popup) pm.LinksPersistInfo.Add(new LinkPersistInfo(item));
            return item;
        }

        /// <summary>An item of the popup menu only.</summary>
        protected BarButtonItem Popup(string caption, bool beginGroup)
        {
            BarButtonItem item = Item(caption);
            pm.LinksPersistInfo.Add(new LinkPersistInfo(item, beginGroup));
            return item;
        }

        private BarButtonItem Item(string caption)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            bm.Items.Add(item);
            return item;
        }
    }
}
