/*
 * Models vertical profiles and 3D geometry over plan elements, working in distance along the
 * element. Profile elements use X as a station and Y as an elevation. BcVParabola turns each
 * distance query into an X by Newton iteration on its closed-form arc length. BcCompound reads a
 * plan element's position, direction and length at distance s, and takes Z from its profile at X =
 * s. BcRegionList keeps station equations as parallel lists sorted by absolute distance. BcChain
 * orders loose elements end to start, reversing clones of elements and bridging gaps with lines.
 */
using System;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    // The geometry core's profiles (X station, Y elevation), 3d elements, stationing regions and chains.

    internal sealed class BcVLine : BcLine
    {
        /// <summary>
        /// Adds nothing to BcLine; only the type tells this line apart from other lines.
        /// </summary>
        internal BcVLine(DPoint3d start, DPoint3d end) : base(start, end) { }
    }

    internal sealed class BcLine3d : BcLine
    {
        internal BcLine3d(DPoint3d start, DPoint3d end) : base(start, end) { }
    }

    internal sealed class BcVCircle : BcCircle
    {
        /// <summary>
        /// Passes straight to BcCircle; the sweep keeps its sign, so positive runs counterclockwise
        /// from startDirection.
        /// </summary>
        internal BcVCircle(DPoint3d center, double radius, double startDirection, double sweep) : base(center, radius, startDirection, sweep) { }

        /// <summary>The arc from start to end with a radius and a signed central angle (positive counterclockwise).</summary>
        internal static BcVCircle FromEnds(DPoint3d start, DPoint3d end, double radius, double angle)
        {
            // Half the chord is capped at the radius so the square root below never goes negative;
            // a chord longer than the diameter puts the centre at the chord's midpoint.
            double chord = start.DistanceXY(ref end), half = Math.Min(chord / 2.0, radius);
            // h is the distance from the chord's midpoint to the centre, measured to the left of
            // the start-to-end direction. It is positive for a counterclockwise arc and flips when
            // |angle| is over π, so the centre lies on the other side for a major arc.
            double h = Math.Sqrt(radius * radius - half * half) * (angle >= 0.0 ? 1.0 : -1.0) * (Math.Abs(angle) <= Math.PI ? 1.0 : -1.0);
            double d = Math.Atan2(end.Y - start.Y, end.X - start.X);
            // The centre is the midpoint moved h along the left normal (-sin d, cos d). For start
            // (0,0), end (2,0), radius 2 and a positive angle: half = 1, h = √3, d = 0, centre (1,
            // 1.732). Z is the start's Z.
            DPoint3d center = new DPoint3d((start.X + end.X) / 2.0 - h * Math.Sin(d), (start.Y + end.Y) / 2.0 + h * Math.Cos(d), start.Z);
            // The start direction is the angle from the centre to the start, −120° in that
            // example. The angle argument is used as the sweep without being checked against the
            // chord; there it should be +π/3 to reach the end at −60°.
            return new BcVCircle(center, radius, Math.Atan2(start.Y - center.Y, start.X - center.X), angle);
        }
    }

    internal sealed class BcVLineString : BcLineString
    {
        internal BcVLineString(DPoint3d[] points) : base(points, false) { }
    }

    internal sealed class BcLineString3d : BcLineString
    {
        internal BcLineString3d(DPoint3d[] points) : base(points, false) { }
    }

    internal sealed class BcVComplex : BcComplex
    {
        internal BcVComplex(BcLinearEl[] parts) : base(parts, false) { }
    }

    /// <summary>A vertical parabola y = Ys + G (x - Xs) + C (x - Xs)² from Xs to Xe.</summary>
    internal sealed class BcVParabola : BcLinearEl
    {
        /// <summary>
        /// Xs and Xe bound the curve in X, Ys and G are its elevation and grade at Xs, C is the
        /// second-order coefficient, and Z is shared by every point.
        /// </summary>
        internal double Xs, Ys, G, C, Xe, Z;

        internal BcVParabola(double xs, double ys, double g, double c, double xe, double z)
        {
            Xs = xs; Ys = ys; G = g; C = c; Xe = xe; Z = z;
        }

        /// <summary>From the summit (vertex), the coefficient and the start and end X relative to the summit.</summary>
        internal static BcVParabola FromSummit(DPoint3d summit, double coefficient, double left, double right)
        {
            // Re-bases the curve at its start: Ys = Y + c·left² and G = 2c·left. Summit (100,50),
            // c = 0.001, left = −20, right = 30 gives Xs = 80, Ys = 50.4, G = −0.04, Xe = 130, and
            // Y(100) is 50 again.
            return new BcVParabola(summit.X + left, summit.Y + coefficient * left * left, 2.0 * coefficient * left, coefficient, summit.X + right, summit.Z);
        }

        /// <summary>A symmetric vertical curve of horizontal length L about the intersection of two tangents.</summary>
        internal static BcVParabola FromTangents(DPoint3d vpi, DPoint3d leftTangent, DPoint3d rightTangent, double length)
        {
            // The grades are the tangent vectors' Y/X, so neither tangent may have X = 0.
            double g1 = leftTangent.Y / leftTangent.X, g2 = rightTangent.Y / rightTangent.X;
            // The curve starts L/2 before the VPI on the left tangent, and C = (g2 − g1)/(2L)
            // makes the slope reach g2 at Xe. For VPI (500,20), g1 = 0.02, g2 = −0.03, L = 200: Xs
            // = 400, Ys = 18, C = −0.000125, and the slope at 600 is −0.03.
            return new BcVParabola(vpi.X - length / 2.0, vpi.Y - g1 * length / 2.0, g1, (g2 - g1) / (2.0 * length), vpi.X + length / 2.0, vpi.Z);
        }

        /// <summary>
        /// The polynomial in Horner form; it is evaluated for any x, including x outside Xs..Xe.
        /// </summary>
        internal double Y(double x) { return Ys + (x - Xs) * (G + C * (x - Xs)); }
        internal double Slope(double x) { return G + 2.0 * C * (x - Xs); }

        /// <summary>
        /// The vertex is where the slope is zero: x = Xs − G/(2C), y = Ys − G²/(4C). With Xs = 80,
        /// G = −0.04, C = 0.001 this is (100, 50). A straight grade (C = 0) has no vertex and gives
        /// the start point instead.
        /// </summary>
        internal DPoint3d Summit
        {
            get { return C == 0.0 ? new DPoint3d(Xs, Ys, Z) : new DPoint3d(Xs - G / (2.0 * C), Ys - G * G / (4.0 * C), Z); }
        }

        /// <summary>
        /// An antiderivative of √(1+u²), written with ln(u + √(1+u²)) as asinh u.
        /// </summary>
        static double H(double u) { return (u * Math.Sqrt(1.0 + u * u) + Math.Log(u + Math.Sqrt(1.0 + u * u))) / 2.0; }

        /// <summary>Length along the curve from Xs to x.</summary>
        double LengthTo(double x)
        {
            // For C near zero the line-length formula is used, so the division by 2C below never
            // meets a tiny divisor.
            if (Math.Abs(C) < 1e-14)
                return (x - Xs) * Math.Sqrt(1.0 + G * G);
            // Arc length is ∫√(1+y′²)dx, and substituting u = y′ with du = 2C·dx gives this
            // difference of H. It is negative for x < Xs.
            return (H(Slope(x)) - H(G)) / (2.0 * C);
        }

        double XAt(double s)
        {
            // The first guess treats the curve as the straight start tangent.
            double x = Xs + s / Math.Sqrt(1.0 + G * G);
            for (int k = 0; k < 30; k++)
            {
                // This is a Newton step on LengthTo(x) − s, whose derivative in x is √(1 +
                // slope²).
                double dx = (LengthTo(x) - s) / Math.Sqrt(1.0 + Slope(x) * Slope(x));
                x -= dx;
                // The loop stops when the step is below 1e-13 relative to max(1, |x|), and never
                // runs more than 30 steps. The last x is returned either way.
                if (Math.Abs(dx) < 1e-13 * Math.Max(1.0, Math.Abs(x)))
                    break;
            }
            return x;
        }

        internal double DistanceOf(double x) { return LengthTo(x); }

        /// <summary>
        /// Length and every override taking s measure along the curve, not in X.
        /// </summary>
        internal override double Length { get { return LengthTo(Xe); } }
        internal override DPoint3d PointAt(double s) { double x = XAt(s); return new DPoint3d(x, Y(x), Z); }
        /// <summary>
        /// A direction from atan, so it always lies strictly between −π/2 and π/2.
        /// </summary>
        internal override double DirectionAt(double s) { return Math.Atan(Slope(XAt(s))); }

        internal override double CurvatureAt(double s)
        {
            double g = Slope(XAt(s));
            // Signed curvature y″/(1+y′²)^1.5. It is positive when C > 0 and is largest in size
            // where the slope is zero.
            return 2.0 * C / Math.Pow(1.0 + g * g, 1.5);
        }

        internal override void Reverse()
        {
            // Any caller that reverses elements, such as BcChain.Build when it joins an element
            // backwards, gets this exception for a parabola.
            throw new NotSupportedException("A profile parabola runs with rising X.");
        }

        /// <summary>Scaling and moving (a turn would make the curve no parabola of X).</summary>
        internal override void Transform(DTransform3d t)
        {
            // Only the start point goes through t; the rest is rebuilt from the scale k, so any
            // rotation in t is dropped.
            double k = ScaleOf(t);
            DPoint3d start = t.Multiply(new DPoint3d(Xs, Ys, Z));
            // Xe must be worked out from the old Xs before Xs is overwritten on the next line.
            Xe = start.X + k * (Xe - Xs);
            Xs = start.X; Ys = start.Y; Z = start.Z;
            // Scaling both axes by k turns the x² coefficient into C/k and leaves the grade G
            // unchanged. For example, C = 0.001 with k = 2 becomes 0.0005.
            C /= k;
        }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            // s0 and s1 are distances along the curve and are turned into X first. Re-basing at x0
            // with the slope there and the same C leaves the same curve, only shorter.
            double x0 = XAt(s0), x1 = XAt(s1);
            return new BcVParabola(x0, Y(x0), Slope(x0), C, x1, Z);
        }

        /// <summary>
        /// Like Partial, but the bounds are given in X directly.
        /// </summary>
        internal BcVParabola Between(double x0, double x1)
        {
            return new BcVParabola(x0, Y(x0), Slope(x0), C, x1, Z);
        }

        /// <summary>
        /// y and slope are always set, extrapolated past the ends. Only the return value says
        /// whether x lies within Xs..Xe, widened by tol on both sides.
        /// </summary>
        internal override bool YAtX(double x, double tol, out double y, out double slope)
        {
            y = Y(x);
            slope = Slope(x);
            return x >= Xs - tol && x <= Xe + tol;
        }
    }

    /// <summary>A plan element with a profile over it: Z at distance s is the profile's Y at X = s.</summary>
    internal sealed class BcCompound : BcLinearEl
    {
        /// <summary>
        /// Plan supplies XY, length, direction and curvature. Profile is read with X as distance
        /// along the plan and Y as Z.
        /// </summary>
        internal BcLinearEl Plan, Profile;

        internal BcCompound(BcLinearEl plan, BcLinearEl profile) { Plan = plan; Profile = profile; }

        internal override BcLinearEl Clone() { return new BcCompound(Plan.Clone(), Profile.Clone()); }
        internal override double Length { get { return Plan.Length; } }
        internal override double DirectionAt(double s) { return Plan.DirectionAt(s); }
        internal override double CurvatureAt(double s) { return Plan.CurvatureAt(s); }
        internal override List<double> Vertices() { return Plan.Vertices(); }

        /// <summary>
        /// Where the profile does not cover s (outside its X range plus DistanceTolerance), Z falls
        /// back to the plan element's own Z.
        /// </summary>
        internal override double ZAt(double s)
        {
            double y, slope;
            return Profile.YAtX(s, DistanceTolerance, out y, out slope) ? y : Plan.ZAt(s);
        }

        /// <summary>
        /// True only inside the profile's X range widened by tol; the plan's Z does not count.
        /// </summary>
        internal override bool IsZDefinedAt(double s, double tol)
        {
            double y, slope;
            return Profile.YAtX(s, tol, out y, out slope);
        }

        internal double SlopeAt(double s)
        {
            double y, slope;
            // The coverage result is ignored, so outside the profile this returns the profile's
            // extrapolated slope rather than a plan value.
            Profile.YAtX(s, DistanceTolerance, out y, out slope);
            return slope;
        }

        internal override DPoint3d PointAt(double s)
        {
            DPoint3d p = Plan.PointAt(s);
            p.Z = ZAt(s);
            return p;
        }

        internal override void Reverse()
        {
            // Reversing would need the profile's X to run backwards, which BcVParabola refuses.
            throw new NotSupportedException("A compound element runs with its profile.");
        }

        internal override void Transform(DTransform3d t)
        {
            Plan.Transform(t);
            // The profile is not given t itself but a transform built from t's scale. Moving or
            // turning the plan therefore leaves stations alone, while scaling keeps them in step
            // with the scaled plan length.
            Profile.Transform(new DTransform3d(ScaleOf(t)));
        }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            // The profile is cut where its X equals s0 and s1, measured as distances along the
            // profile.
            BcLinearEl profile = Profile.Partial(Profile.DistanceAtX(s0), Profile.DistanceAtX(s1));
            DTransform3d shift = new DTransform3d(1.0);
            shift.Translation = new DVector3d(-s0, 0.0, 0.0);
            // The piece is shifted by −s0 in X so that it starts where the partial plan's
            // distances start. With s0 = 100 and s1 = 250, profile X 100..250 becomes 0..150.
            profile.Transform(shift);
            return new BcCompound(Plan.Partial(s0, s1), profile);
        }
    }

    /// <summary>The regions of a stationing: each starts at an absolute distance with a station (and a name).</summary>
    internal sealed class BcRegionList
    {
        /// <summary>
        /// TotalLength ends the last region; Tolerance decides when two absolute distances or
        /// stations count as equal.
        /// </summary>
        internal readonly double TotalLength, Tolerance;
        internal readonly bool ByName;
        /// <summary>
        /// Absolute, Start and Names are parallel, always the same length, and kept sorted by
        /// Absolute.
        /// </summary>
        internal readonly List<double> Absolute = new List<double>(), Start = new List<double>();
        internal readonly List<string> Names = new List<string>();

        internal BcRegionList(double totalLength, bool byName, double tolerance)
        {
            TotalLength = totalLength;
            ByName = byName;
            Tolerance = tolerance;
        }

        /// <summary>A region from an absolute distance on (a station equation); one at the same distance is replaced.</summary>
        internal void Add(double absolute, double station, string name)
        {
            int i = 0;
            // Finds the first region not clearly before the new distance; this is a linear scan.
            while (i < Absolute.Count && Absolute[i] < absolute - Tolerance)
                i++;
            // A region within Tolerance of the new distance is removed so it can be replaced. With
            // Absolute [0, 500] and Tolerance 0.001, Add(500.0005, …) replaces the second region,
            // while Add(300, …) inserts at index 1.
            if (i < Absolute.Count && Math.Abs(Absolute[i] - absolute) <= Tolerance)
            {
                Absolute.RemoveAt(i); Start.RemoveAt(i); Names.RemoveAt(i);
            }
            Absolute.Insert(i, absolute);
            Start.Insert(i, station);
            Names.Insert(i, name ?? "");
        }

        /// <summary>The station at the end of region i (0-based).</summary>
        internal double End(int i)
        {
            // The station at the start plus the region's absolute length, up to the next region or
            // to TotalLength. With Absolute [0, 500], Start [1000, 2000] and TotalLength 800:
            // End(0) = 1500 and End(1) = 2300.
            return Start[i] + ((i + 1 < Absolute.Count ? Absolute[i + 1] : TotalLength) - Absolute[i]);
        }

        /// <summary>The region (0-based) holding an absolute distance: the last one starting at or before it, or -1.</summary>
        internal int RegionOf(double absolute, double epsilon)
        {
            int region = -1;
            // Because Absolute is sorted, the last match is the containing region. The result is
            // −1 when the list is empty or the distance comes before the first region.
            for (int i = 0; i < Absolute.Count; i++)
                if (Absolute[i] <= absolute + epsilon)
                    region = i;
            return region;
        }

        internal bool Holds(int i, double station)
        {
            // Tests one region's station range, widened by Tolerance; station ranges of different
            // regions may overlap.
            return station >= Start[i] - Tolerance && station <= End(i) + Tolerance;
        }
    }

    /// <summary>Elements joined into a chain end to start, reversed where needed, with lines over the gaps.</summary>
    internal static class BcChain
    {
        /// <summary>
        /// One chain entry. Element is a reversed clone when IsReversed is set. OriginalIndex
        /// points into the input list, or is −1 for a gap line.
        /// </summary>
        internal struct Member
        {
            internal BcLinearEl Element;
            internal int OriginalIndex;
            internal bool IsReversed, IsGap;
        }

        internal static List<Member> Build(List<BcLinearEl> elements)
        {
            List<Member> chain = new List<Member>();
            // An empty input gives an empty chain; any other input starts the chain with
            // elements[0] in its own direction.
            if (elements.Count == 0)
                return chain;
            bool[] used = new bool[elements.Count];
            used[0] = true;
            chain.Add(new Member { Element = elements[0], OriginalIndex = 0 });
            for (int placed = 1; placed < elements.Count; placed++)
            {
                // The chain's two free ends, worked out again after every placement.
                DPoint3d head = First(chain), tail = Last(chain);
                int best = -1, how = 0;
                double bestDistance = double.MaxValue;
                for (int i = 0; i < elements.Count; i++)
                {
                    if (used[i])
                        continue;
                    DPoint3d s = elements[i].PointAt(0.0), e = elements[i].PointAt(elements[i].Length);
                    // The cases are: 0 tail to start (append as is), 1 tail to end (append
                    // reversed), 2 head to end (prepend as is), 3 head to start (prepend
                    // reversed). Distances are in XY only.
                    double[] d = { tail.DistanceXY(ref s), tail.DistanceXY(ref e), head.DistanceXY(ref e), head.DistanceXY(ref s) };
                    for (int k = 0; k < 4; k++)
                        if (d[k] < bestDistance)
                        {
                            bestDistance = d[k];
                            best = i;
                            how = k;
                        }
                }
                used[best] = true;
                BcLinearEl element = elements[best];
                bool reversed = how == 1 || how == 3;
                if (reversed)
                {
                    // A clone is reversed so that the caller's element is not changed.
                    element = element.Clone();
                    element.Reverse();
                }
                Member member = new Member { Element = element, OriginalIndex = best, IsReversed = reversed };
                DPoint3d start = element.PointAt(0.0), end = element.PointAt(element.Length);
                if (how < 2)
                {
                    // A connecting line is added only for a gap wider than DistanceTolerance. It
                    // runs from the old tail to the new start, in chain direction.
                    if (bestDistance > BcLinearEl.DistanceTolerance)
                        chain.Add(new Member { Element = new BcLine(tail, start), OriginalIndex = -1, IsGap = true });
                    chain.Add(member);
                }
                else
                {
                    // When prepending, the gap line goes in first so that the member then lands
                    // ahead of it. The line runs from the member's end to the old head.
                    if (bestDistance > BcLinearEl.DistanceTolerance)
                        chain.Insert(0, new Member { Element = new BcLine(end, head), OriginalIndex = -1, IsGap = true });
                    chain.Insert(0, member);
                }
            }
            return chain;
        }

        static DPoint3d First(List<Member> chain) { return chain[0].Element.PointAt(0.0); }

        static DPoint3d Last(List<Member> chain)
        {
            BcLinearEl e = chain[chain.Count - 1].Element;
            return e.PointAt(e.Length);
        }
    }
}
