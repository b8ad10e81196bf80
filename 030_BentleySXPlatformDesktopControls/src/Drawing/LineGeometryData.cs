using System.Windows;
using System.Windows.Media;

using xyz = MathExtensions.XYZ.xyz;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region LineGeometryData
    /// <summary>
    /// Stores the essential values that represents a Line, this is used to
    /// store and carry over the values to the Drawing control
    /// </summary>
    internal class LineGeometryData : BaseGeometryData
    {
        #region Constructor
        /// <summary>
        /// The base keeps the points in order, so P1 reads index 0 and P2 reads index 1.
        /// </summary>
        public LineGeometryData(Point p1, Point p2, Pen pen, GeometryType geometryType)
            : base(new Point[] { p1, p2 }, pen, geometryType)
        {
        }
        #endregion

        #region Public Properties
        public Point P1
        {
            get
            {
                return m_Points[0];
            }
        }

        public Point P2
        {
            get { return m_Points[1]; }
        }

        #endregion
    }
    #endregion
}
