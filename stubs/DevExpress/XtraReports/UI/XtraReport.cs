// Stand-in for DevExpress.XtraReports.UI.XtraReport: holds the designer's bands, data and parameters; ShowPreview lists them as text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        // Bands are listed in this order whatever order the designer added them in.
        private static readonly Type[] BandOrder = {
            typeof(TopMarginBand), typeof(ReportHeaderBand), typeof(PageHeaderBand), typeof(GroupHeaderBand), typeof(DetailBand),
            typeof(GroupFooterBand), typeof(ReportFooterBand), typeof(PageFooterBand), typeof(BottomMarginBand) };

        private readonly List<Band> bands = new List<Band>();
        private readonly ParameterCollection parameters = new ParameterCollection();
        private readonly List<FormattingRule> formattingRuleSheet = new List<FormattingRule>();
        private PrintingSystem printingSystem;

        public List<Band> Bands { get { return bands; } }
        public ParameterCollection Parameters { get { return parameters; } }
        public List<FormattingRule> FormattingRuleSheet { get { return formattingRuleSheet; } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        /// <summary>A row filter over the data rows, in DataView.RowFilter syntax (Contains/StartsWith/EndsWith are turned into LIKE).</summary>
        public string FilterString { get; set; }
        public bool RequestParameters { get; set; }
        public float Dpi { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem ?? (printingSystem = new PrintingSystem()); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Opens a window showing BuildPreviewText().</summary>
        public void ShowPreview()
        {
            Form form = new Form();
            form.Text = GetType().Name;
            form.Size = new Size(900, 700);
            form.StartPosition = FormStartPosition.CenterScreen;
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ReadOnly = true;
            text.WordWrap = false;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            text.Font = new Font(FontFamily.GenericMonospace, 10F);
            text.Text = BuildPreviewText();
            form.Controls.Add(text);
            form.Show();
            text.Select(0, 0);
        }

        /// <summary>
        /// The report as text: each band with content under its name in [brackets], one line per control in top-to-bottom
        /// order (its text, bound parameter value or bound column value; empty ones left out), a table one line per row with
        /// " | " between cells. The detail band is listed once per data row (after FilterString), or once when there is no
        /// data source; bands before it read the first row, bands after it the last. Summaries are totals over all rows.
        /// </summary>
        private string BuildPreviewText()
        {
            DataView rows = DataRows();
            int detail = Array.IndexOf(BandOrder, typeof(DetailBand));
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < BandOrder.Length; i++)
            {
                foreach (Band band in bands.Where(b => b.GetType() == BandOrder[i] && b.Controls.Count > 0))
                {
                    text.Append('[').Append(band.Name ?? band.GetType().Name).Append("]\r\n");
                    band.RaiseBeforePrint();
                    if (i == detail && rows != null)
                        foreach (DataRowView row in rows) WriteControls(text, band, row.Row, rows);
                    else if (rows == null || rows.Count == 0)
                        WriteControls(text, band, null, rows);
                    else
                        WriteControls(text, band, rows[i < detail ? 0 : rows.Count - 1].Row, rows);
                }
            }
            return text.ToString();
        }

        private DataView DataRows()
        {
            DataTable table = DataSource as DataTable;
            DataSet set = DataSource as DataSet;
            if (set != null)
            {
                table = set.Tables.Contains(DataMember ?? "") ? set.Tables[DataMember] : set.Tables.Count > 0 ? set.Tables[0] : null;
                if (table != null && table.Rows.Count == 0 && DataAdapter is IDataAdapter) ((IDataAdapter)DataAdapter).Fill(set);
            }
            if (table == null) return null;
            DataView view = new DataView(table);
            if (!string.IsNullOrEmpty(FilterString))
                view.RowFilter = Regex.Replace(FilterString, @"(Contains|StartsWith|EndsWith)\(\s*(\[[^\]]+\])\s*,\s*'([^']*)'\s*\)",
                    m => m.Groups[2].Value + " LIKE '" + (m.Groups[1].Value == "StartsWith" ? "" : "%") + m.Groups[3].Value
                        + (m.Groups[1].Value == "EndsWith" ? "" : "%") + "'");
            return view;
        }

        private static void WriteControls(StringBuilder text, Band band, DataRow row, DataView rows)
        {
            foreach (XRControl control in band.Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                XRTable table = control as XRTable;
                if (table == null)
                {
                    string value = Value(control, row, rows);
                    if (!string.IsNullOrEmpty(value)) text.Append("  ").Append(value).Append("\r\n");
                    continue;
                }
                table.RaiseBeforePrint();
                foreach (XRTableRow tableRow in table.Rows)
                {
                    tableRow.RaiseBeforePrint();
                    text.Append("  ").Append(string.Join(" | ", tableRow.Cells.Select(c => Value(c, row, rows)))).Append("\r\n");
                }
            }
        }

        private static string Value(XRControl control, DataRow row, DataView rows)
        {
            control.RaiseBeforePrint();
            if (control is XRPictureBox) return ((XRPictureBox)control).Image == null ? "" : "[picture]";
            if (control is XRLine) return new string('-', 40);
            XRBinding binding = control.DataBindings.FirstOrDefault();
            if (binding == null) return control.Text;
            if (binding.Parameter != null) return Format(binding.FormatString, binding.Parameter.Value);
            string column = Column(binding.DataMember, rows);
            XRSummary summary = control is XRLabel ? ((XRLabel)control).Summary : null;
            if (summary != null && summary.Running != SummaryRunning.None)
                return column == null ? "" : Format(string.IsNullOrEmpty(summary.FormatString) ? binding.FormatString : summary.FormatString, Summarize(summary.Func, column, rows));
            return column == null || row == null ? "" : Format(binding.FormatString, row[column]);
        }

        // "Table.Column" or "Column" -> the column name in the report's table, or null.
        private static string Column(string member, DataView rows)
        {
            if (rows == null || string.IsNullOrEmpty(member)) return null;
            if (rows.Table.Columns.Contains(member)) return member;
            string name = member.Substring(member.LastIndexOf('.') + 1);
            return rows.Table.Columns.Contains(name) ? name : null;
        }

        private static object Summarize(SummaryFunc func, string column, DataView rows)
        {
            decimal sum = 0;
            int count = 0;
            foreach (DataRowView row in rows)
            {
                if (row[column] == DBNull.Value) continue;
                count++;
                if (func != SummaryFunc.Count) sum += Convert.ToDecimal(row[column]);
            }
            if (func == SummaryFunc.Count) return count;
            if (func == SummaryFunc.Avg) return count == 0 ? 0 : sum / count;
            return sum;
        }

        private static string Format(string format, object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
        }
    }
}
