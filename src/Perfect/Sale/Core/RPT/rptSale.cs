/*
 * Builds a DevExpress sale-invoice report entirely in code, in three bands. The header band stacks
 * plain labels: company details, the header of the first row of ds.SALE (when there is one), and
 * the delivery line. The detail band holds a one-row table bound to six SALE_DETAIL columns, and
 * it repeats for each detail row. The footer band shows the quantities and amount the caller
 * passes, the first SALE row's totals and debts, and the amount in words. Label places each label
 * below the ones already in its band. rptSale01 passes every argument to this constructor
 * unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Perfect.Net.Info;
using Perfect.Sale.Core.SALE.DS;

namespace Perfect.Sale.Core.RPT
{
    /// <summary>
    /// The sale invoice: the company, the header of ds.SALE's one row, one line per row of ds.SALE_DETAIL, and the
    /// totals, debts and amount in words the screen passes.
    /// </summary>
    public class rptSale : XtraReport
    {
        /// <summary>
        /// The bands are fields so the constructor can add them to Bands first and then fill each
        /// one.
        /// </summary>
        private readonly ReportHeaderBand header = new ReportHeaderBand();
        private readonly DetailBand detail = new DetailBand();
        private readonly ReportFooterBand footer = new ReportFooterBand();

        public rptSale(dsSALE ds, string note, string title, string termId, decimal quantity, decimal quantityConverted,
            decimal amount, string amountInWords, string carryingMeans, string truckNumber, DateTime deliveryDate)
        {
            Bands.AddRange(new Band[] { header, detail, footer });
            DataSource = ds;
            // Setting DataMember to the detail table makes the detail band print once for each
            // SALE_DETAIL row. The header and footer labels get fixed text and are not bound.
            DataMember = ds.SALE_DETAIL.TableName;

            Label(header, MyInfo.Company);
            Label(header, MyInfo.Address + "  Tel: " + MyInfo.Tel);
            Label(header, title);
            Label(header, note);
            // When ds.SALE has no rows, the sale lines are skipped and the delivery line comes
            // right after the note. Only ds.SALE[0] is read; any further rows are ignored.
            if (ds.SALE.Rows.Count > 0)
            {
                dsSALE.SALERow sale = ds.SALE[0];
                Label(header, "No: " + sale.RefID + "   Date: " + sale.RefDate.ToString("dd/MM/yyyy"));
                Label(header, "Customer: " + sale.CustomerID + " - " + sale.CustomerName);
                Label(header, "Address: " + sale.CustomerAddress + "   Tel: " + sale.CustomerTel + "   Tax: " + sale.Tax);
                Label(header, "Seller: " + sale.Employee_Name + "   Term: " + termId + "   Due: " + sale.DueDate.ToString("dd/MM/yyyy"));
            }
            Label(header, "Delivery: " + deliveryDate.ToString("dd/MM/yyyy") + "   " + carryingMeans + "   " + truckNumber);

            dsSALE.SALE_DETAILDataTable lines = ds.SALE_DETAIL;
            XRTable table = new XRTable();
            XRTableRow row = new XRTableRow();
            table.Rows.Add(row);
            foreach (DataColumn column in new DataColumn[] { lines.Product_IDColumn, lines.Product_NameColumn, lines.UnitColumn,
                lines.QuantityColumn, lines.UnitPriceColumn, lines.AmountColumn })
            {
                XRTableCell cell = new XRTableCell();
                // A null data source binds to the report's DataSource and DataMember. The column's
                // current ColumnName is used, so a table whose columns were renamed still binds.
                // Decimal columns print with two decimals; other columns have no format string.
                cell.DataBindings.Add(new XRBinding("Text", null, column.ColumnName, column.DataType == typeof(decimal) ? "{0:N2}" : null));
                row.Cells.Add(cell);
            }
            detail.Controls.Add(table);

            // These footer figures come from the parameters and are not summed from the detail
            // rows.
            Label(footer, "Quantity: " + quantity.ToString("N2") + "   In base units: " + quantityConverted.ToString("N2"));
            Label(footer, "Amount: " + amount.ToString("N2"));
            // This has the same guard as the header, so an empty ds.SALE leaves only the quantity,
            // amount and words lines.
            if (ds.SALE.Rows.Count > 0)
            {
                dsSALE.SALERow sale = ds.SALE[0];
                Label(footer, "Total: " + sale.Amount.ToString("N2") + "   Paid: " + sale.Payment.ToString("N2"));
                Label(footer, "Old debt: " + sale.OldDebit.ToString("N2") + "   New debt: " + sale.NewDebit.ToString("N2"));
            }
            Label(footer, "In words: " + amountInWords);
        }

        /// <summary>Puts a label with text under the band's last control.</summary>
        private static void Label(Band band, string text)
        {
            XRLabel label = new XRLabel();
            label.Text = text;
            // Y is the band's control count times 25, so the first label sits at 0 and the third
            // at 50. This stacking assumes the band holds only labels added here.
            label.LocationFloat = new DevExpress.Utils.PointFloat(0F, band.Controls.Count * 25F);
            label.SizeF = new SizeF(650F, 25F);
            band.Controls.Add(label);
        }
    }

    /// <summary>The same invoice for the sales on the term the screen prints with this form.</summary>
    public class rptSale01 : rptSale
    {
        public rptSale01(dsSALE ds, string note, string title, string termId, decimal quantity, decimal quantityConverted,
            decimal amount, string amountInWords, string carryingMeans, string truckNumber, DateTime deliveryDate)
            : base(ds, note, title, termId, quantity, quantityConverted, amount, amountInWords, carryingMeans, truckNumber, deliveryDate)
        {
        }
    }
}
