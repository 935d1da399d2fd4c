using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ERP.DraraNo;
using Perfect.Data.Helper;
using Xunit;
using static Perfect.Sale.Tests.TestDb;

namespace Perfect.Sale.Tests
{
    public class AgreementTests
    {
        /// <summary>
        /// The static constructor runs TestDb.Init once, before the first test of this class
        /// touches the database.
        /// </summary>
        static AgreementTests() { TestDb.Init(); }

        static AGREEMENT NewAgreement()
        {
            // Each call gets a new Guid ID, so agreements from separate tests never share a row
            // ID.
            return new AGREEMENT(Guid.NewGuid().ToString(), new AGREEMENT().NewID("AG"), new DateTime(2026, 1, 5), new DateTime(2026, 12, 31),
                "C01", "Customer One", "Street 1", 5m, 1000m, "Yearly", "E01", 1, true);
        }

        [Fact]
        public void AgreementIsCreatedReadUpdatedListedAndDeleted()
        {
            AGREEMENT a = NewAgreement();
            Assert.True(a.Insert());

            AGREEMENT b = new AGREEMENT();
            Assert.True(b.Get(a.ID));
            Assert.Equal(a.Code, b.Code);
            Assert.Equal(1000m, b.Amount);
            Assert.Equal(new DateTime(2026, 12, 31), b.EndDate);
            Assert.True(new AGREEMENT().GetByCode(a.Code));
            Assert.True(b.Exist(a.ID) && b.ExistByCode(a.Code));

            b.Amount = 2500m;
            Assert.True(b.Update());
            AGREEMENT c = new AGREEMENT();
            c.GetByCode(a.Code);
            Assert.Equal(2500m, c.Amount);
            Assert.Equal(a.ID, c.ID);

            Assert.True(b.Count() >= 1);
            Assert.True(Has(b.GetList(), "Code", a.Code));
            Assert.True(Has(b.LookUp(), "Code", a.Code));
            // The amount range 5 to 2500 includes the updated 2500, so the row must match; the
            // next search changes only the name, which shows that the name filter is applied.
            Assert.True(Has(b.Search(a.Code, b.CreateDate, b.EndDate, "One", "", 5m, 2500m, ""), "Code", a.Code));
            Assert.False(Has(b.Search(a.Code, b.CreateDate, b.EndDate, "Nobody", "", 5m, 2500m, ""), "Code", a.Code));

            Assert.True(b.Delete(a.ID));
            Assert.False(b.Exist(a.ID));
        }

        [Fact]
        public void AbsentAgreementIsNotFoundAndDuplicateIsRefused()
        {
            Assert.False(new AGREEMENT().Get(Guid.NewGuid().ToString()));
            AGREEMENT a = NewAgreement();
            Assert.True(a.Insert());
            bool again = true;
            // Inserting the same agreement again must return false and show a message, which is
            // answered with OK.
            string shown = TestDb.Answering(DialogResult.OK, () => again = a.Insert());
            Assert.False(again);
            Assert.NotEqual("", shown);
        }

        [Fact]
        public void InsertInRolledBackTransactionLeavesNothing()
        {
            AGREEMENT a = NewAgreement();
            SqlHelper helper = new SqlHelper();
            // Start returns an empty string on success, as asserted here.
            Assert.Equal("", helper.Start());
            Assert.True(a.Insert(helper.Transaction));
            // Exist inside the transaction must see the uncommitted row; after the rollback a
            // plain Exist must not.
            Assert.True(a.Exist(helper.Transaction, a.ID));
            helper.RollBack();
            Assert.False(new AGREEMENT().Exist(a.ID));
        }

        [Fact]
        public void AgreementDetailLinesAreSavedReadAndListed()
        {
            // A code from NewID serves as the agreement key, so GetDetail below finds only this
            // one line.
            string code = new AGREEMENT().NewID("AD");
            AGREEMENT_DETAIL d = new AGREEMENT_DETAIL(Guid.NewGuid().ToString(), code, "P01", "Rice", "S01", "KG", 12.5m, 1);
            Assert.True(d.Insert());
            AGREEMENT_DETAIL e = new AGREEMENT_DETAIL();
            Assert.True(e.Get(d.ID));
            Assert.Equal("Rice", e.Product_Name);
            Assert.Equal(12.5m, e.Quantity);

            e.Quantity = 20m;
            Assert.True(e.Update());
            DataTable lines = e.GetDetail(code);
            Assert.Single(lines.Rows);
            Assert.Equal(20m, Convert.ToDecimal(lines.Rows[0]["Quantity"]));
            Assert.True(e.Count() >= 1);
            Assert.True(Has(e.Search("Rice", "KG", 20m), "AgreementID", code));
            Assert.True(Has(e.LookUp(), "Product_Name", "Rice"));

            Assert.True(e.Delete(d.ID));
            Assert.False(e.Exist(d.ID));
            Assert.Empty(e.GetDetail(code).Rows);
        }
    }
}
