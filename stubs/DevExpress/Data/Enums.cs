// Stand-in for DevExpress.Data enums used by grid columns and summaries.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

// The program imports this namespace but uses no type from it; this empty type keeps the import valid.
namespace DevExpress.Data.Helpers
{
    public static class NamespaceDoc
    {
    }
}
