using System.Data;
using Perfect.Data.Helper;

namespace QuadeVex
{
    /// <summary>
    /// The reference numbers the vouchers use (view TRANS_REF: sales, purchases, receipts, payments, agreements,
    /// imported and opening debts).
    /// </summary>
    public class TRANS_REF
    {
        /// <summary>key followed by one more than the highest number any voucher uses after key, e.g. PT000001.</summary>
        public string NewID(string key)
        {
            return SqlHelper.GenCode("TRANS_REF", "RefID", key);
        }

        /// <summary>True when a voucher already uses RefID; false also when the lookup fails (the error is shown).</summary>
        public bool Exist(string RefID)
        {
            DataTable dt = Db.Helper().ExecuteDataTable("TRANS_REF_Exist", new string[] { "@RefID" }, new object[] { RefID });
            return dt != null && dt.Rows.Count > 0;
        }

        public bool ExistByID(string RefID)
        {
            return Exist(RefID);
        }
    }
}
