using System;

namespace QuadeVex
{
    /// <summary>The program's options, read from the one row of table SYS_OPTION.</summary>
    public static class SYS_OPTION
    {
        /// <summary>Interface language code ("EN", "VIE", ...).</summary>
        public static string Language { get { return Convert.ToString(Read("Language")); } }

        /// <summary>The home currency's code; a voucher in it keeps no foreign amounts.</summary>
        public static string Currency { get { return Convert.ToString(Read("Currency")); } }

        /// <summary>Lines carry batches (expiry dates).</summary>
        public static bool Batch { get { return Convert.ToBoolean(Read("Batch") ?? false); } }

        /// <summary>A sale may not take a product's stock below zero.</summary>
        public static bool Negative { get { return Convert.ToBoolean(Read("Negative") ?? false); } }

        private static object Read(string column)
        {
            return Db.First("SYS_OPTION", column);
        }
    }
}
