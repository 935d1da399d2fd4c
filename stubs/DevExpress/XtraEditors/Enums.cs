// Stand-in for DevExpress.XtraEditors enums: the values the program names (look settings, mostly ignored).
namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, MiddleLeft, MiddleCenter, MiddleRight }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum HighlightStyle { Default, Standard, Skinned }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only these members exist here, and their numbers need not match DevExpress's.
    /// </summary>
    public enum ButtonPredefines { Glyph, Combo, Delete, Ellipsis }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum SearchMode { AutoComplete, OnlyInPopup }
    public enum FilterButtonShowMode { Default, Button, SmartTag }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx, Simple }
}
