/*
 * Holds an arc as its two end points, kept in the base point array, plus X and Y radii, a
 * large-arc flag and a rotation angle. GetBounds pads the base limits by the larger radius on
 * every side, and ArcData builds a fresh ArcData from the stored values on each read.
 */
using System;
using System.Windows;
using System.Windows.Media;

using RLimits = Bentley.SXPlatform.DesktopControls.Dxf.RLimits;
using xyz = MathExtensions.XYZ.xyz;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region ArcGeometryData
    /// <summary>
    /// Stores the essential values that represents a Arc, this is used to
    /// store and carry over the values to the Drawing control
    /// </summary>
    internal class ArcGeometryData : BaseGeometryData
    {
        public ArcGeometryData(Point p1, Point p2, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, Pen pen, GeometryType geometryType)
            : base(new Point[] { p1, p2 }, pen, geometryType)
        {
            m_Radius1 = radiusX;
            m_Radius2 = radiusY;
            m_IsLargeArc = isLargeArc;
            m_RotationAngle = rotationAngle;
        }

        protected override RLimits GetBounds()
        {
            RLimits limits = base.GetBounds();

            // The larger radius pads both axes, so an ellipse with radii 3 and 5 widens the box by
            // 5 each way, even along its narrower side.
            double Radius = Math.Max(m_Radius1, m_Radius2);

            xyz MaxPoint = new xyz(limits.MaxX + Radius, limits.MaxY + Radius);
            xyz MinPoint = new xyz(limits.MinX - Radius, limits.MinY - Radius);

            limits.UpdateMax(MaxPoint);
            limits.UpdateMin(MinPoint);

            return limits;
        }

        #region public Properties

        public ArcData ArcData
        {
            get
            {
                // Index 0 and 1 are p1 and p2 as passed to the constructor.
                return new ArcData(m_Points[0], m_Points[1], new Size(m_Radius1, m_Radius2), m_RotationAngle, m_IsLargeArc, false, true);
            }
        }

        #endregion

        #region Private/Protected Fields

        private double m_Radius1;
        private double m_Radius2;
        private bool m_IsLargeArc;
        private double m_RotationAngle;

        #endregion
    }
    #endregion
}
