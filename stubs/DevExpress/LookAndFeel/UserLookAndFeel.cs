// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: skin settings, kept and ignored.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}
