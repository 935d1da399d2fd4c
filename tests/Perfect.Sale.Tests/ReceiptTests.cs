using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Data.Helper;
using Perfect.Inventory.Core.Inventory.Report.xucReport;
using Perfect.Sale.Core.DEBT.CUSTOMER;
using Perfect.Sale.Core.DEBT.CUSTOMER.DS;
using Perfect.Sale.Core.REICEIPT;
using Perfect.Sale.Core.REICEIPT.DS;
using Perfect.Utils.Lib;
using QuadeVex;
using Xunit;
using static Perfect.Sale.Tests.TestDb;
using DEBT = Perfect.Sale.Core.PAYMENT.DEBT;

namespace Perfect.Sale.Tests
{
    /// <summary>The receipt window (XfmReiceipt) and its views, the receipt voucher (XfmPhieuThu), the debt lists and reports.</summary>
    public class ReceiptTests
    {
        static ReceiptTests() { TestDb.Init(); }

        static string Customer()
        {
            string id = Unique("R");
            EntityTests.AddCustomer(id);
            return id;
        }

        static Guid SaleId(string saleRef)
        {
            return (Guid)new SqlHelper().ExecuteDataTable("SELECT S.ID FROM SALE S WHERE S.RefID = @RefID", new[] { "@RefID" }, new object[] { saleRef }).Rows[0][0];
        }

        static DataTable Rows(string sql, object value)
        {
            return new SqlHelper().ExecuteDataTable(sql, new[] { "@V" }, new object[] { value });
        }

        // The voucher as SetData1 opens it for the sale line: total 1000, paid 200, remaining 800.
        static XfmPhieuThu Voucher(string customerId, string saleRef)
        {
            XfmPhieuThu f = new XfmPhieuThu();
            f.SetData("12 Main St", customerId, saleRef, DateTime.Today, 1000m, 200m, 800m, SaleId(saleRef), SaleId(saleRef));
            f.Show();
            return f;
        }

        // Runs action; once a form of type T is shown, act gets it (and closes it).
        static void WhenShown<T>(Action<T> act, Action action) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        static string Preview(string report)
        {
            Form p = Application.OpenForms.Cast<Form>().Last(f => f.Text == report);
            string text = p.Controls.OfType<TextBox>().Single().Text;
            p.Close();
            return text;
        }

        static int Handle(GridView view, string field, object value)
        {
            return Enumerable.Range(0, view.RowCount).Single(i => Equals(Convert.ToString(view.GetRowCellValue(i, field)), Convert.ToString(value)));
        }

        [Fact]
        public void EachLinkOfTheReceiptWindowOpensItsView()
        {
            using (XfmReiceipt w = new XfmReiceipt())
            {
                GroupControl panel = Field<GroupControl>(w, "panelControl3");
                Assert.IsType<XucReiceipt>(panel.Controls.Cast<Control>().Single());
                foreach (Tuple<string, Type> link in new[] {
                    Tuple.Create("ItemList_LinkClicked", typeof(XucList)), Tuple.Create("DebtDetails_LinkClicked", typeof(xucDebtDetails)),
                    Tuple.Create("DebtSummary_LinkClicked", typeof(xucDebtSummaryDetail)), Tuple.Create("SaleAmount_LinkClicked", typeof(xucSaleAmountByDay)),
                    Tuple.Create("DebtOfCustomer_LinkClicked", typeof(XucDebtofCustomer)), Tuple.Create("Receipt2_LinkClicked", typeof(XucReiceipt)) })
                {
                    Call(w, link.Item1, w, null);
                    Assert.IsType(link.Item2, panel.Controls.Cast<Control>().Single());
                }
                Assert.NotSame(Field<XucReiceipt>(w, "receiptControl"), panel.Controls[0]);
            }
        }

        [Fact]
        public void DebtListOfAllCustomersIsFilledWithTheCustomersGroupWhenOpened()
        {
            string cid = Customer(), saleRef = EntityTests.AddSale(cid, 1000m, 200m);
            using (XfmReiceipt w = new XfmReiceipt())
            {
                Call(w, "DebtOfCustomer_LinkClicked", w, null);
                XucDebtofCustomer list = Field<XucDebtofCustomer>(w, "debtOfCustomer");
                DataRow row = Field<dsDebtNote>(list, "debtNoteDataSet").DEBTofCUSTOMER.Rows.Cast<DataRow>().Single(r => (string)r["BillNo"] == saleRef);
                Assert.Equal("G1", row["TenNhomKhachHang"]);
                Assert.Equal("Customer " + cid, row["TenKhachHang"]);
                Assert.Equal(1000m, (decimal)row["Tien"]);
                Assert.Equal(800m, (decimal)row["con_lai"]);
            }
        }

        [Fact]
        public void DebtLineOpensTheVoucherFilledFromIt()
        {
            string cid = Customer(), saleRef = EntityTests.AddSale(cid, 1000m, 200m);
            string customer = null, reference = null, number = null;
            decimal[] amounts = null;
            using (XfmReiceipt w = new XfmReiceipt())
            {
                Call(w, "DebtDetails_LinkClicked", w, null);
                xucDebtDetails list = Field<xucDebtDetails>(w, "debtDetails");
                GridView view = Field<GridView>(list, "view");
                view.FocusedRowHandle = Handle(view, "RefID", saleRef);
                WhenShown<XfmPhieuThu>(f =>
                {
                    customer = Field<GridLookUpEdit>(f, "glCustomer").Text;
                    reference = Field<GridLookUpEdit>(f, "glThamchieu").Text;
                    number = Field<TextEdit>(f, "txtReceipt").Text;
                    amounts = new[] { "spTotalBal", "spRemitted", "spDebtCurrent", "spPayment" }.Select(n => Field<CalcEdit>(f, n).Value).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                }, () => list.Edit());
            }
            Assert.Equal("Customer " + cid, customer);
            Assert.Equal(saleRef, reference);
            Assert.StartsWith("PT", number);
            Assert.Equal(new[] { 1000m, 200m, 800m, 800m }, amounts);
        }

        [Fact]
        public void PaymentAboveTheRemainingIsRefusedAndCleared()
        {
            string cid = Customer(), saleRef = EntityTests.AddSale(cid, 1000m, 200m);
            using (XfmPhieuThu f = Voucher(cid, saleRef))
            {
                CalcEdit payment = Field<CalcEdit>(f, "spPayment");
                Assert.Equal("Thông báo.\n", TestDb.Answering(DialogResult.OK, () => payment.Value = 800.01m));
                Assert.Equal(0m, payment.Value);
            }
        }

        [Fact]
        public void ZeroPaymentOrNoCustomerIsRefusedOnSave()
        {
            string cid = Customer(), saleRef = EntityTests.AddSale(cid, 1000m, 200m);
            using (XfmPhieuThu f = Voucher(cid, saleRef))
            {
                Field<CalcEdit>(f, "spPayment").Value = 0m;
                Assert.Equal("Thông báo.\n", TestDb.Answering(DialogResult.OK, () => Call(f, "btn_Save_Click", f, EventArgs.Empty)));
                Field<CalcEdit>(f, "spPayment").Value = 100m;
                Field<GridLookUpEdit>(f, "glCustomer").EditValue = null;
                Field<GridLookUpEdit>(f, "glEmpName").EditValue = "NV01";
                Assert.Equal("Thông báo.\n", TestDb.Answering(DialogResult.OK, () => Call(f, "btn_Save_Click", f, EventArgs.Empty)));
            }
            Assert.Equal(0, Rows("SELECT R.ID FROM CUSTOMER_RECEIPT R WHERE R.RefOrgNo = @V", saleRef).Rows.Count);
        }

        [Fact]
        public void SavedVoucherWritesTheReceiptAndItsLineMarksTheSalePaidAndTheDebtFalls()
        {
            string cid = Customer(), saleRef = EntityTests.AddSale(cid, 1000m, 200m);
            Assert.Equal(800m, new DEBT().GetDebit(cid));
            using (XfmPhieuThu f = Voucher(cid, saleRef))
                Assert.Equal("Thông báo.\n", TestDb.Answering(DialogResult.No, () => Call(f, "btn_Save_Click", f, EventArgs.Empty)));

            DataRow receipt = Rows("SELECT R.* FROM CUSTOMER_RECEIPT R WHERE R.RefOrgNo = @V", saleRef).Rows.Cast<DataRow>().Single();
            Assert.StartsWith("PT", (string)receipt["RefID"]);
            Assert.Equal(cid, receipt["CustomerID"]);
            Assert.Equal("Customer " + cid, receipt["CustomerName"]);
            Assert.Equal(800m, (decimal)receipt["Amount"]);
            Assert.Equal("TM", receipt["PaymentMethod"]);
            DataRow line = Rows("SELECT D.* FROM CUSTOMER_RECEIPT_DETAIL D WHERE D.ReceiptID = @V", receipt["ID"]).Rows.Cast<DataRow>().Single();
            Assert.Equal(SaleId(saleRef), line["DebtID"]);
            Assert.Equal(800m, (decimal)line["Payment"]);
            Assert.True(Convert.ToBoolean(Rows("SELECT S.Paid FROM SALE S WHERE S.RefID = @V", saleRef).Rows[0][0]));
            Assert.Equal(0m, new DEBT().GetDebit(cid));
        }

        [Fact]
        public void VoucherPreviewPrintsTheAmountInWordsTheCustomerAndTheNumber()
        {
            string cid = Customer(), saleRef = EntityTests.AddSale(cid, 1000m, 200m);
            using (XfmPhieuThu f = Voucher(cid, saleRef))
            {
                Call(f, "btnInPhieu_Click", f, EventArgs.Empty);
                string text = Preview("RptReceiptInvoice2011");
                Assert.Contains(MyLib.ToText(800), text);
                Assert.Contains("Customer " + cid, text);
                Assert.Contains(Field<TextEdit>(f, "txtReceipt").Text, text);
                Assert.Contains("PHIEU_THU", text);
            }
        }

        [Fact]
        public void ReceiptListHoldsThePeriodsReceiptsAndReopensTheChosenOne()
        {
            string cid = Customer(), saleRef = EntityTests.AddSale(cid, 1000m, 200m);
            string id = Guid.NewGuid().ToString(), old = Guid.NewGuid().ToString(), refId = new TRANS_REF().NewID("PT");
            SqlHelper h = new SqlHelper();
            Assert.Equal("", h.Start());
            foreach (string key in new[] { id, old })
                Assert.True(new CUSTOMER_RECEIPT(key, key == id ? refId : "OLD" + refId, key == id ? DateTime.Today : DateTime.Today.AddYears(-1), saleRef,
                    41, 0, "TM", "", "VND", 1, "", "", cid, "Customer " + cid, "12 Main St", "", "", 300m, 0, 0, 0, false, false,
                    "admin", DateTime.Now, "admin", DateTime.Now, "NV01", "part", 0, true).Insert(h.Transaction));
            Assert.True(new CUSTOMER_RECEIPT_DETAIL().Insert(h.Transaction, SaleId(saleRef).ToString(), id, SaleId(saleRef).ToString(), "VND", 1, 1,
                1000m, 800m, 300m, 0, 0, 0, 0, 0, "Customer " + cid, 0));
            h.Commit();

            using (XfmReiceipt w = new XfmReiceipt())
            {
                Call(w, "ItemList_LinkClicked", w, null);
                XucList list = Field<XucList>(w, "itemList");
                GridView view = Field<GridView>(list, "view");
                Assert.DoesNotContain(Enumerable.Range(0, view.RowCount), i => Convert.ToString(view.GetRowCellValue(i, "ID")) == old);
                view.FocusedRowHandle = Handle(view, "ID", id);
                list.Edit();

                XucReiceipt receipt = Field<XucReiceipt>(w, "receiptControl");
                Assert.Same(receipt, Field<GroupControl>(w, "panelControl3").Controls[0]);
                Assert.Equal(refId, Field<TextEdit>(receipt, "txtRefID").Text);
                Assert.Equal("Customer " + cid, Field<LookUpEdit>(receipt, "lkCustomer").Text);
                Assert.Equal(300m, Field<CalcEdit>(receipt, "calAmount").Value);
                GridView lines = Field<GridView>(receipt, "view");
                Assert.Equal(saleRef, lines.GetRowCellValue(0, "RefID"));
                Assert.Equal(300m, (decimal)lines.GetRowCellValue(0, "Payment"));
                Assert.Equal("Customer " + cid, lines.GetRowCellValue(0, "CustomerName"));

                Call(w, "DebtSummary_AddNewClick", w);
                Assert.Equal(new object[] { "", 0m }, new object[] { Field<TextEdit>(receipt, "txtRefID").Text, Field<CalcEdit>(receipt, "calAmount").Value });
            }
        }

        [Fact]
        public void DebtSummaryHoldsEachCustomersBalanceAndPrintsIt()
        {
            string cid = Customer();
            EntityTests.AddSale(cid, 1000m, 200m);
            using (XfmReiceipt w = new XfmReiceipt())
            {
                Call(w, "DebtSummary_LinkClicked", w, null);
                xucDebtSummaryDetail list = Field<xucDebtSummaryDetail>(w, "debtSummaryDetail");
                DataRow row = Field<dsDEBT>(list, "data").SUMMARY.Rows.Cast<DataRow>().Single(r => (string)r["CustomerID"] == cid);
                Assert.Equal("Customer " + cid, row["CustomerName"]);
                Assert.Equal(new DEBT().GetDebit(cid), (decimal)row["Amount"]);
                Call(list, "Print");
                Assert.Contains("Tổng hợp công nợ khách hàng".ToUpper(), Preview("rptSummary"));
            }
        }
    }
}
