using System;
using Perfect.Data.Helper;
using Perfect.Sale.Core.Common.DS;
using Perfect.Utils.Lib;
using QuadeVex;
using Xunit;

namespace Perfect.Sale.Tests
{
    public class ServiceTests
    {
        static ServiceTests() { TestDb.Init(); }

        [Fact]
        public void MyRuleRefusesARightTheAccountLacks()
        {
            Assert.Equal("1", new SqlHelper().ExecuteNonQuery("INSERT INTO SYS_RULE (Account, RightKey, IsAdd, IsAccess) VALUES ('clerk', 'RIGHT_ADD_PURCHASE', 1, 1)"));
            string account = MyLogin.Account;
            try
            {
                Assert.True(MyRule.IsDelete("RIGHT_ADD_PURCHASE"));
                MyLogin.Account = "clerk";
                Assert.True(MyRule.IsAdd("RIGHT_ADD_PURCHASE"));
                Assert.False(MyRule.IsDelete("RIGHT_ADD_PURCHASE"));
                Assert.False(MyRule.IsAdd("RIGHT_ADD_SALE"));
            }
            finally { MyLogin.Account = account; }
        }

        [Fact]
        public void ToTextWritesAmountsInWords()
        {
            Assert.Equal("Một triệu hai trăm ba mươi bốn nghìn năm trăm sáu mươi bảy đồng", MyLib.ToText(1234567));
            Assert.Equal("Một trăm linh năm nghìn đồng", MyLib.ToText(105000));
        }

        [Fact]
        public void EachCommonAdapterFillsItsTable()
        {
            Assert.Equal("1", new SqlHelper().ExecuteNonQuery("INSERT INTO EMPLOYEE (Employee_ID, EmployeeName) VALUES ('E9', 'Ann')"));
            EntityTests.AddCustomer("CA" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var cm = new dsCashMethod(); Fill(new Perfect.Sale.Core.Common.DS.dsCashMethodTableAdapters.CASH_METHODTableAdapter(), a => a.Fill(cm.CASH_METHOD));
            Assert.Equal("TM", cm.CASH_METHOD.Rows[0]["Cash_Method_ID"]);
            var ct = new dsCashTerm(); Fill(new Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter(), a => a.Fill(ct.CASH_TERM));
            Assert.Equal(2, ct.CASH_TERM.Rows.Count);
            var un = new dsUnit(); Fill(new Perfect.Sale.Core.Common.DS.dsUnitTableAdapters.UNITTableAdapter(), a => a.Fill(un.UNIT));
            Assert.Equal(5, un.UNIT.Rows.Count);
            var st = new dsStock(); Fill(new Perfect.Sale.Core.Common.DS.dsStockTableAdapters.STOCKTableAdapter(), a => a.Fill(st.STOCK));
            Assert.NotEqual(0, st.STOCK.Rows.Count);
            var em = new dsEmployee(); Fill(new Perfect.Sale.Core.Common.DS.dsEmployeeTableAdapters.EMPLOYEETableAdapter(), a => a.Fill(em.EMPLOYEE));
            Assert.NotEqual(0, em.EMPLOYEE.Rows.Count);
            var cu = new dsCustomer(); Fill(new Perfect.Sale.Core.Common.DS.dsCustomerTableAdapters.CUSTOMERTableAdapter(), a => a.Fill(cu.CUSTOMER));
            Assert.NotEqual(0, cu.CUSTOMER.Rows.Count);
            var pr = new dsProvider(); Fill(new Perfect.Sale.Core.Common.DS.dsProviderTableAdapters.PROVIDERTableAdapter(), a => a.Fill(pr.PROVIDER));
            var pd = new dsPRODUCT(); Fill(new Perfect.Sale.Core.Common.DS.dsPRODUCTTableAdapters.PRODUCTTableAdapter(), a => a.Fill(pd.PRODUCT));
            // A second fill replaces the rows instead of adding to them.
            int terms = ct.CASH_TERM.Rows.Count;
            Fill(new Perfect.Sale.Core.Common.DS.dsCashTermTableAdapters.CASH_TERMTableAdapter(), a => a.Fill(ct.CASH_TERM));
            Assert.Equal(terms, ct.CASH_TERM.Rows.Count);
        }

        static void Fill<T>(T adapter, Action<T> fill) where T : DsTableAdapter
        {
            adapter.Connection.ConnectionString = SqlHelper.ConnectString;
            fill(adapter);
        }
    }
}
