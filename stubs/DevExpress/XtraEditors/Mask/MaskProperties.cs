// Stand-in for DevExpress.XtraEditors.Mask settings: kept, not enforced (the program sets MaskType.None).
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskProperties()
        {
            EditMask = "";
        }

        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool BeepOnError { get; set; }
    }
}
