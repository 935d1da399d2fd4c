// Own report layouts of the purchase voucher (on the XtraReports stand-in), built as XucPurchase's PrintPurchase calls them.
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using Perfect.Sale.Core.PURCHASE.DS;

namespace Perfect.Sale.Core.PURCHASE.Report
{
    /// <summary>The purchase voucher: the bill row (sp_PURCHASE_Bill) above the lines (PURCHASE_DETAIL), then the totals.</summary>
    public class rptPurchase : XtraReport
    {
        /// <summary>
        /// note and title head the report, and term, money, tax and credit fill the footer as
        /// passed. The footer totals are therefore not summed from the lines.
        /// </summary>
        public rptPurchase(dsPURCHASE data, string note, string title, string term, decimal credit, int copies,
            decimal money, decimal tax)
        {
            DataSource = data;
            // Naming the detail table as DataMember makes the detail band repeat per
            // PURCHASE_DETAIL row and lets the bindings below use paths such as
            // "PURCHASE_DETAIL.Quantity".
            DataMember = data.PURCHASE_DETAIL.TableName;
            // Only the first bill row is read. With none, the header shows just title and note,
            // and the footer leaves out Debt.
            DataRow bill = data.sp_PURCHASE_Bill.Rows.Count > 0 ? data.sp_PURCHASE_Bill.Rows[0] : null;

            ReportHeaderBand header = new ReportHeaderBand();
            header.Controls.Add(Label(title));
            header.Controls.Add(Label(note));
            if (bill != null)
                foreach (string column in new string[] { "RefID", "RefDate", "CustomerID", "CustomerName", "CustomerAddress", "Description" })
                    header.Controls.Add(Label(column + ": " + Convert.ToString(bill[column])));

            XRTableRow line = new XRTableRow();
            foreach (string column in new string[] { "Product_ID", "Product_Name", "Unit", "Quantity", "UnitPrice", "Amount" })
            {
                XRTableCell cell = new XRTableCell();
                cell.DataBindings.Add(new XRBinding("Text", null, DataMember + "." + column));
                line.Cells.Add(cell);
            }
            XRTable lines = new XRTable();
            lines.Rows.Add(line);
            DetailBand detail = new DetailBand();
            detail.Controls.Add(lines);

            ReportFooterBand footer = new ReportFooterBand();
            footer.Controls.Add(Label("Term: " + term));
            // "n2" gives two decimals with group separators under the current culture, e.g. 1234.5
            // prints as 1,234.50 in en-US.
            footer.Controls.Add(Label("Amount: " + money.ToString("n2")));
            footer.Controls.Add(Label("VAT: " + tax.ToString("n2")));
            footer.Controls.Add(Label("Credit: " + credit.ToString("n2")));
            // Convert.ToDecimal throws on a DBNull Debt, so the bill row must carry a value.
            if (bill != null) footer.Controls.Add(Label("Debt: " + Convert.ToDecimal(bill["Debt"]).ToString("n2")));

            Bands.Add(header);
            Bands.Add(detail);
            Bands.Add(footer);
        }

        /// <summary>
        /// Each call makes a new label, so each text sits in its own control.
        /// </summary>
        private static XRLabel Label(string text)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            return label;
        }
    }

    /// <summary>The voucher layout for the one payment term PrintPurchase prints apart.</summary>
    public class rptPurchase01 : rptPurchase
    {
        public rptPurchase01(dsPURCHASE data, string note, string title, string term, decimal credit, int copies,
            decimal money, decimal tax) : base(data, note, title, term, credit, copies, money, tax) { }
    }
}
