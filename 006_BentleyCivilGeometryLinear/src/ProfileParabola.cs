/*
 * Wraps a native symmetrical vertical parabola and reads its geometry in coordinates local to the
 * summit point. Local X values give the start and end parameters and the projected length, and
 * tangent components give the slopes. Create1 fits a parabola through three points, giving a
 * summit, a coefficient and signed offsets. The extend and trim overloads pass a fixed value to
 * their wider versions.
 */
using System;
using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Class representing linear symmetrical profile parabolic or circular curve.
    /// </summary>
    public partial class ProfileParabola : ProfileElement
    {
        unsafe private IBcVLinearParabola* m_unmanaged;

        unsafe protected override IBcVLinearEl* getBcVLinearEl()
        {
            return (IBcVLinearEl*)m_unmanaged;
        }

        public override double ProjectedLength
        {
            get
            {
                // Span between the local X of the two ends, e.g. a start at −50 and an end at 70
                // from the summit give 120.
                return Math.Abs(this.EndParameter - this.StartParameter);
            }
        }

        public double StartParameter
        {
            get
            {
                // Returns the horizontal offset of the start point from the summit, not the
                // point's own parameter t.
                double t = this.StartPoint.Parameter;
                DPoint3d localP = GetLocalCoodinatesAtParameter(t);
                return localP.x;
            }
        }
        public double EndParameter
        {
            get
            {
                double t = this.EndPoint.Parameter;
                DPoint3d localP = GetLocalCoodinatesAtParameter(t);
                return localP.x;
            }
        }
        public DPoint3d LeftTangent
        {
            get
            {
                return this.StartPoint.Tangent;
            }
        }
        public DPoint3d RightTangent
        {
            get
            {
                return this.EndPoint.Tangent;
            }
        }
        public double StartSlope
        {
            get
            {
                DPoint3d tg = this.LeftTangent;
                // Slope is rise over run of the start tangent; a tangent with zero x yields
                // infinity or NaN under floating-point division.
                return tg.y / tg.x;
            }
        }
        public double EndSlope
        {
            get
            {
                DPoint3d tg = this.RightTangent;
                return tg.y / tg.x;
            }
        }



        /// <summary>
        /// Create Parabolic curve by 3 points.
        /// </summary>
        /// <param name="startPoint">Starting point of the parabola.</param>
        /// <param name="endPoint">Ending point of the parabola.</param>
        /// <param name="thruPoint">Passing through point of the parabola.</param>
        /// <returns>the constructed parabola or null if cannot be constructed.</returns>
        public static ProfileParabola Create1(DPoint3d startPoint, DPoint3d endPoint, DPoint3d thruPoint)
        {
            // Shifts start and end so the through point is the origin; D works out to 4·(s0.X·s1.Y
            // − s0.Y·s1.X), so it is zero and null is returned when the three points are
            // collinear.
            DPoint3d s0 = Helper.Minus(startPoint, thruPoint);
            DPoint3d s1 = Helper.Minus(endPoint, thruPoint);
            double D = 4.0 * s0.Y * (s0.X - s1.X) - 4.0 * s0.X * (s0.Y - s1.Y);
            if (BCMath.DoublesNearEqual(D, 0.0, 1e-09) != 0)
                return null;
            // a reduces to 2·s0.X·s1.X·(s1.X − s0.X)/D, so null is returned when the through point
            // shares an X with an end point or both ends share an X.
            double a = (s0.X * s0.X * (s0.X - s1.X) - s0.X * (s0.X * s0.X - s1.X * s1.X))
    / D * 2.0;
            if (BCMath.DoublesNearEqual(a, 0.0, 1e-09) != 0)
                return null;
            // For start (−1,1), end (1,1), through (0,0): D = −8, a = 0.5, summit X = 0 and Y = 1
            // − 1/0.5·0.5 = 0, giving summit (0,0), coefficient 1 and offsets −1 and 1, i.e. y =
            // x².
            DPoint3d vpi = new DPoint3d();

            vpi.X = (s0.Y * (s0.X * s0.X - s1.X * s1.X) - s0.X * (s0.Y - s1.Y) * s0.X) / D * 2.0;
            vpi.Y = s1.Y - (s1.X - vpi.X) * (s1.X - vpi.X) / a * 0.5;
            // Moves the summit from coordinates relative to the through point back to the input
            // frame.
            vpi = Helper.Sum(vpi, thruPoint);
            return new ProfileParabola(vpi, 1.0 / (a * 2.0), startPoint.X - vpi.X, endPoint.X - vpi.X);
        }

        public DPoint3d GetLocalCoodinatesAtParameter(double t)
        {
            // Takes the point at parameter t with zero offset and subtracts the summit
            // coordinates.
            LinearPoint pp = this.GetPointAtParameterOffset(t, 0.0);
            DPoint3d vpi = this.SummitPoint.Coordinates;
            return Helper.Minus(pp.Coordinates, vpi);
        }




        // modification
        public LinearElement ExtendOrTrimBeginByPointByVerticalProjection(DPoint3d extPoint)
        {
            // Forwards with a fixed last argument of 0.001.
            return this.ExtendOrTrimBeginByPointByVerticalProjection(extPoint, 0.001);
        }
        public LinearElement ExtendOrTrimEndByPointByVerticalProjection(DPoint3d extPoint)
        {
            return this.ExtendOrTrimEndByPointByVerticalProjection(extPoint, 0.001);
        }
        override public Object Clone()
        {
            DPoint3d vpi = this.SummitPoint.Coordinates;
            // The constructor takes signed offsets from the summit, so the left length is negated,
            // matching the startPoint.X − vpi.X offset in Create1.
            double left = -this.LeftLength;
            double right = this.RightLength;
            double coefficient  = this.Coefficient;
            return new ProfileParabola(vpi, coefficient, left, right);
        }

        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
