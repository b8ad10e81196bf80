using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region LineStripGeometryData
    /// <summary>
    /// Stores the essential values that represents a LineStrip
    ///  -A Line strip is similar to a polyline but the difference being that it's filled
    /// </summary>
    internal class LineStripGeometryData : BaseGeometryData
    {

        /// <summary>
        /// The points are passed on unchanged, and filling is left to whoever draws them.
        /// </summary>
        public LineStripGeometryData(Point[] points, Pen pen, GeometryType geometryType)
            : base(points, pen, geometryType)
        {

        }

    }
    #endregion
}
