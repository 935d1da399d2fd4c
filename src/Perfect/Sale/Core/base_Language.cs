using Perfect.Common.Base;

namespace Perfect.Sale.Core
{
    /// <summary>The texts of the lists' questions.</summary>
    public static class base_Language
    {
        public static string GetDeleteConfirm()
        {
            return XucBasicListL3.Message.DeleteConfirm;
        }
    }
}
