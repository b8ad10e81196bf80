using System.Windows;
using System.Windows.Media;

using xyz = MathExtensions.XYZ.xyz;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region PointGeometryData
    /// <summary>
    /// Stores the essential values that represents a Point, this is used to
    /// store and carry over the values to the Drawing control
    /// </summary>
    internal class PointGeometryData : BaseGeometryData
    {

        #region Constructor
        /// <summary>
        /// A point keeps one position, so base bounds cover it with zero size.
        /// </summary>
        public PointGeometryData(Point p, Pen pen, GeometryType geometryType)
            : base(new Point[] { p }, pen, geometryType)
        {
        }
        #endregion

        #region Public Properties
        public Point Position
        {
            get { return m_Points[0]; }
        }

        /// <summary>
        /// A point has no outline of its own, so its colour comes from the pen's brush.
        /// </summary>
        public Brush Brush
        {
            get { return m_Pen.Brush; }
        }
        #endregion
    }
    #endregion
}
