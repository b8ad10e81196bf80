using System;
using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Class representing NSW cubic parabola or transition.
    /// </summary>
    public class NswCubicParabola : CubicParabola
    {
        /// <summary>
        /// The NSW subtype is fixed for every instance built from a native spiral.
        /// </summary>
        unsafe internal NswCubicParabola(IBcLinearSpiral * bcSpiral) : base(bcSpiral, CubicParabolaType.NSW)   
        {
        
        }
        /// <summary>
        /// Constructor of NSW cubic parabola with start, radii, length and start angle.
        /// </summary>
        /// <param name="startPoint">Starting point of the cubic parabola.</param>
        /// <param name="startRadius">Start radius of the cubic parabola, 0.0 for infinity.</param>
        /// <param name="endRadius">End radius of the cubic parabola, 0.0 for infinity.</param>
        /// <param name="length">Horizontal projected length of the cubic parabola.</param>
        /// <param name="startAngle">Line direction in radian if start radius is infinity, otherwise the direction of the velocity at start.</param>
        public NswCubicParabola(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle,
            Hand hand)
            : base(startPoint, startRadius, endRadius, length, startAngle, CubicParabolaType.NSW, hand)
        {
        }

        /// <summary>
        /// A new curve is rebuilt from the start coordinates, the start tangent direction, the
        /// radii, the length and the hand.
        /// </summary>
        override public Object Clone()
        {
            DPoint3d startPoint = this.StartPoint.Coordinates;
            double startRadius = this.StartRadius;
            double endRadius = this.EndRadius;
            double length = this.Length;
            double startAngle = this.StartPoint.TangentDirection;
            Bentley.Civil.Geometry.Linear.Hand hand = this.Hand;
            return new NswCubicParabola(startPoint, startRadius, endRadius, length, startAngle, hand);
        }
    }
}
