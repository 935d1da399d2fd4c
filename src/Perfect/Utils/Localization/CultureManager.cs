using System.Globalization;
using System.Threading;

namespace Perfect.Utils.Localization
{
    /// <summary>The UI culture of the application; the current thread follows it once SetThreadUICulture was called.</summary>
    public static class CultureManager
    {
        private static CultureInfo m_Culture = Thread.CurrentThread.CurrentUICulture;
        private static bool m_Follow;

        public static CultureInfo ApplicationUICulture
        {
            get { return m_Culture; }
            set
            {
                m_Culture = value;
                if (m_Follow) Thread.CurrentThread.CurrentUICulture = m_Culture;
            }
        }

        /// <summary>Gives the current thread the application's UI culture; follow keeps it in step with later changes.</summary>
        public static void SetThreadUICulture(bool follow)
        {
            m_Follow = follow;
            Thread.CurrentThread.CurrentUICulture = m_Culture;
        }
    }
}
