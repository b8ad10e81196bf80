// Stand-in for the reporting library: the small value types of DevExpress.Utils and DevExpress.Data that the
// project's reports use, written from their callers.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>A location in report units.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }

        public static implicit operator PointF(PointFloat point)
        {
            return new PointF(point.X, point.Y);
        }

        public static implicit operator PointFloat(PointF point)
        {
            return new PointFloat(point.X, point.Y);
        }
    }
}

namespace DevExpress.Data
{
    /// <summary>Describes a data column for which an editor is asked (ReportDesignExtension).</summary>
    public class DataColumnInfo
    {
    }
}
