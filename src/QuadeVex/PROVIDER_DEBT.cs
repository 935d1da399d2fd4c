using System;
using System.Data.SqlClient;

namespace QuadeVex
{
    /// <summary>
    /// A provider's debt besides its purchases (the opening balance), table PROVIDER_DEBT; CustomerID holds the provider and
    /// PM_DEBT_GetCrebit counts Balance as owed to it. Each call runs in the caller's transaction; SqlHelper errors are shown
    /// to the user and returned as false.
    /// </summary>
    public class PROVIDER_DEBT
    {
        public string ID { get; set; }
        public string RefID { get; set; }
        public DateTime RefDate { get; set; }
        public int RefType { get; set; }
        public string CustomerID { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public string Description { get; set; }

        public bool Insert(SqlTransaction myTransaction)
        {
            return Db.Execute(myTransaction, "PROVIDER_DEBT_Insert",
                new string[] { "@ID", "@RefID", "@RefDate", "@RefType", "@CustomerID", "@Amount", "@Balance", "@Description", "@CreatedBy" },
                new object[] { ID, RefID, RefDate, RefType, CustomerID, Amount, Balance, Description, MyLogin.Account });
        }

        /// <summary>Rewrites Amount, Balance and Description of the row with this ID.</summary>
        public bool Update(SqlTransaction myTransaction)
        {
            return Db.Execute(myTransaction, "PROVIDER_DEBT_Update", new string[] { "@ID", "@Amount", "@Balance", "@Description" },
                new object[] { ID, Amount, Balance, Description });
        }
    }
}
