// Stand-in for DevExpress.Utils.PointFloat: a point with float coordinates (report layouts).
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) : this()
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
