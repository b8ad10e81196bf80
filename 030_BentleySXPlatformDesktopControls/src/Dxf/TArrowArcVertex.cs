/*
 * An arc vertex that keeps its own arrow direction and second radius, copied from the
 * VertexAttributes at construction and returned through the base class's overridable getters; its
 * rotation angle is measured from RotationMat rather than stored.
 */
using System.Windows;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class TArrowArcVertex : TArcVertex
    {
        private double m_Radius2;
        private ArrowPosition m_ArrowDirection;

        private double GetRotationAngle()
        {
            Vector v_X = new Vector(1, 0);
            Vector v_Rotated = Vector.Multiply(v_X, RotationMat);
            // AngleBetween gives signed degrees in (-180, 180] from the x axis to the transformed
            // axis; multiplying a Vector by a Matrix ignores the translation.
            double v_Angle = Vector.AngleBetween(v_X, v_Rotated);
            return v_Angle;
        }

        // Overrides

        protected override ArrowPosition GetArrowDirection()
        {
            return m_ArrowDirection;
        }

        protected override double GetRadius2()
        {
            return m_Radius2;
        }

        // Constructor
        public TArrowArcVertex(xyz position, xyz location, Texts dataList, VertexAttributes attributes) :
            base(position, location, dataList, attributes)
        {
            m_ArrowDirection = attributes.ArrowDirection;
            m_Radius2 = attributes.Radius2;
        }

        // Properties
        public override double RotationAngle
        {
            get { return GetRotationAngle(); }
        }


    }
}
