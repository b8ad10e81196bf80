using System;
using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Class representing linear symmetrical profile parabolic or circular curve.
    /// </summary>
    public partial class ProfileCircularArc : ProfileElement
    {
        unsafe private IBcVLinearCircle* m_unmanaged;

        unsafe protected override IBcVLinearEl* getBcVLinearEl()
        {
            return (IBcVLinearEl*)m_unmanaged;
        }
        /// <summary>
        /// This is the absolute horizontal span between the local abscissas of the two ends.
        /// </summary>
        public override double ProjectedLength
        {
            get
            {
                return Math.Abs(this.EndLocalAbscissa - this.StartLocalAbscissa);
            }
        }

        /// <summary>
        /// A new arc is rebuilt from its center, radius, start direction and sweep.
        /// </summary>
        override public Object Clone()
        {
            return new ProfileCircularArc(this.CenterPoint, this.Radius, this.StartDirection, this.SweepAngle);
        }

        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }
    }

    /// <summary>
    /// The spiral type is fixed as Sinusoid; the cubic parabola and clothoid subtypes are passed as
    /// None.
    /// </summary>
    public class Sinusoid : Spiral
    {
        unsafe internal Sinusoid(IBcLinearSpiral * bcSpiral) : base(bcSpiral)   
        {
        
        }
        /// <summary>
        /// Constructor with start point, radii, length, start angle/
        /// </summary>
        /// <param name="startPoint">starting point of the spiral.</param>
        /// <param name="startRadius">start degree of curvature.</param>
        /// <param name="endRadius">end degree of curvature.</param>
        /// <param name="length">the length of the spiral</param>
        /// <param name="startAngle">line direction at the start point, in radian.</param>
        public Sinusoid(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle,
            Hand hand)
            : base(startPoint, startRadius, endRadius, length, startAngle, SpiralType.Sinusoid, CubicParabolaType.None, ClothoidType.None, hand)
        {
        }

        public override SpiralType SpiralType
        {
            get
            {
                return SpiralType.Sinusoid;
            }
        }

        /// <summary>
        /// A new spiral is rebuilt from the start tangent direction, radii, length and hand of this
        /// one.
        /// </summary>
        public override Object Clone()
        {
            DPoint3d startPoint = this.StartPoint.Coordinates;
            double startAngle = this.StartPoint.TangentDirection;
            double length = this.Length;
            double startRadius = this.StartRadius;
            double endRadius = this.EndRadius;
            Bentley.Civil.Geometry.Linear.Hand hand = this.Hand;
            return new Sinusoid(startPoint, startRadius, endRadius, length, startAngle, hand);
        }

        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
