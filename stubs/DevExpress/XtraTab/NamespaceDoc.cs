// Stand-in for DevExpress.XtraTab: the program imports these namespaces but uses no type from them; empty types keep the imports valid.
namespace DevExpress.XtraTab
{
    public static class NamespaceDoc
    {
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public static class NamespaceDoc
    {
    }
}
