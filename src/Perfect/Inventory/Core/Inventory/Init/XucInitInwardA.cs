/*
 * Edits one opening goods receipt: header editors above a grid bound to m_Lines, which LoadLines
 * reads from PURCHASE_DETAIL by m_ID. Add or SetData must run first, since both fill the stock and
 * product lookups and set m_Lines, which Check and Write read. Grid edits go through
 * gvList_CellValueChanged, which fills a line's name, unit and price from the product and keeps
 * Amount = Quantity × UnitPrice. Write saves the header, deletes the lines already saved, and
 * reinserts every line inside one SqlHelper transaction. After a save it reloads the receipt with
 * SetData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Data.Helper;
using Perfect.Dictionary;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters;
using Perfect.Sale.Core.Common.DS.dsStockTableAdapters;
using QuadeVex;

namespace Perfect.Inventory.Core.Inventory.Init
{
    /// <summary>
    /// An opening goods receipt: the stock a product holds at the start, saved as a PURCHASE of the constructor's RefType
    /// (no provider, so it owes nothing) with one PURCHASE_DETAIL line per product in the chosen stock, which the stock
    /// counts (PRODUCT_GetByStockAll) then take in. Add starts a new receipt, SetData loads a saved one; the toolbar's Save
    /// inserts or rewrites it.
    /// </summary>
    public class XucInitInwardA : xucBaseB
    {
        /// <summary>
        /// D.StockID is read so that SetData can restore the receipt's stock from its first line.
        /// </summary>
        private const string LinesSql = "SELECT D.ID, D.Product_ID, D.Product_Name, D.Unit, D.Quantity, D.UnitPrice, D.Amount, D.StockID" +
            " FROM PURCHASE_DETAIL D WHERE D.PurchaseID = @PurchaseID ORDER BY D.Sorted";

        /// <summary>
        /// Stored as an int on the PURCHASE header and on every line that Write inserts.
        /// </summary>
        private readonly EnumRefType m_RefType;
        private readonly TextEdit txtRefID = new TextEdit();
        private readonly DateEdit dtRefDate = new DateEdit();
        private readonly LookUpEdit lkStock;
        private readonly TextEdit txtDescription = new TextEdit();
        private readonly GridControl gcList = new GridControl();
        private readonly GridView gvList = new GridView();
        /// <summary>
        /// Both value and display are Product_ID, so the cell shows the code; FindProduct looks the
        /// code up in the same table.
        /// </summary>
        private readonly RepositoryItemLookUpEdit repProduct = new RepositoryItemLookUpEdit();
        private readonly dsStock m_Stock = new dsStock();
        private readonly dsPRODUCT m_Product = new dsPRODUCT();
        /// <summary>
        /// Null until Add, SetData or Clear runs LoadLines.
        /// </summary>
        private DataTable m_Lines;
        /// <summary>
        /// The receipt's key: a fresh GUID after Add, the saved ID after SetData, null after Clear.
        /// Every line is written with it as its PurchaseID.
        /// </summary>
        private string m_ID;

        public XucInitInwardA(EnumRefType refType)
        {
            m_RefType = refType;
            // Bound to m_Stock.STOCK, which stays empty until LoadLookups fills it.
            lkStock = Dialog.Lookup(m_Stock.STOCK, "Stock_ID", "Stock_Name");
            repProduct.DataSource = m_Product.PRODUCT;
            repProduct.ValueMember = "Product_ID";
            repProduct.DisplayMember = "Product_ID";

            TableLayoutPanel header = new TableLayoutPanel();
            header.Dock = DockStyle.Top;
            header.Height = 64;
            header.ColumnCount = 4;
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            AddField(header, "Receipt no.", txtRefID, 0, 0);
            AddField(header, "Date", dtRefDate, 2, 0);
            AddField(header, "Stock", lkStock, 0, 1);
            AddField(header, "Description", txtDescription, 2, 1);

            gcList.Dock = DockStyle.Fill;
            gcList.MainView = gvList;
            // Lines are entered in the new-item row at the bottom; AddLine uses that row too.
            gvList.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            AddColumn("Product_ID", "Product", true).ColumnEdit = repProduct;
            AddColumn("Product_Name", "Name", false);
            AddColumn("Unit", "Unit", false);
            AddColumn("Quantity", "Quantity", true);
            AddColumn("UnitPrice", "Unit price", true);
            AddColumn("Amount", "Amount", false);
            gvList.CellValueChanged += new CellValueChangedEventHandler(gvList_CellValueChanged);
            Controls.Add(header);
            // The header and then the grid are brought to the front, so the header is docked first
            // and the Fill grid takes the rest of the space.
            header.BringToFront();
            Controls.Add(gcList);
            gcList.BringToFront();
        }

        /// <summary>
        /// Puts the label in the given column and the editor in the next one, so columns 0 and 2
        /// (90 px each) hold labels and the percent columns hold editors.
        /// </summary>
        private static void AddField(TableLayoutPanel panel, string caption, Control editor, int column, int row)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = true;
            editor.Dock = DockStyle.Fill;
            panel.Controls.Add(label, column, row);
            panel.Controls.Add(editor, column + 1, row);
        }

        private GridColumn AddColumn(string field, string caption, bool edit)
        {
            GridColumn c = new GridColumn();
            c.FieldName = field;
            c.Caption = caption;
            c.Width = 120;
            c.VisibleIndex = gvList.Columns.Count;
            c.OptionsColumn.AllowEdit = edit;
            gvList.Columns.Add(c);
            return c;
        }

        /// <summary>
        /// Blank cells, such as those of a fresh new-item row, count as 0.
        /// </summary>
        private static decimal Number(object value)
        {
            return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        private DataRow FindProduct(object id)
        {
            // Single quotes are doubled for the Select filter: "A'1" becomes Product_ID = 'A''1'.
            // A null or DBNull id becomes "", so it only matches a product whose code is empty.
            DataRow[] found = m_Product.PRODUCT.Select("Product_ID = '" + Convert.ToString(id).Replace("'", "''") + "'");
            return found.Length > 0 ? found[0] : null;
        }

        private void LoadLookups()
        {
            new STOCKTableAdapter().Fill(m_Stock.STOCK);
            new PRODUCTTableAdapter().Fill(m_Product.PRODUCT);
        }

        private void LoadLines()
        {
            // With m_ID null or new, no line matches, and the result is an empty table that still
            // carries the columns the grid needs.
            m_Lines = new SqlHelper().ExecuteDataTable(LinesSql, new string[] { "@PurchaseID" }, new object[] { m_ID });
            gcList.DataSource = m_Lines;
        }

        /// <summary>Starts a new receipt: next free number, the login date, the first stock, no lines.</summary>
        public override void Add()
        {
            LoadLookups();
            // The receipt's ID is created here, before any save, so the lines can refer to it.
            m_ID = Guid.NewGuid().ToString();
            txtRefID.EditValue = new PURCHASE().NewID("PNDK");
            dtRefDate.DateTime = MyLogin.LoginDate;
            lkStock.EditValue = m_Stock.STOCK.Rows.Count > 0 ? m_Stock.STOCK.Rows[0]["Stock_ID"] : null;
            txtDescription.EditValue = string.Empty;
            // The new ID has no lines yet, so this gives the grid an empty table.
            LoadLines();
            // Marks the receipt as new and unchanged; any later grid edit sets NotSave back to
            // true.
            m_Status = Actions.Add;
            NotSave = false;
        }

        /// <summary>Loads the saved receipt with this ID (or reference number) for editing.</summary>
        public void SetData(string id)
        {
            PURCHASE receipt = new PURCHASE();
            // An ID that cannot be loaded leaves the current receipt on screen unchanged.
            if (!receipt.Get(id)) return;
            LoadLookups();
            // Takes the saved ID, so a load by reference number still gives LoadLines the right
            // key.
            m_ID = receipt.ID;
            txtRefID.EditValue = receipt.RefID;
            dtRefDate.DateTime = receipt.RefDate;
            txtDescription.EditValue = receipt.Description;
            LoadLines();
            // The stock comes from the first saved line, since Write puts the same stock on every
            // line; a receipt with no lines shows no stock.
            lkStock.EditValue = m_Lines.Rows.Count > 0 ? m_Lines.Rows[0]["StockID"] : null;
            m_Status = Actions.Edit;
            NotSave = false;
        }

        public override void Clear()
        {
            m_ID = null;
            txtRefID.EditValue = txtDescription.EditValue = lkStock.EditValue = null;
            // m_ID is null at this point, so the grid gets an empty table.
            LoadLines();
        }

        public override bool Check()
        {
            // Commits the row being edited, including a filled new-item row, into m_Lines before
            // the checks count and read it.
            gvList.UpdateCurrentRow();
            string error = null;
            // Convert.ToString gives "" for null, so both null and empty values fail; only the
            // first failed check is reported.
            if (Convert.ToString(txtRefID.EditValue) == string.Empty) error = "Enter the receipt number.";
            else if (Convert.ToString(lkStock.EditValue) == string.Empty) error = "Choose the stock.";
            else if (m_Lines.Rows.Count == 0) error = "Add the products received.";
            else
                for (int i = 0; i < m_Lines.Rows.Count && error == null; i++)
                    if (FindProduct(m_Lines.Rows[i]["Product_ID"]) == null) error = "Line " + (i + 1) + " has no known product.";
            if (error == null) return true;
            XtraMessageBox.Show(error, "Opening goods receipt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Save inserts the header and Change updates it; both replace the lines.
        /// </summary>
        public override string uc_Save() { return Write(true); }

        public override string uc_Change() { return Write(false); }

        /// <summary>Writes the receipt and its lines (an edit replaces the saved lines) in one transaction, then reloads it.</summary>
        private string Write(bool insert)
        {
            string stock = Convert.ToString(lkStock.EditValue);
            DateTime date = dtRefDate.DateTime;
            decimal total = 0;
            // Blank amounts count as 0. For example, lines of 37.5 and 10 give a total of 47.5,
            // which the header takes in several amount positions.
            foreach (DataRow row in m_Lines.Rows) total += Number(row["Amount"]);
            SqlHelper helper = new SqlHelper();
            // Start returns an empty string on success; otherwise its message is shown and
            // returned, and nothing is written.
            string result = helper.Start();
            if (result != string.Empty)
            {
                XtraMessageBox.Show(result, "Opening goods receipt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return result;
            }
            // The header reuses m_ID, so Update rewrites the same row; its dates all take the
            // receipt date.
            PURCHASE receipt = new PURCHASE(m_ID, Convert.ToString(txtRefID.EditValue), date, "", (int)m_RefType, 0, "", false, "", "",
                date, "", "", SYS_OPTION.Currency, 1, stock, "", "", "", "", "", "", "", "", date, date, date, 0, 0, true, true, true,
                false, total, total, 0, 0, 0, total, 0, 0, 0, 0, 0, 0, 0, 0, MyLogin.UserId, "", date, "", "", "", false,
                MyLogin.Account, DateTime.Now, MyLogin.Account, DateTime.Now, "", Convert.ToString(txtDescription.EditValue), 0, true);
            // ok chains all the writes: once a step fails, the later steps are skipped.
            bool ok = insert ? receipt.Insert(helper.Transaction) : receipt.Update(helper.Transaction);
            PURCHASE_DETAIL line = new PURCHASE_DETAIL();
            // Only rows loaded from the database carry an ID (rows added in the grid have DBNull),
            // so this removes the saved lines before all rows are written again.
            foreach (DataRow row in m_Lines.Rows)
                if (ok && row["ID"] != DBNull.Value) ok = line.Delete(helper.Transaction, Convert.ToString(row["ID"]));
            // Every row is inserted with a new GUID, so saved lines get new IDs on each write; the
            // row index i is passed along with it.
            for (int i = 0; ok && i < m_Lines.Rows.Count; i++)
            {
                DataRow row = m_Lines.Rows[i];
                decimal quantity = Number(row["Quantity"]), price = Number(row["UnitPrice"]), amount = Number(row["Amount"]);
                string product = Convert.ToString(row["Product_ID"]), unit = Convert.ToString(row["Unit"]);
                ok = line.Insert(helper.Transaction, Guid.NewGuid().ToString(), m_ID, stock, (int)m_RefType, product, product,
                    Convert.ToString(row["Product_Name"]), 1, 0, 0, 0, 0, 0, quantity, quantity, 0, price, amount, quantity, 0, 0, 0,
                    0, 0, 0, date, price, amount, 0, unit, unit, "", "", "", "", "", 0, i, "", true);
            }
            // Any failed step rolls back the header and all the lines together, and helper.Result
            // is returned as the error.
            if (!ok)
            {
                helper.RollBack();
                return helper.Result;
            }
            helper.Commit();
            // The reload gives the lines their new IDs and switches the status to Edit, so a later
            // write deletes them before reinserting.
            SetData(m_ID);
            return string.Empty;
        }

        /// <summary>The receipt's number (the import reports it).</summary>
        internal string RefID { get { return Convert.ToString(txtRefID.EditValue); } }

        /// <summary>The stock the receipt takes the goods into (the import sets it).</summary>
        internal object Stock { set { lkStock.EditValue = value; } }

        /// <summary>Adds a line as if the product, then quantity and price were entered in the new-item row.</summary>
        internal void AddLine(string product, decimal quantity, decimal price)
        {
            // The order matters: setting Product_ID replaces UnitPrice with the product's
            // Org_Price, so Quantity and UnitPrice are set afterwards for the given values to
            // hold.
            gvList.AddNewRow();
            gvList.SetFocusedRowCellValue("Product_ID", product);
            gvList.SetFocusedRowCellValue("Quantity", quantity);
            gvList.SetFocusedRowCellValue("UnitPrice", price);
            // Commits the new row into m_Lines, where Check and Write read it.
            gvList.UpdateCurrentRow();
        }

        /// <summary>A chosen product brings its name, unit and purchase price (quantity 1); quantity or price give the amount.</summary>
        private void gvList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Product_ID")
            {
                DataRow product = FindProduct(e.Value);
                // An unknown code leaves the row's other cells unchanged and returns before
                // NotSave is set.
                if (product == null) return;
                gvList.SetRowCellValue(e.RowHandle, "Product_Name", product["Product_Name"]);
                gvList.SetRowCellValue(e.RowHandle, "Unit", product["Unit"]);
                // The quantity becomes 1 only when it is blank or 0, so a quantity already typed
                // survives a change of product.
                if (Number(gvList.GetRowCellValue(e.RowHandle, "Quantity")) == 0) gvList.SetRowCellValue(e.RowHandle, "Quantity", 1m);
                gvList.SetRowCellValue(e.RowHandle, "UnitPrice", Number(product["Org_Price"]));
            }
            else if (e.Column.FieldName == "Quantity" || e.Column.FieldName == "UnitPrice")
                gvList.SetRowCellValue(e.RowHandle, "Amount",
                    Number(gvList.GetRowCellValue(e.RowHandle, "Quantity")) * Number(gvList.GetRowCellValue(e.RowHandle, "UnitPrice")));
            // Any other edited column also marks the receipt as unsaved.
            NotSave = true;
        }
    }
}
