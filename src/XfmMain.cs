/*
 * Builds the main window in code: a FlowLayoutPanel fills the form and holds one 190-pixel-wide
 * button per entry. Each button is tied to a factory that constructs the window it opens.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Perfect.Sale
{
    /// <summary>The main window: one button for each top-level window that no other class opens.</summary>
    public class XfmMain : XtraForm
    {
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        public XfmMain()
        {
            Text = "Perfect Sale";
            Size = new System.Drawing.Size(640, 200);
            pnlButtons.Dock = DockStyle.Fill;
            Controls.Add(pnlButtons);
            // Buttons appear in the order of these calls and wrap inside the 640 by 200 window.
            AddButton("Sale Product", () => new Core.SALE.XfmSale());
            AddButton("ListData", () => new Core.REICEIPT.XfmReiceipt());
            AddButton("营业统计", () => new Core.Report.xfmSaleAmountReport());
            AddButton("采购入库", () => new Core.INITS.XfmSaleInit());
            AddButton("期初应收导入", () => new Core.REICEIPT.Import.xfmImportdebt());
            AddButton("Import phiếu thu công nợ", () => new Core.PAYMENT.xfmPaymentImport.xfmImportPaymentdebt());
        }

        private void AddButton(string text, Func<Form> create)
        {
            SimpleButton b = new SimpleButton();
            b.Text = text;
            b.Width = 190;
            // The factory runs on every click, so each click opens a new modeless window, and an
            // open one is never reused.
            b.Click += delegate { create().Show(); };
            pnlButtons.Controls.Add(b);
        }
    }
}
