using System;

namespace QuadeVex
{
    /// <summary>The signed-in account; the start fills it from App.config.</summary>
    public static class MyLogin
    {
        public static string Account = string.Empty;
        public static string UserId = string.Empty;
        public static DateTime LoginDate = DateTime.Today;
    }
}
