/*
 * Drives the sales statistics window by reflection. Each test creates its own customers, sales or
 * purchases through SQL, dated inside a Monday-based period that no other test uses. It then opens
 * one list view through a link handler, sets the bar's period, reloads and checks the rows bound
 * to the view. Customer and Sale reuse EntityTests helpers and then change the province or date
 * with UPDATE statements. Rows turns a view's data table into space-joined strings so that a whole
 * result set can be compared at once. The last tests cover row Edit and Delete, the printed
 * report, and the receipt history file handled on close.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Common.Base;
using Perfect.Data.Helper;
using Perfect.Inventory.Core.Inventory.Report.xucReport;
using Perfect.Sale.Core.REICEIPT;
using Perfect.Sale.Core.Report;
using Perfect.Sale.Core.Report.DS;
using Perfect.Sale.Core.Report.Report;
using Perfect.Sale.Core.Report.control;
using QuadeVex;
using Xunit;
using static Perfect.Sale.Tests.TestDb;

namespace Perfect.Sale.Tests
{
    /// <summary>The sales statistics window (xfmSaleAmountReport): each view through its link, the row actions, the report and the close.</summary>
    public class StatisticsTests
    {
        /// <summary>
        /// The language runs this before any test of the class, so TestDb is initialised before the
        /// first SQL statement.
        /// </summary>
        static StatisticsTests() { TestDb.Init(); }

        /// <summary>
        /// Base is a random whole number of weeks after a Monday, drawn once per run, so it is
        /// still a Monday. Next(0, 2000) allows up to 1999 weeks.
        /// </summary>
        static readonly DateTime Base = new DateTime(1990, 1, 1).AddDays(7 * new Random().Next(0, 2000));
        /// <summary>
        /// Counts the calls to Monday. Because it is static, all tests of the class share it, and
        /// each call moves further on.
        /// </summary>
        static int weeks;

        static void Sql(string sql, params object[] values)
        {
            // The values bind in order to @V0, @V1 and so on, and the test fails unless
            // ExecuteNonQuery returns "1".
            Assert.Equal("1", new SqlHelper().ExecuteNonQuery(sql, values.Select((v, i) => "@V" + i).ToArray(), values));
        }

        // A Monday far from the other tests' sales (which are dated now) and three weeks after the last one given, so that a
        // period starting there holds only this test's rows (1 Jan 1990 was a Monday).
        static DateTime Monday() { return Base.AddDays(21 * ++weeks); }

        static string Customer(string province = "")
        {
            // Each customer gets a Unique ID, and its province is then set by UPDATE, empty by
            // default.
            string id = Unique("T");
            EntityTests.AddCustomer(id);
            Sql("UPDATE CUSTOMER C SET C.Province = @V0 WHERE C.Customer_ID = @V1", province, id);
            return id;
        }

        static string Sale(string customerId, decimal amount, DateTime at)
        {
            // The sale is created through EntityTests with 0 as the last argument, then re-dated
            // so that it falls inside the test's own period.
            string saleRef = EntityTests.AddSale(customerId, amount, 0m);
            Sql("UPDATE SALE S SET S.RefDate = @V0 WHERE S.RefID = @V1", at, saleRef);
            return saleRef;
        }

        static void Purchase(string provider, decimal amount, DateTime at, int refType = 23)
        {
            // ID and RefID share one new GUID. RefType defaults to 23, and the by-day test passes
            // 5 for the purchase that must be left out.
            Sql("INSERT INTO PURCHASE (ID, RefID, RefDate, RefType, CustomerID, CustomerName, Amount) VALUES (@V0, @V0, @V1, @V2, @V3, @V4, @V5)",
                Guid.NewGuid().ToString(), at, refType, provider, "Supplier " + provider, amount);
        }

        // Opens the view with the window's link handler, then shows the period from..to (the bar's View).
        static T Open<T>(xfmSaleAmountReport w, string link, string field, DateTime from, DateTime to) where T : XucBasicListL3
        {
            // A null link keeps the view the window opens on.
            if (link != null) Call(w, link, w, null);
            T list = Field<T>(w, field);
            // The field must be the control shown in the panel, which checks that the link
            // switched to it.
            Assert.Same(list, Field<GroupControl>(w, "groupControl1").Controls[0]);
            // The period is set on the bar, and Reload then queries with those bounds.
            list.Bar.From = from;
            list.Bar.To = to;
            list.Reload();
            return list;
        }

        static string[] Rows(XucBasicListL3 list, params string[] columns)
        {
            DataTable table = (DataTable)Field<GridView>(list, "view").GridControl.DataSource;
            // Dates become MM-dd and other values become their Convert.ToString text, so amounts
            // carry the scale the asserts spell out, such as 150.0000.
            return table.Rows.Cast<DataRow>().Select(r => string.Join(" ", columns.Select(c => r[c] is DateTime ? ((DateTime)r[c]).ToString("MM-dd") : Convert.ToString(r[c])))).ToArray();
        }

        static DataRow CustomerRow(xucSaleAmountByCustomer list, string customerId)
        {
            // SingleOrDefault returns null when the customer has no row and throws when there are
            // two.
            return Field<dsSaleAmountByCustomer>(list, "dsSaleAmountByCustomer").SALE_SalesAmountByCustomer.Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["CustomerID"] == customerId);
        }

        static void Focus(xucSaleAmountByCustomer list, string customerId)
        {
            GridView view = Field<GridView>(list, "gvReceipt");
            // Single fails unless exactly one grid row holds the customer's ID.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => Convert.ToString(view.GetRowCellValue(i, "CustomerID")) == customerId);
        }

        [Fact]
        public void WindowOpensOnTheSaleAmountOfEachDay()
        {
            DateTime d = Monday();
            string c = Customer();
            // Sales at 9:00 and 15:00 on the same day merge into one row of 150, and a day with no
            // sale gets no row.
            Sale(c, 100m, d.AddHours(9));
            Sale(c, 50m, d.AddHours(15));
            Sale(c, 30m, d.AddDays(2));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<xucSaleAmountByDay>(w, null, "_xucSaleAmountByDay", d, d.AddDays(6));
                Assert.Equal(new[] { d.ToString("MM-dd") + " 150.0000", d.AddDays(2).ToString("MM-dd") + " 30.0000" }, Rows(list, "SaleDate", "SaleAmount"));
            }
        }

        [Fact]
        public void PeriodHoldsTheWholeLastDayAndNothingOutside()
        {
            DateTime d = Monday();
            string c = Customer();
            // A sale one minute before the start and one on the day after the end fall outside.
            // The sales at the start and at 23:54 of the last day count, giving 2 + 4 = 6.
            Sale(c, 1m, d.AddMinutes(-1));
            Sale(c, 2m, d);
            Sale(c, 4m, d.AddDays(1).AddHours(23.9));
            Sale(c, 8m, d.AddDays(2));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<xucSaleAmountByDay>(w, null, "_xucSaleAmountByDay", d, d.AddDays(1));
                Assert.Equal(6m, Rows(list, "SaleAmount").Sum(decimal.Parse));
            }
        }

        [Fact]
        public void ByCustomerSumsEachCustomersSalesOfThePeriod()
        {
            DateTime d = Monday();
            string a = Customer(), b = Customer();
            Sale(a, 100m, d);
            string last = Sale(a, 50m, d.AddDays(1));
            Sale(b, 70m, d.AddDays(1));
            // The sale on day 9 lies outside the seven days shown, so customer b's total stays at
            // 70.
            Sale(b, 5m, d.AddDays(9));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<xucSaleAmountByCustomer>(w, "_lnkXs_HuiZong_CustomerID_LinkClicked", "_xucSaleAmountByCustomer", d, d.AddDays(6));
                DataRow row = CustomerRow(list, a);
                // Customer a's row holds its name, the VND currency, a total of 150, a count of 2
                // and the ref of its later sale as ReceiptTransactionID.
                Assert.Equal(new object[] { "Customer " + a, "VND", 150m, 2, last }, new[] { row["CustomerName"], row["OrignCurrency"], row["GB"], row["Gma"], row["ReceiptTransactionID"] });
                Assert.Equal(70m, CustomerRow(list, b)["GB"]);
                Focus(list, a);
                // ProductDetail shows no dialog for the focused row, so Answering returns empty
                // text.
                Assert.Equal("", TestDb.Answering(DialogResult.Cancel, list.ProductDetail));
            }
        }

        [Fact]
        public void RegionSummarySumsTheSalesOfEachCustomerRegion()
        {
            DateTime d = Monday();
            // Both customers share one new province value.
            string region = Unique("P"), a = Customer(region), b = Customer(region);
            Sale(a, 100m, d);
            Sale(a, 20m, d.AddDays(3));
            Sale(b, 7m, d.AddDays(6));
            // The day-7 sale is outside the period, so the region sums 100 + 20 + 7 = 127 over 2
            // customers, a count that comes back as a long.
            Sale(b, 1000m, d.AddDays(7));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<xucSaleAmountByProvince>(w, "_lnkXs_HuiZong_WeekID_LinkClicked", "_xucSaleAmountByProvince", d, d.AddDays(6));
                DataRow row = Field<dsSaleAmountByProvince>(list, "saleAmountDataSet").SALE_SaleAmountByProvince.Rows.Cast<DataRow>().Single(r => (string)r["Province"] == region);
                Assert.Equal(new object[] { 2L, 127m }, new[] { row["Customers"], row["SaleAmount"] });
            }
        }

        [Fact]
        public void ByWeekSumsTheSalesOfEachMondayToSundayWeek()
        {
            DateTime d = Monday();
            string c = Customer();
            Sale(c, 10m, d);
            // Sunday evening still belongs to the first week, which sums 10 + 20 = 30. The next
            // Monday starts a second week holding 40.
            Sale(c, 20m, d.AddDays(6).AddHours(20));
            Sale(c, 40m, d.AddDays(7));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<xucSaleAmountByWeek>(w, "_lnkXs_HuiZong_ID_LinkClicked", "_xucSaleAmountByWeek", d, d.AddDays(13));
                Assert.Equal(new[] { d.ToString("MM-dd") + " " + d.AddDays(6).ToString("MM-dd") + " 30.0000", d.AddDays(7).ToString("MM-dd") + " " + d.AddDays(13).ToString("MM-dd") + " 40.0000" },
                    Rows(list, "WeekStart", "WeekEnd", "SaleAmount"));
            }
        }

        [Fact]
        public void PurchasesByDayLeaveOutTheOpeningGoodsReceipts()
        {
            DateTime d = Monday();
            Purchase("V1", 100m, d);
            Purchase("V2", 23m, d.AddHours(5));
            // The type-5 purchase of 999 is left out, so the first day sums 100 + 23 = 123.
            Purchase("V1", 999m, d, 5);
            Purchase("V1", 50m, d.AddDays(1));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<XucPurchaseAmountByDay>(w, "_lnkMonthDeptList_LinkClicked", "_xucPurchaseAmountByDay", d, d.AddDays(6));
                Assert.Equal(new[] { d.ToString("MM-dd") + " 123.0000", d.AddDays(1).ToString("MM-dd") + " 50.0000" }, Rows(list, "PurchaseDate", "PurchaseAmount"));
            }
        }

        [Fact]
        public void PurchasesBySupplierSumEachSuppliersPurchases()
        {
            DateTime d = Monday();
            // Each supplier gets its own row by name: 100 + 20 = 120 for the first and 50 for the
            // second.
            string v1 = Unique("V"), v2 = Unique("W");
            Purchase(v1, 100m, d);
            Purchase(v1, 20m, d.AddDays(2));
            Purchase(v2, 50m, d.AddDays(3));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<XucPurchaseAmountByCustomer>(w, "_lnkDept_List_LinkClicked", "_xucPurchaseAmountByCustomer", d, d.AddDays(6));
                Assert.Equal(new[] { "Supplier " + v1 + " 120.0000", "Supplier " + v2 + " 50.0000" }, Rows(list, "CustomerName", "PurchaseAmount"));
            }
        }

        [Fact]
        public void EditOfACustomerRowShowsTheReceiptViewWithTheRowsId()
        {
            DateTime d = Monday();
            string c = Customer();
            Sale(c, 100m, d);
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                // This link shows a different field of the window, which is still typed as
                // xucSaleAmountByCustomer.
                var list = Open<xucSaleAmountByCustomer>(w, "_lnkXs_CustomerID_LinkClicked", "_xucSaleListByCustomer", d, d);
                string sent = null;
                // Edit raises Changed with the focused row's customer ID and mode 1, and the
                // window then shows a receipt view.
                list.Changed += (sender, id, mode) => sent = id + " " + mode;
                Focus(list, c);
                list.Edit();
                Assert.Equal(c + " 1", sent);
                Assert.IsType<XucReiceipt>(Field<GroupControl>(w, "groupControl1").Controls[0]);
            }
        }

        [Fact]
        public void DeleteAsksAndReloadsOnlyOnYes()
        {
            DateTime d = Monday();
            string c = Customer();
            Sale(c, 100m, d);
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<xucSaleAmountByCustomer>(w, "_lnkXs_HuiZong_CustomerID_LinkClicked", "_xucSaleAmountByCustomer", d, d);
                // This sale is added after loading, so the view does not show it until it reloads.
                Sale(c, 50m, d);
                Focus(list, c);
                // Each Delete asks one question captioned with the application name. Answering No
                // keeps the loaded 100, while Yes reloads and shows 150 including the newer sale.
                Assert.Equal(MyApp.AppName + "\n", TestDb.Answering(DialogResult.No, () => list.Delete()));
                Assert.Equal(100m, CustomerRow(list, c)["GB"]);
                Assert.Equal(MyApp.AppName + "\n", TestDb.Answering(DialogResult.Yes, () => list.Delete()));
                Assert.Equal(150m, CustomerRow(list, c)["GB"]);
            }
        }

        [Fact]
        public void PrintPreviewsTheDaysOfThePeriodAndTheirTotal()
        {
            DateTime d = Monday();
            string c = Customer();
            Sale(c, 1500m, d);
            Sale(c, 250.5m, d.AddDays(1));
            using (xfmSaleAmountReport w = new xfmSaleAmountReport())
            {
                var list = Open<xucSaleAmountByDay>(w, null, "_xucSaleAmountByDay", d, d.AddDays(1));
                // Print opens a preview form titled with the report's name, and its single TextBox
                // holds the rendered text, which is read before the form is closed.
                Call(list, "Print");
                Form preview = Application.OpenForms.Cast<Form>().Last(f => f.Text == "rptSaleAmountByDay");
                string text = preview.Controls.OfType<TextBox>().Single().Text;
                preview.Close();
                Assert.Contains("STT | Ngày | Doanh số", text);
                // Amounts print with thousands separators and no trailing zeros: 1500 appears as
                // 1,500, and the total 1500 + 250.5 appears as 1,750.5.
                Assert.Contains("1 | " + d.ToString("dd/MM/yyyy") + " | 1,500", text);
                Assert.Contains("2 | " + d.AddDays(1).ToString("dd/MM/yyyy") + " | 250.5", text);
                Assert.Contains("Tổng cộng | 1,750.5", text);
                Assert.Contains(d.AddDays(1).ToString("dd/MM/yyyy"), text);
                Assert.Contains("DOANH SỐ THEO NGÀY", text);
            }
            // Without a title the report prints the one REPORT keeps for it in the program's language.
            Sql("REPLACE INTO REPORT (ID, Language, Title) VALUES (@V0, @V1, @V2)", "rptSaleAmountByDay", SYS_OPTION.Language, "Sales by day");
            // REPLACE INTO sets the title stored for this report, and the constructor, given empty
            // title arguments, puts it in upper case: "Sales by day" becomes "SALES BY DAY".
            using (rptSaleAmountByDay report = new rptSaleAmountByDay(null, null, "", ""))
                Assert.Equal("SALES BY DAY", report.Parameters["Title"].Value);
        }

        [Fact]
        public void ClosingKeepsANewReceiptsHistoryAndClearsItOtherwise()
        {
            string c = Customer(), id = Guid.NewGuid().ToString();
            SqlHelper h = new SqlHelper();
            Assert.Equal("", h.Start());
            // The receipt for the customer is inserted inside a transaction opened with Start,
            // which must return empty text, and is then committed.
            Assert.True(new CUSTOMER_RECEIPT(id, "PT" + id.Substring(0, 8), DateTime.Today, "", 41, 0, "TM", "", "VND", 1, "", "", c, "Customer " + c, "", "", "",
                10m, 0, 0, 0, false, false, "admin", DateTime.Now, "admin", DateTime.Now, "NV01", "", 0, true).Insert(h.Transaction));
            h.Commit();
            string file = Path.Combine(Application.StartupPath, "XML", "Receipt.xml");

            // A window closed after only opening the receipt view leaves Receipt.xml in the XML
            // folder under the startup path.
            xfmSaleAmountReport w = new xfmSaleAmountReport();
            w.Show();
            Call(w, "_lnkReceipt_LinkClicked", w, null);
            w.Close();
            Assert.True(File.Exists(file));

            // After SetData is given the saved receipt's ID, closing the window deletes the file.
            // The folder is then removed so that later runs start without it.
            w = new xfmSaleAmountReport();
            w.Show();
            Call(w, "_lnkReceipt_LinkClicked", w, null);
            w.SetData(id);
            w.Close();
            Assert.False(File.Exists(file));
            Directory.Delete(Path.GetDirectoryName(file));
        }
    }
}
