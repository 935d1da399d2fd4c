// Stand-in for DevExpress.Utils enums (DevExpress WinForms suite is not available): the values the program names.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum Trimming { Default, None, Character, Word }
    public enum Locations { Default, Left, Top, Right, Bottom }
}
