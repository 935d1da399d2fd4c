/*
 * Builds each log row in code: a new Guid as ID, the client's local DateTime.Now as LogDate and
 * MyLogin.Account as the user. A null account, form, action or reference number becomes an empty
 * string. The two-argument overload logs with an empty reference number.
 */
using System;
using Perfect.Data.Helper;

namespace QuadeVex
{
    /// <summary>Writes one row of table SYS_LOG per user action: when, who, which form, what, which voucher.</summary>
    public static class SYS_LOG
    {
        public static void Insert(string form, string action)
        {
            Insert(form, action, string.Empty);
        }

        public static void Insert(string form, string action, string refNo)
        {
            // No transaction is passed, so the row is not tied to any voucher's SqlTransaction.
            new SqlHelper().ExecuteNonQuery(
                "INSERT INTO SYS_LOG (ID, LogDate, Account, FormName, ActionName, RefNo) VALUES (@ID, @LogDate, @Account, @FormName, @ActionName, @RefNo)",
                new string[] { "@ID", "@LogDate", "@Account", "@FormName", "@ActionName", "@RefNo" },
                new object[] { Guid.NewGuid(), DateTime.Now, MyLogin.Account ?? string.Empty, form ?? string.Empty, action ?? string.Empty, refNo ?? string.Empty });
        }
    }
}
