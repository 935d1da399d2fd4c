// Stand-in for DevExpress.XtraBars.Ribbon: where the ribbon's quick-access toolbar goes, a plain setting.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Hidden }
}
