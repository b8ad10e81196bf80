using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region PolygonGeometryData
    /// <summary>
    /// Stores the essential values that represents a Polygon, this is used to
    /// store and carry over the values to the Drawing control
    /// </summary>
    internal class PolygonGeometryData : BaseGeometryData
    {
        public PolygonGeometryData(Point[] points, Pen pen, GeometryType geometryType)
            : base(points, pen, geometryType)
        {
        }

        #region Public Properties
        /// <summary>
        /// The fill comes from the pen's brush, so a null pen makes this throw.
        /// </summary>
        public Brush Brush
        {
            get { return m_Pen.Brush; }
        }
        #endregion
    }
    #endregion
}
