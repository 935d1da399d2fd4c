/*
 * Builds an entry screen for a stock issue: a header row with number, date and stock above a grid
 * of product and quantity lines. The lines live only in the local lines table. Add reloads the
 * lookups through Updated, takes the next TRANS_REF number for this ref type, sets the date to now
 * and empties the lines. It keeps any stock already chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Dictionary;
using Perfect.Sale.Core.Common.DS;
using Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters;
using Perfect.Sale.Core.Common.DS.dsStockTableAdapters;
using QuadeVex;

namespace Perfect.Inventory.Core.Inventory.Outward.Sale
{
    /// <summary>
    /// Stock issue entry: a reference number, a date, the stock issued from and the lines (product, quantity).
    /// Add starts a new issue; Updated reloads the stock and product lists.
    /// </summary>
    public class XucOutwardA : XtraUserControl
    {
        private readonly EnumRefType m_RefType;
        private readonly TextEdit txtRefID = new TextEdit();
        private readonly DateEdit dtpRefDate = new DateEdit();
        private readonly LookUpEdit lkStock;
        private readonly GridControl gcLines = new GridControl();
        private readonly GridView gvLines = new GridView();
        private readonly RepositoryItemLookUpEdit rpiProduct = new RepositoryItemLookUpEdit();
        private readonly dsStock dsStock1 = new dsStock();
        private readonly dsPRODUCT dsPRODUCT1 = new dsPRODUCT();
        /// <summary>
        /// In-memory lines with only Product_ID and Quantity; the grid binds to it once, in the
        /// constructor.
        /// </summary>
        private readonly DataTable lines = new DataTable("OUTWARD_DETAIL");

        public XucOutwardA(EnumRefType refType)
        {
            m_RefType = refType;
            lines.Columns.Add("Product_ID", typeof(string));
            lines.Columns.Add("Quantity", typeof(decimal));
            lkStock = Dialog.Lookup(dsStock1.STOCK, "Stock_ID", "Stock_Name");
            rpiProduct.DataSource = dsPRODUCT1.PRODUCT;
            rpiProduct.ValueMember = "Product_ID";
            // The cell holds the Product_ID but shows the product's name.
            rpiProduct.DisplayMember = "Product_Name";

            FlowLayoutPanel head = new FlowLayoutPanel();
            head.Dock = DockStyle.Top;
            head.Height = 30;
            // The chained assignment gives both editors the same width.
            txtRefID.Width = dtpRefDate.Width = 120;
            lkStock.Width = 180;
            head.Controls.AddRange(new Control[] { xucBarL.Caption("No"), txtRefID, xucBarL.Caption("Date"), dtpRefDate,
                xucBarL.Caption("Stock"), lkStock });

            gcLines.MainView = gvLines;
            gcLines.Dock = DockStyle.Fill;
            GridColumn product = new GridColumn();
            product.FieldName = "Product_ID";
            product.Caption = "Product";
            product.ColumnEdit = rpiProduct;
            // Visible adds the column to the view's shown columns.
            product.Visible = true;
            GridColumn quantity = new GridColumn();
            quantity.FieldName = "Quantity";
            quantity.Caption = "Quantity";
            quantity.Visible = true;
            gvLines.Columns.AddRange(new GridColumn[] { product, quantity });
            gvLines.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gcLines.DataSource = lines;
            Controls.Add(gcLines);
            // The header is added last, so it is docked first and the Fill grid takes the space
            // below it.
            Controls.Add(head);
        }

        /// <summary>A new issue: the next reference number, today, no lines.</summary>
        public void Add()
        {
            // Runs first so the stock list is filled before a default stock is picked.
            Updated();
            // The enum member's name is the key for the number sequence.
            txtRefID.EditValue = new TRANS_REF().NewID(m_RefType.ToString());
            // Takes the current clock time, time of day included.
            dtpRefDate.DateTime = DateTime.Now;
            lines.Rows.Clear();
            // Only when no stock is chosen yet, so a repeated Add keeps the user's stock; with no
            // stocks the lookup stays empty.
            if (dsStock1.STOCK.Rows.Count > 0 && lkStock.EditValue == null) lkStock.EditValue = dsStock1.STOCK.Rows[0]["Stock_ID"];
        }

        /// <summary>Reloads the stock and product lists.</summary>
        public void Updated()
        {
            new STOCKTableAdapter().Fill(dsStock1.STOCK);
            new PRODUCTTableAdapter().Fill(dsPRODUCT1.PRODUCT);
        }
    }
}
