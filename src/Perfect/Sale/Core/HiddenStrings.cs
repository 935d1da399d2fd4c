namespace Perfect.Sale.Core
{
    // The code's own hidden strings. Their texts are not in the program's sources: each key
    // stands for itself (its own digits), so the lines that read them keep working unchanged.
    public static class f
    {
        public static string ch(int key) { return key.ToString(); }
    }

    public static class Charset
    {
        public static string ch(int key) { return key.ToString(); }
    }

    public static class _my
    {
        public static string _f(int key) { return key.ToString(); }
    }

    public static class StringTable
    {
        public static string Get(int key) { return key.ToString(); }
    }
}
