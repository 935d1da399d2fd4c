// Stand-in for DevExpress.XtraEditors.Controls.Localizer: the suite's own UI strings by id.
namespace DevExpress.XtraEditors.Controls
{
    public enum StringId { DXErrorProviderRecommendation }

    public class Localizer
    {
        static readonly Localizer active = new Localizer();

        public static Localizer Active
        {
            get { return active; }
        }

        public string GetLocalizedString(StringId id)
        {
            return id.ToString();
        }
    }
}
