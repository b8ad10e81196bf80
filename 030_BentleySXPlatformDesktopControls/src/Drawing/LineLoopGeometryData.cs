using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region LineLoopGeometryData
    /// <summary>
    /// Stores the essential values that represents a LineLoop
    ///  -A Line loop is the same as a polyline, with the difference being that
    ///  the last point is linked to the initial point.
    /// </summary>
    internal class LineLoopGeometryData : BaseGeometryData
    {

        /// <summary>
        /// Only the points are stored here, and closing the loop back to the first point is left to
        /// whoever draws it.
        /// </summary>
        public LineLoopGeometryData(Point[] points, Pen pen, GeometryType geometryType)
            : base(points, pen, geometryType)
        {

        }
    }
    #endregion
}
