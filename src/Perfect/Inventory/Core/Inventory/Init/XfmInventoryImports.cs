/*
 * Reads the first sheet of an Excel workbook through the Jet OLE DB provider into m_Rows and shows
 * it in the grid. Import then builds an XucInitInwardA off screen and feeds each row to AddLine,
 * which prices the lines the same way as typing them would. It then lets that control check and
 * save the receipt. A file must be opened before Import does anything, and the form closes with OK
 * only after a successful save.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Dictionary;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsStockTableAdapters;

namespace Perfect.Inventory.Core.Inventory.Init
{
    /// <summary>
    /// Imports the opening stock from an Excel workbook: its first sheet holds one row per product under the headers
    /// Product_ID, Quantity and UnitPrice; Import saves the rows as one opening goods receipt into the chosen stock.
    /// </summary>
    public class XfmInventoryImports : XtraForm
    {
        private readonly LookUpEdit lkStock;
        private readonly GridControl gcList = new GridControl();
        private readonly GridView gvList = new GridView();
        private readonly dsStock m_Stock = new dsStock();
        /// <summary>
        /// Stays null until a file has been read; Import ignores clicks until then.
        /// </summary>
        private DataTable m_Rows;

        public XfmInventoryImports()
        {
            Text = "Import opening stock";
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            new STOCKTableAdapter().Fill(m_Stock.STOCK);
            lkStock = Dialog.Lookup(m_Stock.STOCK, "Stock_ID", "Stock_Name");
            // Defaults to the first stock, or to null when the STOCK table is empty.
            lkStock.EditValue = m_Stock.STOCK.Rows.Count > 0 ? m_Stock.STOCK.Rows[0]["Stock_ID"] : null;
            lkStock.Width = 160;
            SimpleButton btnOpen = new SimpleButton();
            btnOpen.Text = "Open file...";
            btnOpen.Click += new EventHandler(btnOpen_Click);
            SimpleButton btnImport = new SimpleButton();
            btnImport.Text = "Import";
            btnImport.Click += new EventHandler(btnImport_Click);
            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.Height = 32;
            top.Controls.AddRange(new Control[] { btnOpen, xucBarL.Caption("Stock"), lkStock, btnImport });
            gcList.Dock = DockStyle.Fill;
            gcList.MainView = gvList;
            gvList.OptionsBehavior.Editable = false;
            // The grid is added before the top panel, so the panel is docked first and the Fill
            // grid takes only the space below it.
            Controls.Add(gcList);
            Controls.Add(top);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
                if (dialog.ShowDialog(this) == DialogResult.OK) ReadFile(dialog.FileName);
            }
        }

        /// <summary>Reads the workbook's first sheet into the list.</summary>
        private void ReadFile(string path)
        {
            // HDR=YES takes column names from the sheet's first row, so the headers must read
            // Product_ID, Quantity and UnitPrice; IMEX=1 reads mixed-type columns as text.
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path +
                ";Extended Properties='Excel 8.0;HDR=YES;IMEX=1';");
            connection.Open();
            // Lists the workbook's tables (sheets); the first row of this list names the sheet
            // that is read.
            DataTable sheets = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[4]);
            m_Rows = new DataTable();
            // The sheet name is bracketed because Excel sheet names end in '$' and may contain
            // spaces.
            new OleDbDataAdapter(new OleDbCommand("select * from [" + sheets.Rows[0]["TABLE_NAME"] + "]", connection)).Fill(m_Rows);
            connection.Close();
            gcList.DataSource = m_Rows;
        }

        /// <summary>Saves the rows read as one opening goods receipt and closes.</summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (m_Rows == null) return;
            // The receipt control is never shown; Add gives it a new ID, the next receipt number
            // and the login date.
            XucInitInwardA receipt = new XucInitInwardA(EnumRefType.OPENI);
            receipt.Add();
            // The stock is set after Add, because Add resets it to the first stock.
            receipt.Stock = lkStock.EditValue;
            // Text cells are parsed with the invariant culture, so "12.5" means twelve and a half.
            // Each row goes through AddLine: with Quantity 3 and UnitPrice 12.5 the line's Amount
            // comes out as 37.5.
            foreach (DataRow row in m_Rows.Rows)
                receipt.AddLine(Convert.ToString(row["Product_ID"]), Convert.ToDecimal(row["Quantity"], CultureInfo.InvariantCulture),
                    Convert.ToDecimal(row["UnitPrice"], CultureInfo.InvariantCulture));
            // Check shows its own warning, and uc_Save returns an empty string on success; on
            // either failure the form stays open with its rows.
            if (!receipt.Check() || receipt.uc_Save() != string.Empty) return;
            XtraMessageBox.Show("Saved as opening goods receipt " + receipt.RefID + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the form when it is shown as a dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
