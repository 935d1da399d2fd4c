// Stand-in for DevExpress.XtraGrid namespaces that the program imports but uses no type from; empty types keep the imports valid.
namespace DevExpress.XtraGrid.Helpers
{
    public static class NamespaceDoc
    {
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public static class NamespaceDoc
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public static class NamespaceDoc
    {
    }
}
