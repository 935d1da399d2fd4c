/*
 * Checks MyRule against per-account rows in SYS_RULE: a clerk granted only add and access on one
 * right is refused delete on it and any right on others, while the starting account keeps delete.
 */
using System;
using Perfect.Data.Helper;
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
                // The account is switched for the rights checks and restored in finally, so later
                // tests keep the starting account.
                MyLogin.Account = "clerk";
                Assert.True(MyRule.IsAdd("RIGHT_ADD_PURCHASE"));
                Assert.False(MyRule.IsDelete("RIGHT_ADD_PURCHASE"));
                Assert.False(MyRule.IsAdd("RIGHT_ADD_SALE"));
            }
            finally { MyLogin.Account = account; }
        }
    }
}
