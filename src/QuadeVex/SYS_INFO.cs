using Perfect.Data.Helper;

namespace QuadeVex
{
    /// <summary>The company records of table SYS_INFO (see Perfect.Net.Info.MyInfo).</summary>
    public static class SYS_INFO
    {
        public static int Count
        {
            get
            {
                SqlHelper h = new SqlHelper();
                if (h.Open() != SqlHelperExceptions.OK) return 0;
                int n = h.ExecuteScalar(h.Connection, "SELECT COUNT(*) FROM SYS_INFO", 0);
                h.Close();
                return n;
            }
        }
    }
}
