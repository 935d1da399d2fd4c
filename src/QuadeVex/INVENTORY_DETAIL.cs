namespace QuadeVex
{
    /// <summary>Inventory lines: every purchase line and sale line moves stock.</summary>
    public static class INVENTORY_DETAIL
    {
        /// <summary>Number of lines held; when the database cannot be read the trial limit counts as reached.</summary>
        public static int Count
        {
            get { return Db.Count("SELECT (SELECT COUNT(*) FROM PURCHASE_DETAIL) + (SELECT COUNT(*) FROM SALE_DETAIL)", int.MaxValue); }
        }
    }
}
