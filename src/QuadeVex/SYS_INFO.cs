namespace QuadeVex
{
    /// <summary>The company records of table SYS_INFO (see Perfect.Net.Info.MyInfo).</summary>
    public static class SYS_INFO
    {
        public static int Count { get { return Db.Count("SELECT COUNT(*) FROM SYS_INFO", 0); } }
    }
}
