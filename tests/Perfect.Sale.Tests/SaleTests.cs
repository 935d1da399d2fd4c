/*
 * Exercises the sale window and its invoice entry control end to end against the test database.
 * Each test seeds customers, products, agreements or sales through the entity classes or plain
 * SQL, and opens a fresh XfmSale. It then sets editor values or invokes handlers by name through
 * TestDb's reflection helpers, and reads the window's private fields the same way to check grid
 * lines, totals and header fields. Message boxes raised during a step are dismissed by
 * TestDb.Answering, and the captions it returns are asserted, with an empty string meaning no box
 * appeared.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;
using Perfect.Sale.Core.SALE;
using QuadeVex;
using Xunit;
using static Perfect.Sale.Tests.TestDb;

namespace Perfect.Sale.Tests
{
    /// <summary>The sale window (XfmSale) and its invoice entry (XucSale), driven through the handlers their links, editors and buttons run.</summary>
    public class SaleTests
    {
        /// <summary>
        /// Touching TestDb runs its static constructor before any test here, which sets the
        /// invariant culture and loads the program settings the database helpers need.
        /// </summary>
        static SaleTests() { TestDb.Init(); }

        static void Click(BarItem item)
        {
            // PerformClick is invoked by name, so the save handlers run exactly as a press of the
            // bar button would run them.
            Call(item, "PerformClick");
        }

        static void AddCustomer(string id, bool active)
        {
            // The values "12 Main St", "0301" and "0909" are what the header test reads back as
            // address, tax code and telephone, and "NV01" is the employee id reused in the
            // agreement test; the last argument is passed false for the customer expected to lock
            // the lines.
            Assert.True(new CUSTOMER(id, 0, "Customer " + id, "G1", "", "12 Main St", "", "", "0301", "0909", "", "", "mail@" + id, "", "", "",
                "NV01", "", "", "", "", "", "", "", 0m, 0m, "", active).Insert());
        }

        static PRODUCT AddProduct(string id, decimal price)
        {
            PRODUCT p = new PRODUCT();
            // Only the id and sale price differ between products; at quantity 1 the price becomes
            // the line's ValueOther.
            p.Product_ID = id; p.Product_Name = "Tea " + id; p.Provider_ID = "KHO"; p.Unit = "HOP"; p.VAT_ID = 3; p.Sale_Price = price;
            Assert.True(p.Insert());
            return p;
        }

        /// <summary>The sale window, shown as the main window's button shows it.</summary>
        static XfmSale Open()
        {
            XfmSale f = new XfmSale();
            f.Show();
            // DoEvents processes the messages queued by Show, so the window's loading has run
            // before a test reads its datasets and controls.
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Entry and Lines find private fields by name, walking base types, so renaming those
        /// fields makes every test fail with MissingMemberException.
        /// </summary>
        static XucSale Entry(XfmSale f) { return Field<XucSale>(f, "xucSale1"); }

        static GridView Lines(XucSale x) { return Field<GridView>(x, "gbList"); }

        /// <summary>
        /// Cell expects a filled value, because Convert.ToDecimal throws on DBNull instead of
        /// reading it as zero.
        /// </summary>
        static decimal Cell(GridView view, int row, string field) { return Convert.ToDecimal(view.GetRowCellValue(row, field)); }

        [Fact]
        public void SaleWindowShowsTheDailyTotalsAndANewInvoiceWithItsLookups()
        {
            string c = Unique("C");
            AddCustomer(c, true);
            EntityTests.AddSale(c, 300m, 0m);
            // The expected figure sums every SALE row dated today, including other tests' sales,
            // because the window's daily list covers them all; the seeded 300 only ensures the sum
            // is not null.
            decimal today = Convert.ToDecimal(new SqlHelper().ExecuteDataTable(
                "SELECT SUM(S.Amount) FROM SALE S WHERE DATE(S.RefDate) = CURDATE()").Rows[0][0]);
            using (XfmSale f = Open())
            {
                Perfect.Sale.Core.dsSaleDaily daily = Field<Perfect.Sale.Core.dsSaleDaily>(f, "dsSaleDaily");
                // Single also asserts that exactly one daily row exists for today's day of the
                // month.
                Assert.Equal(today, daily.GETLIST_SaleDaily.Select("Day = " + DateTime.Today.Day).Select(r => (decimal)r["AmountDue"]).Single());

                XucSale x = Entry(f);
                Assert.NotEqual("", Field<TextEdit>(x, "txtSALE_NO").Text);
                Assert.Contains(Field<Perfect.Sale.Core.Common.DS.dsCustomer>(x, "dsCustomers").CUSTOMER.Rows.Cast<DataRow>(), r => (string)r["Customer_ID"] == c);
                Assert.True(Field<Perfect.Sale.Core.Common.DS.dsUnit>(x, "dsUnit1").UNIT.Rows.Count > 0);
                // A new invoice starts with the cash method, cash term and employee lookups set to
                // the first row of their datasets.
                Assert.Equal(Field<Perfect.Sale.Core.Common.DS.dsCashMethod>(x, "dsCashMethod1").CASH_METHOD.Rows[0][0], Field<BaseEdit>(x, "lkbCASH_ID").EditValue);
                Assert.Equal(Field<Perfect.Sale.Core.Common.DS.dsCashTerm>(x, "dsCashTerms").CASH_TERM.Rows[0][0], Field<BaseEdit>(x, "lkbCASH_TERM_ID").EditValue);
                Assert.Equal(Field<Perfect.Sale.Core.Common.DS.dsEmployee>(x, "dsEmployee1").EMPLOYEE.Rows[0]["Employee_ID"], Field<BaseEdit>(x, "lkbEMPLOYEE_ID").EditValue);
                Assert.Equal(0, Lines(x).RowCount);
            }
        }

        [Fact]
        public void ChosenCustomerFillsTheHeaderAndABlockedOneLocksTheLines()
        {
            string c = Unique("C"), blocked = Unique("B");
            AddCustomer(c, true);
            AddCustomer(blocked, false);
            EntityTests.AddSale(c, 120m, 20m);
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                // Setting the payment-receive lookup is what fills the rest of the header:
                // customer lookup, address, telephone, tax code and old debt all follow from it.
                Assert.Equal("", TestDb.Answering(DialogResult.OK, () => Field<BaseEdit>(x, "lkbPAYMENT_RECEIVE_ID").EditValue = c));
                Assert.Equal(c, Field<BaseEdit>(x, "lkbCUSTOMER_ID").EditValue);
                Assert.Equal("12 Main St", Field<TextEdit>(x, "txtADDRESS").Text);
                Assert.Equal("0909", Field<TextEdit>(x, "txtTELEPHONE").Text);
                Assert.Equal("0301", Field<TextEdit>(x, "txtTAX_CODE").Text);
                // The expected old debt of 100 is the seeded sale's 120 less 20.
                Assert.Equal(100m, Field<CalcEdit>(x, "sedOLD_DEBT").Value);
                Assert.False(Lines(x).OptionsBehavior.ReadOnly);

                // Choosing the inactive customer raises one box captioned Block and turns the
                // lines grid read-only.
                Assert.Equal("Block\n", TestDb.Answering(DialogResult.OK, () => Field<BaseEdit>(x, "lkbPAYMENT_RECEIVE_ID").EditValue = blocked));
                Assert.True(Lines(x).OptionsBehavior.ReadOnly);
            }
        }

        [Fact]
        public void LinesComeFromTheBarcodeTheProductButtonAndProductReport()
        {
            PRODUCT p = AddProduct(Unique("P"), 12.5m), q = AddProduct(Unique("P"), 4m), r = AddProduct(Unique("P"), 7m);
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                object barcode = Field<object>(x, "xucBarcode");
                Field<TextEdit>(barcode, "txtCode").EditValue = p.Product_ID;
                // Find takes no arguments, so Call picks the parameterless method of that name.
                Call(barcode, "Find");
                Call(x, "Product_ItemSelected", x, q);
                // Each of the three paths (barcode, product button, product report) appends its
                // own line, in the order used.
                Call(f, "navItemProductAdd_Added", f, r);

                GridView lines = Lines(x);
                Assert.Equal(3, lines.RowCount);
                Assert.Equal(new[] { p.Product_ID, q.Product_ID, r.Product_ID }, Enumerable.Range(0, 3).Select(i => lines.GetRowCellValue(i, "Code")));
                Assert.Equal("Tea " + q.Product_ID, lines.GetRowCellValue(1, "Product_Name"));
                Assert.Equal(new[] { 12.5m, 4m, 7m }, Enumerable.Range(0, 3).Select(i => Cell(lines, i, "ValueOther")));
                // 12.5 + 4 + 7 = 23.5, each line at quantity 1.
                Assert.Equal(23.5m, Field<CalcEdit>(x, "sedTOTAL_AMOUNT").Value);
            }
        }

        [Fact]
        public void ABarcodeTopsUpOrReplacesTheLineOfAProductAlreadyOnTheInvoice()
        {
            PRODUCT p = AddProduct(Unique("P"), 25000m), q = AddProduct(Unique("P"), 7m);
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                object barcode = Field<object>(x, "xucBarcode");
                // scan sets the barcode control's action index, quantity and code in that order,
                // then runs Find, as a user scanning with those options would.
                Action<PRODUCT, int, int> scan = (product, action, quantity) =>
                {
                    Field<ComboBoxEdit>(barcode, "cboAction").SelectedIndex = action;
                    Field<SpinEdit>(barcode, "spnQuantity").Value = quantity;
                    Field<TextEdit>(barcode, "txtCode").EditValue = product.Product_ID;
                    Call(barcode, "Find");
                };
                scan(p, 0, 1);
                // With action 1 the quantity is added to the existing line instead of a new row: 1
                // + 3 = 4, valued 4 × 25000 = 100000.
                scan(p, 1, 3);
                GridView lines = Lines(x);
                Assert.Equal(1, lines.RowCount);
                Assert.Equal(4m, Cell(lines, 0, "CountOther"));
                Assert.Equal(100000m, Cell(lines, 0, "ValueOther"));
                Assert.Equal(100000m, Field<CalcEdit>(x, "sedTOTAL_AMOUNT").Value);

                // Action 2 replaces the count, so the line becomes 2 at 25000, valued 50000.
                scan(p, 2, 2);
                Assert.Equal(new[] { 2m, 25000m, 50000m }, new[] { "CountOther", "PriceOther", "ValueOther" }.Select(c => Cell(lines, 0, c)));
                // A product not yet on the invoice gets its own row even with action 1.
                scan(q, 1, 3);
                Assert.Equal(2, lines.RowCount);
                // Clearing the count and topping up by 3 gives 3, so an empty count is taken as
                // zero: 3 × 25000 = 75000.
                lines.SetRowCellValue(0, "CountOther", DBNull.Value);
                scan(p, 1, 3);
                Assert.Equal(new[] { 3m, 75000m }, new[] { "CountOther", "ValueOther" }.Select(c => Cell(lines, 0, c)));
            }
        }

        [Fact]
        public void AnAgreementCodeGivesItsLinesAndItsCustomer()
        {
            string c = Unique("C");
            AddCustomer(c, true);
            ERP.DraraNo.AGREEMENT a = new ERP.DraraNo.AGREEMENT(Guid.NewGuid().ToString(), Unique("AG"), DateTime.Today, DateTime.Today.AddDays(30),
                c, "Customer", "", 0m, 0m, "", "", 1, true);
            Assert.True(a.Insert());
            // The agreement's single detail line is product P7 with quantity 3, which becomes the
            // invoice line below.
            Assert.True(new ERP.DraraNo.AGREEMENT_DETAIL(Guid.NewGuid().ToString(), a.Code, "P7", "Rice", "KHO", "KG", 3m, 1).Insert());
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                Field<BaseEdit>(x, "UC_REF").EditValue = a.Code;
                // Entering the agreement code and running the KeyUp handler loads the detail lines
                // and sets the agreement's customer, which fills the header as a manual choice
                // would.
                TestDb.Answering(DialogResult.OK, () => Call(x, "gridLookUpEdit1_KeyUp", x, EventArgs.Empty));
                GridView lines = Lines(x);
                Assert.Equal(1, lines.RowCount);
                Assert.Equal("P7", lines.GetRowCellValue(0, "Code"));
                Assert.Equal(3m, Cell(lines, 0, "CountOther"));
                Assert.Equal(c, Field<BaseEdit>(x, "lkbPAYMENT_RECEIVE_ID").EditValue);
                Assert.Equal("12 Main St", Field<TextEdit>(x, "txtADDRESS").Text);

                // Changing the third employee afterwards must leave the customer taken from the
                // agreement in place.
                Field<BaseEdit>(x, "lkbEMPLOYEE3_ID").EditValue = "NV01";
                Assert.Equal(c, Field<BaseEdit>(x, "lkbPAYMENT_RECEIVE_ID").EditValue);
            }
        }

        [Fact]
        public void QuantityDiscountAndUnitRecomputeTheLineAndTheTotals()
        {
            PRODUCT p = AddProduct(Unique("P"), 25m);
            // The product gains a second unit, THUNG, converting at 12 base units.
            new SqlHelper().ExecuteNonQuery("INSERT INTO PRODUCT_UNIT (Product_ID, Unit, Unit_Name, UnitConvert) VALUES (@P, 'THUNG', 'Thùng', 12)",
                new string[] { "@P" }, new object[] { p.Product_ID });
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                Call(f, "navItemProductAdd_Added", f, p);
                GridView lines = Lines(x);
                // 4 × 25 = 100.
                lines.SetRowCellValue(0, "CountOther", 4m);
                Assert.Equal(100m, Cell(lines, 0, "ValueOther"));
                // A TaxOther of 10 on a value of 100 gives a ReturnValue of 10.
                lines.SetRowCellValue(0, "TaxOther", 10m);
                Assert.Equal(10m, Cell(lines, 0, "ReturnValue"));
                // Switching to THUNG sets IncludeOther to that unit's conversion, 12.
                lines.SetRowCellValue(0, "UnitName", "THUNG");
                Assert.Equal(12m, Cell(lines, 0, "IncludeOther"));

                // The net footer is 100 − 10 = 90, and the base quantity footer is 4 × 12 = 48;
                // the invoice total and new debt follow the net.
                Assert.Equal(90m, Convert.ToDecimal(Field<DevExpress.XtraGrid.Columns.GridColumn>(x, "colNET_AMOUNT").SummaryItem.SummaryValue));
                Assert.Equal(48m, Convert.ToDecimal(Field<DevExpress.XtraGrid.Columns.GridColumn>(x, "colBASE_QUANTITY").SummaryItem.SummaryValue));
                Assert.Equal(90m, Field<CalcEdit>(x, "sedTOTAL_AMOUNT").Value);
                Assert.Equal(90m, Field<CalcEdit>(x, "sedNEW_DEBT").Value);

                // Clearing the count sets the value to 0; with no value to take a share of, a
                // ReturnValue of 5 leaves TaxOther at 0.
                lines.SetRowCellValue(0, "CountOther", DBNull.Value);
                Assert.Equal(0m, Cell(lines, 0, "ValueOther"));
                lines.SetRowCellValue(0, "ReturnValue", 5m);
                Assert.Equal(0m, Cell(lines, 0, "TaxOther"));
            }
        }

        [Fact]
        public void AUnitTheProductIsNotSoldInIsCleared()
        {
            PRODUCT p = AddProduct(Unique("P"), 25m);
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                Call(f, "navItemProductAdd_Added", f, p);
                GridView lines = Lines(x);
                // The row is focused first, as a user editing that cell would have it.
                lines.FocusedRowHandle = 0;
                lines.SetRowCellValue(0, "UnitName", "M");
                Assert.Equal(DBNull.Value, lines.GetRowCellValue(0, "UnitName"));
                // A unit missing from the product's unit list is cleared back to DBNull, and the
                // control records the message as a column error on the dataset row rather than in
                // a box.
                Assert.Equal("该商品没有此单位！", Field<Perfect.Sale.Core.SALE.DS.dsSALE>(x, "dsSALE1").SALE_DETAIL[0].GetColumnError("UnitName"));
            }
        }

        [Fact]
        public void AnInvoiceWithoutCustomerOrLinesIsRefused()
        {
            string c = Unique("C");
            AddCustomer(c, true);
            // The count of sales is taken before the window opens, so the final check proves that
            // neither refused save wrote a row.
            int sales = Convert.ToInt32(new SqlHelper().ExecuteDataTable("SELECT COUNT(*) FROM SALE").Rows[0][0]);
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                // With no customer chosen, saving raises an Information box.
                Assert.Equal("Information\n", TestDb.Answering(DialogResult.OK, () => Click(x.Bar.Bar.bbiSave)));
                Field<BaseEdit>(x, "lkbPAYMENT_RECEIVE_ID").EditValue = c;
                // With a customer but no lines, the other save button is refused the same way.
                Assert.Equal("Information\n", TestDb.Answering(DialogResult.OK, () => Click(x.Bar.Bar.bbiSaveM)));
            }
            Assert.Equal(sales, Convert.ToInt32(new SqlHelper().ExecuteDataTable("SELECT COUNT(*) FROM SALE").Rows[0][0]));
        }

        [Fact]
        public void ASavedInvoiceOpensFromTheInvoiceList()
        {
            string c = Unique("C");
            AddCustomer(c, true);
            string refId = EntityTests.AddSale(c, 250m, 0m);
            using (XfmSale f = Open())
            {
                // The handler is called with null arguments, which shows the invoice list.
                Call(f, "routedItemBasicList_LinkClicked", f, null);
                xucList list = Field<xucList>(f, "xucListSaleInvoice");
                Focus(Field<GridView>(list, "gvList"), "RefID", refId);
                // Edit loads the focused invoice into the entry control, which the next assertion
                // finds hosted in grpDisplayDetail.
                list.Edit();

                XucSale x = Entry(f);
                Assert.Same(x, Field<Control>(f, "grpDisplayDetail").Controls[0]);
                Assert.Equal(refId, Field<TextEdit>(x, "txtSALE_NO").Text);
                Assert.Equal(c, Field<BaseEdit>(x, "lkbPAYMENT_RECEIVE_ID").EditValue);
                GridView lines = Lines(x);
                Assert.Equal(1, lines.RowCount);
                // The line P1 with count 10 is the one the seeded sale is expected to carry, and
                // its amount of 250 becomes the invoice total.
                Assert.Equal("P1", lines.GetRowCellValue(0, "Code"));
                Assert.Equal(10m, Cell(lines, 0, "CountOther"));
                Assert.Equal(250m, Field<CalcEdit>(x, "sedTOTAL_AMOUNT").Value);
            }
        }

        [Fact]
        public void TheSaleLinesListShowsThePeriodsLines()
        {
            string c = Unique("C");
            AddCustomer(c, true);
            string refId = EntityTests.AddSale(c, 80m, 0m);
            using (XfmSale f = Open())
            {
                // This link shows the per-line sale report, whose grid is searched for the seeded
                // invoice.
                Call(f, "routedProductSaleReport_LinkClicked", f, null);
                GridView view = Field<GridView>(Field<xucDetailSale>(f, "xucSaleProductReport"), "gvList");
                Focus(view, "RefID", refId);
                Assert.Equal("P1", view.GetFocusedRowCellValue("Product_ID"));
                Assert.Equal(80m, Convert.ToDecimal(view.GetFocusedRowCellValue("Amount")));
            }
        }

        [Fact]
        public void AnInvoiceDeletedFromTheListGoesWithItsLinesAndLeavesTheDailyTotals()
        {
            string c = Unique("C");
            AddCustomer(c, true);
            string refId = EntityTests.AddSale(c, 55m, 0m);
            using (XfmSale f = Open())
            {
                Perfect.Sale.Core.dsSaleDaily daily = Field<Perfect.Sale.Core.dsSaleDaily>(f, "dsSaleDaily");
                // Sum rather than Single makes a day with no row count as 0, and re-reading the
                // dataset each call sees the window's refresh.
                Func<decimal> today = () => daily.GETLIST_SaleDaily.Select("Day = " + DateTime.Today.Day).Select(r => (decimal)r["AmountDue"]).Sum();
                decimal before = today();
                Call(f, "routedItemBasicList_LinkClicked", f, null);
                xucList list = Field<xucList>(f, "xucListSaleInvoice");
                Focus(Field<GridView>(list, "gvList"), "RefID", refId);
                // Yes confirms the deletion prompt, captioned Perfect.
                Assert.Equal("Perfect\n", TestDb.Answering(DialogResult.Yes, () => list.Delete()));
                // The open window's daily totals drop by exactly the deleted sale's 55.
                Assert.Equal(before - 55m, today());
            }
            Assert.Equal(0, new SqlHelper().ExecuteDataTable("SELECT S.ID FROM SALE S WHERE S.RefID = @R", new string[] { "@R" }, new object[] { refId }).Rows.Count);
            // The detail rows are checked through a join on SaleID, so they must be gone along
            // with their header.
            Assert.Equal(0, new SqlHelper().ExecuteDataTable("SELECT D.ID FROM SALE_DETAIL D JOIN SALE S ON S.ID = D.SaleID WHERE S.RefID = @R",
                new string[] { "@R" }, new object[] { refId }).Rows.Count);
        }

        [Fact]
        public void PrintShowsTheInvoicePreview()
        {
            string c = Unique("C");
            AddCustomer(c, true);
            using (XfmSale f = Open())
            {
                XucSale x = Entry(f);
                Field<BaseEdit>(x, "lkbPAYMENT_RECEIVE_ID").EditValue = c;
                // Printing with a customer set raises no message box.
                Assert.Equal("", TestDb.Answering(DialogResult.OK, () => x.Print()));
                Form preview = Application.OpenForms.Cast<Form>().Single(p => p.Text == "rptSale");
                // The preview text is read and the form closed before any assertion, so a failed
                // check does not leave the preview open.
                string text = preview.Controls[0].Text;
                preview.Close();
                Assert.Contains("My company", text);
                Assert.Contains("Customer: " + c + " - Customer " + c, text);
                Assert.Contains("No: " + Field<TextEdit>(x, "txtSALE_NO").Text, text);
            }
        }
    }
}
