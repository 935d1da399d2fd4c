// Stand-in for DevExpress.Utils.Controls.ExpandButtonMode (navigation pane setting, does nothing).
namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}
