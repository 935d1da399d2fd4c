using System;
using System.Windows.Forms;
using Perfect.Sale.Core.PAYMENT;
using QuadeVex;
using Xunit;
using static Perfect.Sale.Tests.TestDb;

namespace Perfect.Sale.Tests
{
    public class DebtTests
    {
        static DebtTests() { TestDb.Init(); }

        /// <summary>
        /// A fixed day lets the searches repeat the exact dates and due dates used at insert.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 3, 1);

        [Fact]
        public void PmDebtRowIsCreatedReadUpdatedListedAndDeleted()
        {
            DEBT d = new DEBT(Guid.NewGuid().ToString(), new DEBT().NewID("PM"), Day, Guid.NewGuid().ToString(), 1, 0, Guid.NewGuid().ToString(),
                "C01", "P01", "Rice", "VND", 1m, "T30", Day.AddDays(30), 2m, 0m, 50m, 100m, 0m, 100m, 100m, false, "Opening", 1, true);
            Assert.True(d.Insert());
            DEBT e = new DEBT();
            Assert.True(e.Get(d.ID));
            Assert.Equal(d.RefID, e.RefID);
            Assert.Equal(100m, e.Balance);

            // Payment and Balance are set together to stay consistent: 100 − 40 = 60.
            e.Payment = 40m;
            e.Balance = 60m;
            Assert.True(e.Update());
            DEBT f = new DEBT();
            f.Get(d.ID);
            Assert.Equal(60m, f.Balance);

            Assert.True(f.Count() >= 1);
            Assert.True(Has(f.GetList(), "RefID", d.RefID));
            Assert.True(Has(f.LookUp(), "RefID", d.RefID));
            // The search repeats the insert values except payment and balance, which become 40 and
            // 60 after the update, so the row is only found if the update was saved.
            Assert.True(Has(f.Search(Day, "", 1, 0, "", "Rice", 1m, Day.AddDays(30), 2m, 0m, 50m, 100m, 40m, 60m, 100m, false, "Opening"), "RefID", d.RefID));

            Assert.True(f.Delete(d.ID));
            Assert.False(f.Exist(d.ID));
            Assert.False(new DEBT().Get(d.ID));
        }

        [Fact]
        public void CustomerDebtRowIsCreatedReadByIdAndRefUpdatedListedAndDeleted()
        {
            string id = Guid.NewGuid().ToString(), refId = new CUSTOMER_DEBT().NewID("CD");
            CUSTOMER_DEBT d = new CUSTOMER_DEBT(id, refId, Day, "INV-1", 1, 0, "CASH", "C01", "P01", "Rice", "VND", 1m, "T30", Day.AddDays(30),
                2m, 0m, 100m, 0m, 0m, 100m, 100m, 0m, 100m, 0m, false, true, "admin", Day, "admin", Day, "admin", "Opening", 1, true);
            Assert.True(d.Insert());
            CUSTOMER_DEBT e = new CUSTOMER_DEBT();
            Assert.True(e.Get(id));
            Assert.Equal(refId, e.RefID);
            // ExistByID is called with the RefID here, not the ID, and must find the row.
            Assert.True(e.ExistByID(refId));

            e.Payment = 30m;
            // 100 − 30 = 70; the test keeps Payment and Balance consistent itself.
            e.Balance = 70m;
            Assert.True(e.Update());
            CUSTOMER_DEBT f = new CUSTOMER_DEBT();
            f.Get(id);
            Assert.Equal(70m, f.Balance);

            Assert.True(f.Count() >= 1);
            Assert.True(Has(f.GetList(), "RefID", refId));
            // LookUp is checked by ID, while GetList is checked by RefID.
            Assert.True(Has(f.LookUp(), "ID", id));
            // The third and fourth amounts are 30 and 70, the updated payment and balance, in
            // place of the 0 and 100 used at insert.
            Assert.True(Has(f.Search(Day, "INV-1", 1, 0, "CASH", "Rice", 1m, Day.AddDays(30), 2m, 0m, 100m, 0m, 30m, 70m, 100m, 0m, 100m, 0m, false, "Opening"), "RefID", refId));

            Assert.True(f.Delete(id));
            Assert.False(f.Exist(id));
        }

        [Fact]
        public void ProviderPaymentRowIsCreatedReadByIdAndRefUpdatedListedAndDeleted()
        {
            string id = Guid.NewGuid().ToString(), refId = new PROVIDER_PAYMENT().NewID("PC");
            PROVIDER_PAYMENT p = new PROVIDER_PAYMENT(id, refId, Day, "BILL-7", 2, 0, "CASH", "", "VND", 1m, "B01", "", "S01", "Supplier", "Road 2", "TX1", "Ann",
                500m, 500m, 0m, 0m, false, true, "admin", Day, "admin", Day, "admin", "Paid", 1, true);
            Assert.True(p.Insert());
            PROVIDER_PAYMENT q = new PROVIDER_PAYMENT();
            Assert.True(q.Get(id));
            Assert.Equal(refId, q.RefID);
            Assert.Equal(500m, q.Amount);
            Assert.True(q.ExistByID(refId));

            q.Amount = 450m;
            Assert.True(q.Update());
            PROVIDER_PAYMENT r = new PROVIDER_PAYMENT();
            r.Get(id);
            Assert.Equal(450m, r.Amount);

            Assert.True(r.Count() >= 1);
            Assert.True(Has(r.GetList(), "RefID", refId));
            // The first amount is the updated 450; the other amounts are unchanged from insert.
            Assert.True(Has(r.Search(Day, "BILL-7", 2, 0, "CASH", "", 1m, "Supplier", "Road 2", "TX1", "Ann", 450m, 500m, 0m, 0m, false, "Paid"), "RefID", refId));

            Assert.True(r.Delete(id));
            Assert.False(r.Exist(id));
        }

        [Fact]
        public void DuplicateDebtIsRefused()
        {
            string id = Guid.NewGuid().ToString();
            // The RefID is "DUP-" plus the first 8 characters of the Guid, e.g. "DUP-1a2b3c4d", so
            // each run uses a new RefID.
            CUSTOMER_DEBT d = new CUSTOMER_DEBT(id, "DUP-" + id.Substring(0, 8), Day, "", 1, 0, "", "C01", "", "", "VND", 1m, "", Day,
                0m, 0m, 10m, 0m, 0m, 10m, 10m, 0m, 10m, 0m, false, true, "admin", Day, "admin", Day, "admin", "", 1, true);
            Assert.True(d.Insert());
            bool again = true;
            // The same object is inserted twice, so both ID and RefID repeat; the second insert
            // must return false and show a message.
            string shown = TestDb.Answering(DialogResult.OK, () => again = d.Insert());
            Assert.False(again);
            Assert.NotEqual("", shown);
        }
    }
}
