/*
 * Names of the CUSTOMER_DEBT stored procedures, kept in one place so callers pass SqlHelper the
 * same text.
 */
namespace QuadeVex
{
    /// <summary>Names of the stored procedures CUSTOMER_DEBT runs.</summary>
    public static class GetStore
    {
        /// <summary>
        /// Being const, each value is copied into the callers at compile time, so a change here
        /// needs them rebuilt.
        /// </summary>
        public const string stpGetByID = "CUSTOMER_DEBT_GetByID";
        public const string stpGetByRefID = "CUSTOMER_DEBT_GetByRefID";
        public const string stpInsert = "CUSTOMER_DEBT_Insert";
        public const string stpUpdate = "CUSTOMER_DEBT_Update";
        public const string stpUpdateByRefID = "CUSTOMER_DEBT_UpdateByRefID";
        public const string stpDelete = "CUSTOMER_DEBT_Delete";
        public const string stpDeleteByRefID = "CUSTOMER_DEBT_DeleteByRefID";
        public const string stpGetList = "CUSTOMER_DEBT_GetList";
        public const string stpCount = "CUSTOMER_DEBT_Count";
        public const string stpSearch = "CUSTOMER_DEBT_Search";
    }
}
