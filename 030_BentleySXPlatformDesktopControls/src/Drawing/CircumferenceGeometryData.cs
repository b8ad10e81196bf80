/*
 * Holds a circumference as a center point, stored as the only entry of the base point array, and a
 * radius; unlike the circle type it offers no brush. GetBounds widens the base limits by the
 * radius on every side.
 */
using System.Windows;
using System.Windows.Media;

using xyz = MathExtensions.XYZ.xyz;
using RLimits = Bentley.SXPlatform.DesktopControls.Dxf.RLimits;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region CircumferenceGeometryData
    /// <summary>
    /// Stores the essential values that represents a Circumference, this is used to
    /// store and carry over the values to the Drawing control
    /// </summary>
    internal class CircumferenceGeometryData : BaseGeometryData
    {
        private double m_Radius = 0; 

        public CircumferenceGeometryData(Point point, double radius, Pen pen, GeometryType geometryType)
            : base(new Point[] { point }, pen, geometryType)
        {
            m_Radius = radius;
        }

        protected override RLimits GetBounds()
        {
            RLimits limits = base.GetBounds();

            // Each corner moves outward by the radius, so a zero radius passes the base corners
            // back unchanged.
            xyz MaxPoint = new xyz(limits.MaxX + m_Radius, limits.MaxY + m_Radius);
            xyz MinPoint = new xyz(limits.MinX - m_Radius, limits.MinY - m_Radius);

            limits.UpdateMax(MaxPoint);
            limits.UpdateMin(MinPoint);

            return limits;
        }

        #region Public Properties

        public Point CenterPoint
        {
            // The center is index 0 of the single-point array built in the constructor.
            get { return m_Points[0]; }
        }

        public double Radius
        {
            get { return m_Radius; }
        }

        #endregion

    }
    #endregion
}
