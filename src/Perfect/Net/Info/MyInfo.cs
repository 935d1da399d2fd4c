using System;
using System.Drawing;
using System.IO;

namespace Perfect.Net.Info
{
    /// <summary>The company printed on the reports: the first row of table SYS_INFO.</summary>
    public static class MyInfo
    {
        public static string Company { get { return Convert.ToString(Read("Company")); } }
        public static string Address { get { return Convert.ToString(Read("Address")); } }
        public static string Tel { get { return Convert.ToString(Read("Tel")); } }
        public static string Fax { get { return Convert.ToString(Read("Fax")); } }

        /// <summary>The logo, or null when none is stored.</summary>
        public static Image Photo
        {
            get
            {
                byte[] b = Read("Logo") as byte[];
                return b == null || b.Length == 0 ? null : Image.FromStream(new MemoryStream(b));
            }
        }

        private static object Read(string column)
        {
            return QuadeVex.Db.First("SYS_INFO", column);
        }
    }
}
