/*
 * Holds a circle as one center point in the base point array plus a radius, and exposes the pen's
 * brush for filling. GetBounds grows the base limits by the radius on all four sides.
 */
using System.Windows;
using System.Windows.Media;

using xyz = MathExtensions.XYZ.xyz;
using RLimits = Bentley.SXPlatform.DesktopControls.Dxf.RLimits;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region CircleGeometryData
    /// <summary>
    /// Stores the essential values that represents a Circle, this is used to
    /// store and carry over the values to the Drawing control
    /// </summary>
    internal class CircleGeometryData : BaseGeometryData
    {
        private double m_Radius = 0;

        public CircleGeometryData(Point point, double radius, Pen pen, GeometryType geometryType)
            : base(new Point[] { point }, pen, geometryType)
        {
            m_Radius = radius;
        }

        protected override RLimits GetBounds()
        {
            RLimits limits = base.GetBounds();

            // With base limits reduced to a center at (5,5) and a radius of 2, the corners passed
            // on are (7,7) and (3,3).
            xyz MaxPoint = new xyz(limits.MaxX + m_Radius, limits.MaxY + m_Radius);
            xyz MinPoint = new xyz(limits.MinX - m_Radius, limits.MinY - m_Radius);

            limits.UpdateMax(MaxPoint);
            limits.UpdateMin(MinPoint);

            return limits;
        }

        #region Public Properties

        public Point CenterPoint
        {
            get { return m_Points[0]; }
        }

        public double Radius
        {
            get { return m_Radius; }
        }

        public Brush Brush
        {
            get
            {
                // The fill brush is the pen's brush, so fill and outline share one color.
                return m_Pen.Brush;
            }
        }
        #endregion


    }
    #endregion
}
