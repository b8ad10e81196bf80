/*
 * Plan-curve geometry is evaluated by distance along each element. An abstract base supplies the
 * point, direction and curvature contracts, plus shared algorithms that use only those contracts:
 * stroking, root finding, projection, intersection and profile lookup. Lines, arcs, spirals, line
 * strings, chains and interpolating splines implement the contracts. Most queries start from
 * Stroke, whose sampled distances feed Roots (bracketing and bisection) and Intersect (polyline
 * crossings refined by Newton steps). Reverse, Transform and Partial change or copy elements, and
 * composite types recompute their cumulative distance tables after each change so that Length and
 * segment lookup stay consistent.
 */
using System;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    // The geometry core that the native library held. Every element is a plan curve in XY, evaluated by
    // the distance s along it (0 at the start, Length at the end); Z rides along. Directions are radians
    // counterclockwise from +X, curvature is signed (left turns positive), offsets are positive to the left.

    /// <summary>A point along an element: distance, offset and where it lies.</summary>
    internal struct BcPoint
    {
        /// <summary>
        /// The distance the point was asked at. AtDistanceOffset clamps it to the nearer end and
        /// keeps the unclamped value in DistanceOnExtension.
        /// </summary>
        internal double Distance;
        internal double Offset;
        internal DPoint3d Coordinates;
        internal double Direction;
        /// <summary>
        /// Only AtDistanceOffset sets this, when s lies outside [0, Length]. The three fields after
        /// it mean something only when it is true.
        /// </summary>
        internal bool OnExtension;
        internal DPoint3d PointOnExtension;
        internal double DistanceOnExtension;
        internal double OffsetOnExtension;
    }

    /// <summary>
    /// Subclasses supply Length, PointAt, DirectionAt, Reverse, Transform and Partial. Every
    /// algorithm below is built from those, so they must agree with each other: DirectionAt must be
    /// the heading of PointAt, and Length its plan length.
    /// </summary>
    internal abstract class BcLinearEl
    {
        /// <summary>
        /// Static and writable, so a change applies to every element at once.
        /// </summary>
        internal static double DistanceTolerance = 0.001;

        internal abstract double Length { get; }
        internal abstract DPoint3d PointAt(double s);
        internal abstract double DirectionAt(double s);
        /// <summary>
        /// Zero suits straight elements. Step turns zero curvature into an unlimited step, so such
        /// elements are stroked only at their vertices.
        /// </summary>
        internal virtual double CurvatureAt(double s) { return 0.0; }
        /// <summary>
        /// MemberwiseClone copies fields shallowly, so subclasses that hold arrays override this to
        /// copy them.
        /// </summary>
        internal virtual BcLinearEl Clone() { return (BcLinearEl)MemberwiseClone(); }
        internal abstract void Reverse();
        internal abstract void Transform(DTransform3d t);
        /// <summary>The piece from s0 to s1 (s0 &lt; s1); values outside [0, Length] extend the element.</summary>
        internal abstract BcLinearEl Partial(double s0, double s1);
        /// <summary>Distances of the control points, ends included.</summary>
        internal virtual List<double> Vertices() { return new List<double> { 0.0, Length }; }

        internal virtual BcLinearEl Offset(double offset)
        {
            // The general fallback approximates the offset curve by a line string of stroke
            // points, all moved by the same offset.
            return BcLineString.Stroked(this, offset, offset);
        }

        internal virtual double ZAt(double s) { return PointAt(s).Z; }

        /// <summary>
        /// The tolerance lets a distance slightly past either end still count as defined.
        /// </summary>
        internal virtual bool IsZDefinedAt(double s, double tol) { return s >= -tol && s <= Length + tol; }

        internal static double NormalizeAngle(double a)
        {
            // C# % keeps the sign of the dividend, so a negative angle stays negative here and the
            // next line adds 2π. For example, -π/2 becomes 3π/2, and the result lies in [0, 2π).
            a %= 2.0 * Math.PI;
            return a < 0.0 ? a + 2.0 * Math.PI : a;
        }

        internal static double NormalizeSigned(double a)
        {
            // Folds the [0, 2π) result into (-π, π]. For example, 3π/2 becomes -π/2.
            a = NormalizeAngle(a);
            return a > Math.PI ? a - 2.0 * Math.PI : a;
        }

        internal static double ScaleOf(DTransform3d t)
        {
            // Square root of the absolute determinant of the XY part. For a rotation with uniform
            // scale k the determinant is k², so this gives k (scale 2 gives 4, then 2).
            return Math.Sqrt(Math.Abs(t.M00 * t.M11 - t.M01 * t.M10));
        }

        internal static double TurnOf(DTransform3d t)
        {
            // The angle of the image of +X under the XY part, which is the rotation for a
            // transform without shear.
            return Math.Atan2(t.M10, t.M00);
        }

        internal static bool Mirrors(DTransform3d t)
        {
            // A negative determinant means a reflection, which swaps left and right turns.
            return t.M00 * t.M11 - t.M01 * t.M10 < 0.0;
        }

        internal static double TransformDirection(DTransform3d t, double direction)
        {
            double c = Math.Cos(direction), s = Math.Sin(direction);
            // Maps the unit heading vector through the XY linear part only and reads the angle
            // back. Translation plays no part.
            return Math.Atan2(t.M10 * c + t.M11 * s, t.M00 * c + t.M01 * s);
        }

        /// <summary>The point at distance s, moved offset to the left of the element.</summary>
        internal BcPoint At(double s, double offset)
        {
            // The left normal of heading d is (-sin d, cos d). For d = 0 (heading +X) and offset
            // 2, Y rises by 2 and X is unchanged.
            DPoint3d p = PointAt(s);
            double d = DirectionAt(s);
            p.X -= offset * Math.Sin(d);
            p.Y += offset * Math.Cos(d);
            return new BcPoint { Distance = s, Offset = offset, Coordinates = p, Direction = NormalizeAngle(d) };
        }

        /// <summary>A point at a distance and offset; beyond the ends it lies on the end tangents.</summary>
        internal BcPoint AtDistanceOffset(double s, double offset)
        {
            // The exact equality is reliable because end is either s itself or one of the two
            // bounds.
            double end = s < 0.0 ? 0.0 : (s > Length ? Length : s);
            if (end == s)
                return At(s, offset);
            // The point is first built at the clamped end. Its Distance stays at that end, while
            // the true s goes into DistanceOnExtension.
            BcPoint p = At(end, offset);
            double d = p.Direction, along = s - end;
            // Runs along the end tangent from the end point. Z is carried over from the end point
            // unchanged.
            DPoint3d onExtension = PointAt(end);
            onExtension.X += along * Math.Cos(d);
            onExtension.Y += along * Math.Sin(d);
            p.OnExtension = true;
            p.PointOnExtension = onExtension;
            p.DistanceOnExtension = s;
            p.OffsetOnExtension = offset;
            // Coordinates are moved off the tangent by the offset, along the left normal of the
            // end direction.
            p.Coordinates = new DPoint3d(onExtension.X - offset * Math.Sin(d), onExtension.Y + offset * Math.Cos(d), onExtension.Z);
            return p;
        }

        /// <summary>
        /// The arc of radius 1/k whose chord sagitta equals the tolerance spans the angle 2·acos(1
        /// − tol·k), so the returned arc length is that angle over k. For k = 0.01 and tol = 0.001
        /// this gives about 0.894. The Max caps the angle at a full turn when tol·k exceeds 2.
        /// </summary>
        static double Step(double curvature, double chordTolerance)
        {
            curvature = Math.Abs(curvature);
            if (curvature < 1e-12)
                return double.MaxValue;
            return 2.0 * Math.Acos(Math.Max(-1.0, 1.0 - chordTolerance * curvature)) / curvature;
        }

        /// <summary>Distances of the stroke points whose chords stay within the tolerance; vertices are kept.</summary>
        internal List<double> Stroke(double chordTolerance)
        {
            // The result always starts at 0. A zero-length element yields just [0].
            double length = Length;
            List<double> vertices = Vertices();
            List<double> result = new List<double> { 0.0 };
            double s = 0.0;
            int next = 0;
            // The count cap bounds the work for tiny tolerances or very long elements.
            while (s < length && result.Count < 200000)
            {
                // Skips vertices at or behind s, so vertices that repeat a distance (zero-length
                // segments) are passed over.
                while (next < vertices.Count && vertices[next] <= s + 1e-12)
                    next++;
                // A step never passes the next vertex, so every vertex distance up to Length
                // appears in the result.
                double limit = next < vertices.Count ? Math.Min(vertices[next], length) : length;
                double step = Math.Min(Step(CurvatureAt(s), chordTolerance), limit - s);
                // Also limits the step by the curvature at its far end, which covers curvature
                // that rises along the step, as on a spiral.
                step = Math.Min(step, Step(CurvatureAt(s + step), chordTolerance));
                // When the gap left before the limit is negligible, s snaps onto the limit rather
                // than leaving a sliver step.
                s = (limit - s - step < 1e-9 * Math.Max(1.0, length)) ? limit : s + step;
                result.Add(s);
            }
            return result;
        }

        /// <summary>The distances in [0, Length] where f changes sign.</summary>
        internal List<double> Roots(Func<double, double> f)
        {
            double length = Length;
            // Samples are the stroke distances at a tolerance of 1e-4 of the length (at least
            // 1e-4), plus 65 evenly spaced distances. The SortedSet orders them and drops exact
            // duplicates.
            SortedSet<double> set = new SortedSet<double>(Stroke(Math.Max(length, 1.0) * 1e-4));
            for (int i = 0; i <= 64; i++)
                set.Add(length * i / 64.0);
            List<double> samples = new List<double>(set);
            List<double> roots = new List<double>();
            // The bracket width at which bisection stops, scaled to the length so that long
            // elements do not loop on rounding.
            double eps = 1e-12 * Math.Max(1.0, length);
            double fa = f(samples[0]);
            for (int i = 0; i + 1 < samples.Count; i++)
            {
                double a = samples[i], b = samples[i + 1], fb = f(b);
                // An exact zero at a sample is reported directly. A zero where f only touches,
                // without changing sign between samples, is not found.
                if (fa == 0.0)
                    AddRoot(roots, a, eps);
                else if (fa * fb < 0.0)
                {
                    double lo = a, hi = b, flo = fa;
                    // Bisection keeps the half whose end values differ in sign, for at most 200
                    // halvings.
                    for (int k = 0; k < 200 && hi - lo > eps; k++)
                    {
                        double mid = 0.5 * (lo + hi), fm = f(mid);
                        if (fm == 0.0) { lo = hi = mid; break; }
                        if (flo * fm < 0.0) hi = mid; else { lo = mid; flo = fm; }
                    }
                    // A looser merge tolerance (1e-6 of the length) folds a bisected root into an
                    // exact-zero sample root found just before it.
                    AddRoot(roots, 0.5 * (lo + hi), eps * 1e6);
                }
                fa = fb;
            }
            // The loop tests only the left sample of each pair, so an exact zero at the last
            // sample is checked here.
            if (fa == 0.0)
                AddRoot(roots, samples[samples.Count - 1], eps);
            return roots;
        }

        static void AddRoot(List<double> roots, double s, double eps)
        {
            // Compares only with the last root found, which is enough because samples are visited
            // in ascending order.
            if (roots.Count == 0 || Math.Abs(roots[roots.Count - 1] - s) > eps)
                roots.Add(s);
        }

        internal DRange3d Range()
        {
            List<DPoint3d> points = new List<DPoint3d>();
            // Bounds of points stroked to 1e-4, so an arc's extent can fall short of its true
            // bulge by up to that chord tolerance.
            foreach (double s in Stroke(1e-4))
                points.Add(PointAt(s));
            return DRange3d.FromPoints(points.ToArray());
        }

        /// <summary>Perpendicular feet of the point on the element.</summary>
        internal List<BcPoint> ProjectPerpendicular(DPoint3d p)
        {
            // A foot is a distance where p has no component along the tangent (a root of Along).
            // Each foot carries the signed left offset from Across, so its Coordinates come back
            // to p itself.
            List<BcPoint> result = new List<BcPoint>();
            foreach (double s in Roots(s => Along(p, s)))
                result.Add(At(s, Across(p, s)));
            return result;
        }

        /// <summary>The nearest perpendicular foot, or the projection on the nearer end tangent.</summary>
        internal BcPoint ProjectPerpendicularNearest(DPoint3d p)
        {
            List<BcPoint> feet = ProjectPerpendicular(p);
            if (feet.Count > 0)
            {
                // Of several feet, the one with the smallest absolute offset wins, and the first
                // one wins a tie.
                BcPoint best = feet[0];
                foreach (BcPoint f in feet)
                    if (Math.Abs(f.Offset) < Math.Abs(best.Offset))
                        best = f;
                return best;
            }
            // before < 0 means p lies behind the start tangent, and after > 0 means p lies past
            // the end. Example: a line from (0,0) to (10,0) with p = (-3,2) gives before = -3 and
            // after = -13. That picks the start, and the result is distance -3 on the extension
            // with offset 2.
            double before = Along(p, 0.0), after = Along(p, Length);
            DPoint3d start = PointAt(0.0), end = PointAt(Length);
            bool atStart = before <= 0.0 && !(after >= 0.0 && p.DistanceXY(ref end) < p.DistanceXY(ref start));
            // When p is past neither end but has no foot, the nearer end point decides.
            if (before > 0.0 && after < 0.0)
                atStart = p.DistanceXY(ref start) <= p.DistanceXY(ref end);
            // The distance passed is measured along the chosen end tangent: negative before the
            // start, or Length plus the overrun past the end.
            return atStart ? AtDistanceOffset(before, Across(p, 0.0)) : AtDistanceOffset(Length + after, Across(p, Length));
        }

        /// <summary>Points where the tangent (turned by skew, from the element moved by offset) passes through p.</summary>
        internal List<BcPoint> ProjectSkew(DPoint3d p, double skew, double offset)
        {
            List<BcPoint> result = new List<BcPoint>();
            // The cross product of the skewed heading with the vector from the offset point to p.
            // It is zero when p lies on the skewed line through that point.
            Func<double, double> f = s =>
            {
                BcPoint b = At(s, offset);
                double d = b.Direction + skew;
                return Math.Cos(d) * (p.Y - b.Coordinates.Y) - Math.Sin(d) * (p.X - b.Coordinates.X);
            };
            foreach (double s in Roots(f))
            {
                BcPoint b = At(s, offset);
                double d = b.Direction + skew;
                // Offset is rewritten as the signed distance from the offset point to p along the
                // skewed line.
                b.Offset = Math.Cos(d) * (p.X - b.Coordinates.X) + Math.Sin(d) * (p.Y - b.Coordinates.Y);
                // Coordinates are reset to the point on the element itself, not the offset one.
                // Direction keeps the element heading, without the skew.
                b.Coordinates = PointAt(s);
                result.Add(b);
            }
            return result;
        }

        double Along(DPoint3d p, double s)
        {
            DPoint3d c = PointAt(s);
            double d = DirectionAt(s);
            // The component of p − c along the tangent at s.
            return (p.X - c.X) * Math.Cos(d) + (p.Y - c.Y) * Math.Sin(d);
        }

        double Across(DPoint3d p, double s)
        {
            DPoint3d c = PointAt(s);
            double d = DirectionAt(s);
            // The component of p − c along the left normal at s, which is the signed offset.
            return (p.Y - c.Y) * Math.Cos(d) - (p.X - c.X) * Math.Sin(d);
        }

        /// <summary>Crossings of two elements: distance on each and the point.</summary>
        internal static List<double[]> Intersect(BcLinearEl a, BcLinearEl b, double tol)
        {
            // Both elements are stroked with a chord no finer than 1e-4, and every segment pair is
            // tested, so the cost grows with the product of the stroke counts.
            double chord = Math.Max(tol, 1e-4);
            List<double> sa = a.Stroke(chord), sb = b.Stroke(chord);
            List<DPoint3d> pa = sa.ConvertAll(a.PointAt), pb = sb.ConvertAll(b.PointAt);
            List<double[]> result = new List<double[]>();
            for (int i = 0; i + 1 < pa.Count; i++)
                for (int j = 0; j + 1 < pb.Count; j++)
                {
                    double ex = pa[i + 1].X - pa[i].X, ey = pa[i + 1].Y - pa[i].Y;
                    double fx = pb[j + 1].X - pb[j].X, fy = pb[j + 1].Y - pb[j].Y;
                    // The cross product of the two segment vectors. Near zero means the segments
                    // are parallel, and that pair is skipped.
                    double den = ex * fy - ey * fx;
                    if (Math.Abs(den) < 1e-15)
                        continue;
                    double gx = pb[j].X - pa[i].X, gy = pb[j].Y - pa[i].Y;
                    // Solves pa[i] + u·e = pb[j] + v·f by Cramer's rule. u and v in [0, 1] mean
                    // the crossing lies on both segments, with slack of 1e-9.
                    double u = (gx * fy - gy * fx) / den, v = (gx * ey - gy * ex) / den;
                    if (u < -1e-9 || u > 1 + 1e-9 || v < -1e-9 || v > 1 + 1e-9)
                        continue;
                    // Interpolated distances on each element only seed the Newton refinement.
                    double s = sa[i] + u * (sa[i + 1] - sa[i]), t = sb[j] + v * (sb[j + 1] - sb[j]);
                    DPoint3d p = Refine(a, b, ref s, ref t);
                    // Refinement can move a seed off the element, so the ends are checked again
                    // after it, with the tolerance.
                    if (s < -tol || s > a.Length + tol || t < -tol || t > b.Length + tol)
                        continue;
                    // A crossing closer than tol along a to one already found is a repeat from a
                    // neighbouring segment pair.
                    if (result.Exists(r => Math.Abs(r[0] - s) <= tol))
                        continue;
                    // Each entry is [distance on a, distance on b, X, Y, Z], with the point (Z
                    // included) taken from a.
                    result.Add(new[] { s, t, p.X, p.Y, p.Z });
                }
            // Results come back ordered by distance along a.
            result.Sort((x, y) => x[0].CompareTo(y[0]));
            return result;
        }

        /// <summary>Newton steps on a(s) = b(t).</summary>
        static DPoint3d Refine(BcLinearEl a, BcLinearEl b, ref double s, ref double t)
        {
            // Newton steps on b(t) − a(s) = 0. Because s and t are plan lengths, the Jacobian
            // columns are the unit tangents, and its 2×2 system is solved by Cramer's rule.
            DPoint3d pa = a.PointAt(s);
            for (int k = 0; k < 30; k++)
            {
                DPoint3d pb = b.PointAt(t);
                double rx = pb.X - pa.X, ry = pb.Y - pa.Y;
                // Stops once the plan gap is below 1e-12, when the tangents are parallel, or after
                // 30 steps. The result is always a point on a.
                if (rx * rx + ry * ry < 1e-24)
                    break;
                double da = a.DirectionAt(s), db = b.DirectionAt(t);
                double ax = Math.Cos(da), ay = Math.Sin(da), bx = -Math.Cos(db), by = -Math.Sin(db);
                double den = ax * by - ay * bx;
                if (Math.Abs(den) < 1e-15)
                    break;
                s += (rx * by - ry * bx) / den;
                t += (ax * ry - ay * rx) / den;
                pa = a.PointAt(s);
            }
            return pa;
        }

        /// <summary>Distance whose point has the given X (X rising or falling along the element).</summary>
        internal double DistanceAtX(double x)
        {
            // Bisection on X, assuming X only rises or only falls along the element, with the
            // sense read from the ends. An x outside the range converges to an end.
            double lo = 0.0, hi = Length;
            bool rising = PointAt(hi).X >= PointAt(lo).X;
            for (int k = 0; k < 200 && hi - lo > 1e-13 * Math.Max(1.0, Length); k++)
            {
                double mid = 0.5 * (lo + hi);
                if ((PointAt(mid).X < x) == rising) lo = mid; else hi = mid;
            }
            return 0.5 * (lo + hi);
        }

        /// <summary>As a profile (X station, Y elevation): the elevation and slope at X.</summary>
        internal virtual bool YAtX(double x, double tol, out double y, out double slope)
        {
            // x is accepted up to tol beyond the end stations. Such an x is answered at the nearer
            // end, because the bisection clamps there.
            double x0 = PointAt(0.0).X, x1 = PointAt(Length).X;
            y = slope = 0.0;
            if (x < Math.Min(x0, x1) - tol || x > Math.Max(x0, x1) + tol)
                return false;
            double s = DistanceAtX(x);
            y = PointAt(s).Y;
            // The tangent of the heading is dY/dX, the grade, so a vertical element has no
            // meaningful slope.
            slope = Math.Tan(DirectionAt(s));
            return true;
        }
    }

    internal class BcLine : BcLinearEl
    {
        internal DPoint3d Start, End;

        internal BcLine(DPoint3d start, DPoint3d end) { Start = start; End = end; }

        /// <summary>
        /// Plan length only. Z varies along the line but does not add to its length.
        /// </summary>
        internal override double Length { get { return Start.DistanceXY(ref End); } }

        internal override DPoint3d PointAt(double s)
        {
            // A zero-length line returns Start for every s. Any s outside [0, Length] extrapolates
            // along the line.
            double l = Length, u = l > 0.0 ? s / l : 0.0;
            return new DPoint3d(Start.X + u * (End.X - Start.X), Start.Y + u * (End.Y - Start.Y), Start.Z + u * (End.Z - Start.Z));
        }

        /// <summary>
        /// Constant heading. A zero-length line gives Atan2(0, 0), which is 0.
        /// </summary>
        internal override double DirectionAt(double s) { return Math.Atan2(End.Y - Start.Y, End.X - Start.X); }

        internal override void Reverse() { DPoint3d p = Start; Start = End; End = p; }

        internal override void Transform(DTransform3d t) { Start = t.Multiply(Start); End = t.Multiply(End); }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            // The ends come from PointAt, so a range reaching past the ends lengthens the line.
            BcLine piece = (BcLine)Clone();
            piece.Start = PointAt(s0);
            piece.End = PointAt(s1);
            return piece;
        }

        internal override BcLinearEl Offset(double offset)
        {
            BcLine line = (BcLine)Clone();
            // Both ends move along the left normal. For a line heading +X, an offset of 1 adds 1
            // to both Y values.
            double d = DirectionAt(0.0), dx = -offset * Math.Sin(d), dy = offset * Math.Cos(d);
            line.Start.X += dx; line.Start.Y += dy; line.End.X += dx; line.End.Y += dy;
            return line;
        }
    }

    internal class BcCircle : BcLinearEl
    {
        internal DPoint3d Center;
        internal double Radius, StartDirection, Sweep;

        /// <summary>A negative radius puts the start on the other side of the centre; it is kept positive here.</summary>
        internal BcCircle(DPoint3d center, double radius, double startDirection, double sweep)
        {
            // StartDirection is the angle from Center to the start point, not the tangent heading.
            // A negative radius turns it by π, so the start lies on the opposite side of the
            // centre.
            Center = center;
            Radius = Math.Abs(radius);
            StartDirection = radius < 0.0 ? startDirection + Math.PI : startDirection;
            // A positive sweep runs counterclockwise, which is a left turn.
            Sweep = sweep;
        }

        internal override double Length { get { return Math.Abs(Radius * Sweep); } }

        double Angle(double s)
        {
            double l = Length;
            // The angle changes linearly with s. s outside [0, Length] continues around the same
            // circle.
            return StartDirection + (l > 0.0 ? Sweep * s / l : 0.0);
        }

        internal override DPoint3d PointAt(double s)
        {
            double a = Angle(s);
            return new DPoint3d(Center.X + Radius * Math.Cos(a), Center.Y + Radius * Math.Sin(a), Center.Z);
        }

        /// <summary>
        /// The tangent is the radial angle plus π/2 for a left sweep, or minus π/2 for a right
        /// sweep.
        /// </summary>
        internal override double DirectionAt(double s) { return Angle(s) + (Sweep >= 0.0 ? 0.5 : -0.5) * Math.PI; }

        internal override double CurvatureAt(double s) { return Radius > 0.0 ? (Sweep >= 0.0 ? 1.0 : -1.0) / Radius : 0.0; }

        internal override void Reverse()
        {
            // Starts at the old end angle and sweeps back, so the same arc is traced the other
            // way.
            StartDirection += Sweep;
            Sweep = -Sweep;
        }

        internal override void Transform(DTransform3d t)
        {
            // The new start angle is read from the transformed start point, which carries any
            // rotation. The radius scales, and a mirror reverses the sweep. Only the centre's Z is
            // kept.
            DPoint3d start = t.Multiply(PointAt(0.0));
            Center = t.Multiply(Center);
            Radius *= ScaleOf(t);
            StartDirection = Math.Atan2(start.Y - Center.Y, start.X - Center.X);
            if (Mirrors(t))
                Sweep = -Sweep;
        }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            BcCircle piece = (BcCircle)Clone();
            piece.StartDirection = Angle(s0);
            // A range from Angle(s0) to Angle(s1) may extend past the original ends.
            piece.Sweep = Angle(s1) - Angle(s0);
            return piece;
        }

        internal override BcLinearEl Offset(double offset)
        {
            // A left offset shrinks a left turn and widens a right one. For example, R = 100 with
            // a positive sweep and offset 5 gives 95. Once the radius reaches zero the method
            // returns null, and BcComplex.Offset drops it.
            double radius = Radius - (Sweep >= 0.0 ? offset : -offset);
            if (radius <= 0.0)
                return null;
            BcCircle circle = (BcCircle)Clone();
            circle.Radius = radius;
            return circle;
        }
    }

    /// <summary>
    /// A transition whose curvature runs from its start to its end value by the law of its kind (the
    /// native spiral type codes). It may be a piece (offset A, reversed or not) of a parent spiral of length Lp.
    /// </summary>
    internal sealed class BcSpiral : BcLinearEl
    {
        /// <summary>
        /// KA and KB are the parent's start and end curvatures over length Lp. A is where this
        /// piece starts within the parent, and L is the piece length. Reversed means the piece runs
        /// against the parent's direction.
        /// </summary>
        internal DPoint3d Start;
        internal double Theta0, KA, KB, Lp, A, L;
        internal bool Reversed;
        internal int Kind;
        internal ClothoidType ClothoidType = ClothoidType.Normal;

        internal BcSpiral(DPoint3d start, double startCurvature, double endCurvature, double length, double startDirection, int kind)
        {
            Start = start;
            Theta0 = startDirection;
            KA = startCurvature;
            KB = endCurvature;
            Lp = L = length;
            Kind = kind;
        }

        /// <summary>The curvature of a radius (clockwise positive); 0 and 1e38 or more mean a straight.</summary>
        internal static double CurvatureOf(double radius)
        {
            // The radius sign is the opposite of the curvature sign (positive radius, negative
            // curvature). A value of 1e38 or more stands for an infinite radius.
            return (radius == 0.0 || Math.Abs(radius) >= 1e38) ? 0.0 : -1.0 / radius;
        }

        internal static double RadiusOf(double curvature)
        {
            // Zero curvature maps back to radius 0, the same marker CurvatureOf treats as
            // straight.
            return curvature == 0.0 ? 0.0 : -1.0 / curvature;
        }

        // Clothoid, and the cubic parabolas taken as clothoids: linear curvature.
        bool Linear { get { return Kind == (int)SpiralUnmanagedType.CLOTHOID || Kind == (int)SpiralUnmanagedType.CUBIC || Kind == (int)SpiralUnmanagedType.CZECH || Kind == (int)SpiralUnmanagedType.NSW; } }

        /// <summary>The law: share of the curvature change reached at u (0..1).</summary>
        double Law(double u)
        {
            // Linear kinds are not clamped, so their curvature keeps changing at the same rate
            // past either end.
            if (Linear)
                return u;
            // Every other law runs from 0 at u = 0 to 1 at u = 1, and is held at its end value
            // outside that range.
            u = Math.Max(0.0, Math.Min(1.0, u));
            switch (Kind)
            {
                case (int)SpiralUnmanagedType.BLOSS: return u * u * (3.0 - 2.0 * u);
                case (int)SpiralUnmanagedType.SINUSOID: return u - Math.Sin(2.0 * Math.PI * u) / (2.0 * Math.PI);
                case (int)SpiralUnmanagedType.BIQUADRATIC: return u <= 0.5 ? 2.0 * u * u : 1.0 - 2.0 * (1.0 - u) * (1.0 - u);
                case (int)SpiralUnmanagedType.COSINE: return (1.0 - Math.Cos(Math.PI * u)) / 2.0;
                default: return u;
            }
        }

        /// <summary>The integral of the law from 0 to u; past the ends the curvature stays at its end value.</summary>
        double LawIntegral(double u)
        {
            // Every branch reaches 0.5 at u = 1, so a full parent spiral always turns Lp·(KA +
            // KB)/2, whatever its law.
            if (Linear)
                return u * u / 2.0;
            if (u < 0.0)
                return 0.0;
            // Past the end the law is 1, so the integral grows by 1 for each unit of u. Before the
            // start it is 0, and the KA term in Turn carries the turning there.
            if (u > 1.0)
                return LawIntegral(1.0) + (u - 1.0);
            switch (Kind)
            {
                case (int)SpiralUnmanagedType.BLOSS: return u * u * u - u * u * u * u / 2.0;
                case (int)SpiralUnmanagedType.SINUSOID: return u * u / 2.0 + (Math.Cos(2.0 * Math.PI * u) - 1.0) / (4.0 * Math.PI * Math.PI);
                case (int)SpiralUnmanagedType.BIQUADRATIC: return u <= 0.5 ? 2.0 * u * u * u / 3.0 : u - 0.5 + 2.0 * Math.Pow(1.0 - u, 3) / 3.0;
                case (int)SpiralUnmanagedType.COSINE: return u / 2.0 - Math.Sin(Math.PI * u) / (2.0 * Math.PI);
                default: return u * u / 2.0;
            }
        }

        // Turning of the parent spiral from its start to v, and its curvature at v.
        double Turn(double v) { return Lp > 0.0 ? KA * v + (KB - KA) * Lp * LawIntegral(v / Lp) : 0.0; }
        /// <summary>
        /// Example: with KA = 0, KB = 0.01 and Lp = 100, Turn(100) = 0.01·100·0.5 = 0.5 rad, and
        /// the curvature at v = 50 is 0.005 for a clothoid.
        /// </summary>
        double ParentCurvature(double v) { return Lp > 0.0 ? KA + (KB - KA) * Law(v / Lp) : KA; }

        internal override double Length { get { return L; } }

        internal override double DirectionAt(double s)
        {
            // The heading is Theta0 plus the parent turning since the piece start. When reversed,
            // the parent is walked back from A + L, and Theta0 already holds the π flip applied by
            // Reverse.
            return Theta0 + (Reversed ? Turn(A + L - s) - Turn(A + L) : Turn(A + s) - Turn(A));
        }

        internal override double CurvatureAt(double s)
        {
            // Walking the parent backwards swaps left and right, so the curvature changes sign.
            return Reversed ? -ParentCurvature(A + L - s) : ParentCurvature(A + s);
        }

        internal override DPoint3d PointAt(double s)
        {
            // Panels are added for the turning over the span (one per 0.1 rad) and for relative
            // length. Example: s = L with 0.5 rad of turning and zero start curvature gives 4 + 5
            // + 4 = 13 panels.
            double turning = Math.Abs(DirectionAt(s) - Theta0) + Math.Abs(CurvatureAt(0.0) * s);
            DPoint3d d = Integrate(DirectionAt, 0.0, s, 4 + (int)(turning / 0.1) + (L > 0.0 ? (int)(4.0 * Math.Abs(s) / L) : 0));
            // Z stays at the start's Z along the whole spiral.
            return new DPoint3d(Start.X + d.X, Start.Y + d.Y, Start.Z);
        }

        /// <summary>
        /// Five-point Gauss–Legendre nodes on [-1, 1]. The weights sum to 2, hence the 0.5·h factor
        /// below.
        /// </summary>
        static readonly double[] GaussNodes = { 0.0, -0.5384693101056831, 0.5384693101056831, -0.9061798459386640, 0.9061798459386640 };
        static readonly double[] GaussWeights = { 0.5688888888888889, 0.4786286704993665, 0.4786286704993665, 0.2369268850561891, 0.2369268850561891 };

        /// <summary>The integral of the unit vector at the heading, from a to b.</summary>
        internal static DPoint3d Integrate(Func<double, double> heading, double a, double b, int panels)
        {
            // Each of the equal panels is integrated by the five-point rule about its midpoint. A
            // negative range (b < a) gives a negative h, so points before the start come out too.
            double x = 0.0, y = 0.0, h = (b - a) / panels;
            for (int p = 0; p < panels; p++)
            {
                double mid = a + (p + 0.5) * h;
                for (int k = 0; k < 5; k++)
                {
                    double th = heading(mid + 0.5 * h * GaussNodes[k]);
                    x += GaussWeights[k] * Math.Cos(th);
                    y += GaussWeights[k] * Math.Sin(th);
                }
            }
            return new DPoint3d(0.5 * h * x, 0.5 * h * y, 0.0);
        }

        internal override void Reverse()
        {
            // The end point and heading are taken before Reversed flips, because PointAt and
            // DirectionAt depend on it. A and L stay the same, since the flag alone mirrors the
            // parent mapping.
            Start = PointAt(L);
            Theta0 = DirectionAt(L) + Math.PI;
            Reversed = !Reversed;
        }

        internal override void Transform(DTransform3d t)
        {
            // Lengths scale by k and curvatures by 1/k, so the total turning is kept. For example,
            // scale 2 takes L from 100 to 200 and KB from 0.01 to 0.005. A mirror negates the
            // curvatures.
            double k = ScaleOf(t);
            Theta0 = TransformDirection(t, Theta0);
            Start = t.Multiply(Start);
            double sign = Mirrors(t) ? -1.0 : 1.0;
            KA *= sign / k; KB *= sign / k;
            Lp *= k; A *= k; L *= k;
        }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            BcSpiral piece = (BcSpiral)Clone();
            // Start and Theta0 are read from this spiral before the piece's L and A change. A
            // reversed piece starts at the parent's A + L − s1, so Reversed still maps it
            // correctly.
            piece.Start = PointAt(s0);
            piece.Theta0 = DirectionAt(s0);
            piece.L = s1 - s0;
            piece.A = Reversed ? A + L - s1 : A + s0;
            return piece;
        }

        /// <summary>The spiral constant A (A² = L / change of curvature).</summary>
        internal double Constant
        {
            get
            {
                // For L = 100 and a curvature change of 0.01, A = √(100 / 0.01) = 100. Zero change
                // (a constant-curvature spiral) gives 0.
                double dk = Math.Abs(CurvatureAt(L) - CurvatureAt(0.0));
                return dk > 0.0 ? Math.Sqrt(L / dk) : 0.0;
            }
        }

        /// <summary>The point of zero curvature on the spiral or its extension (the clothoid's origin).</summary>
        internal DPoint3d IntrinsicPoint
        {
            get
            {
                double k0 = CurvatureAt(0.0), k1 = CurvatureAt(L);
                // The curvature is extrapolated linearly to zero. For example, k0 = 0.005, k1 =
                // 0.01 and L = 100 give s = -100, a point on the backward extension. The
                // extrapolation stays linear even for non-linear laws.
                return k1 == k0 ? PointAt(0.0) : PointAt(-k0 * L / (k1 - k0));
            }
        }

        /// <summary>
        /// A GEOPAK clothoid given by its intrinsic origin, axis direction and signed parameter: the
        /// clothoid from the abscissa of the start radius to that of the end radius (0 = tangent).
        /// </summary>
        internal static BcSpiral FromIntrinsic(DPoint3d origin, double axis, double parameter, double startRadius, double endRadius)
        {
            // On a clothoid of parameter A, radius R lies at arc length A²/R from the origin, so
            // x1 and y1 are arc lengths, and radius 0 (a tangent) sits at the origin. Example: A =
            // 100, start radius 0 and end radius 200 give x1 = 0, y1 = 50, length 50 and curvature
            // from 0 to 0.005.
            double a2 = parameter * parameter;
            double x1 = startRadius == 0.0 ? 0.0 : a2 / Math.Abs(startRadius);
            double y1 = endRadius == 0.0 ? 0.0 : a2 / Math.Abs(endRadius);
            // When the start lies farther from the origin than the end, the spiral runs back
            // toward the origin. Its heading turns by π, and its curvature sign flips with it.
            double sign = (parameter < 0.0 ? -1.0 : 1.0) * (x1 <= y1 ? 1.0 : -1.0);
            DPoint3d local = ClothoidPoint(parameter, x1, 0.0);
            DPoint3d start = new DPoint3d(origin.X + Math.Cos(axis) * local.X - Math.Sin(axis) * local.Y,
                                          origin.Y + Math.Sin(axis) * local.X + Math.Cos(axis) * local.Y, origin.Z);
            double direction = axis + ClothoidHeading(parameter, x1) + (x1 <= y1 ? 0.0 : Math.PI);
            return new BcSpiral(start, sign * x1 / a2, sign * y1 / a2, Math.Abs(y1 - x1), direction, (int)SpiralUnmanagedType.CLOTHOID);
        }

        /// <summary>Heading of the clothoid of parameter A (left turning when A &gt; 0) at abscissa a.</summary>
        internal static double ClothoidHeading(double parameter, double abscissa)
        {
            // Heading a²/(2A²) from the axis, with the sign of A choosing the turn side.
            return (parameter < 0.0 ? -1.0 : 1.0) * abscissa * abscissa / (2.0 * parameter * parameter);
        }

        /// <summary>Point of the clothoid in its own axes at abscissa a, moved offset to the left.</summary>
        internal static DPoint3d ClothoidPoint(double parameter, double abscissa, double offset)
        {
            Func<double, double> heading = t => ClothoidHeading(parameter, t);
            // Integrates the heading from the origin, with panel count following the turning, then
            // moves the point along the left normal at the abscissa.
            DPoint3d p = Integrate(heading, 0.0, abscissa, 4 + (int)(Math.Abs(heading(abscissa)) / 0.1));
            double d = heading(abscissa);
            return new DPoint3d(p.X - offset * Math.Sin(d), p.Y + offset * Math.Cos(d), 0.0);
        }
    }

    internal class BcLineString : BcLinearEl
    {
        internal DPoint3d[] Points;
        internal bool Closed;
        double[] m_at;

        internal BcLineString(DPoint3d[] points, bool closed)
        {
            List<DPoint3d> list = new List<DPoint3d>(points);
            // A closed ring gets its first point appended when the last point differs in plan, so
            // the closing segment counts in the length.
            if (closed && list.Count > 1 && list[0].DistanceXY(ref points[points.Length - 1]) > 0.0)
                list.Add(points[0]);
            Points = list.ToArray();
            Closed = closed;
            Measure();
        }

        void Measure()
        {
            // Cumulative plan distance of each point, starting at 0. Reverse, Transform, Partial
            // and Offset call this again after changing Points.
            m_at = new double[Points.Length];
            for (int i = 1; i < Points.Length; i++)
                m_at[i] = m_at[i - 1] + Points[i - 1].DistanceXY(ref Points[i]);
        }

        internal override BcLinearEl Clone()
        {
            BcLineString copy = (BcLineString)MemberwiseClone();
            // Deep copies, so edits to a copy's Points or table leave this one unchanged.
            copy.Points = (DPoint3d[])Points.Clone();
            copy.m_at = (double[])m_at.Clone();
            return copy;
        }

        internal override double Length { get { return m_at[m_at.Length - 1]; } }

        /// <summary>
        /// Every point's distance is a vertex, so Stroke steps exactly point to point.
        /// </summary>
        internal override List<double> Vertices() { return new List<double>(m_at); }

        /// <summary>The segment holding s (the first or last one beyond the ends).</summary>
        int Segment(double s)
        {
            // A linear scan that stops at the last segment. A distance past the end then
            // extrapolates the last segment, one before the start uses the first, and a distance
            // exactly on a vertex belongs to the segment that follows it.
            int i = 0;
            while (i + 2 < Points.Length && m_at[i + 1] <= s)
                i++;
            return i;
        }

        internal override DPoint3d PointAt(double s)
        {
            if (Points.Length == 1)
                return Points[0];
            int i = Segment(s);
            // A zero-length segment returns its start point.
            double l = m_at[i + 1] - m_at[i], u = l > 0.0 ? (s - m_at[i]) / l : 0.0;
            DPoint3d a = Points[i], b = Points[i + 1];
            return new DPoint3d(a.X + u * (b.X - a.X), a.Y + u * (b.Y - a.Y), a.Z + u * (b.Z - a.Z));
        }

        internal override double DirectionAt(double s)
        {
            if (Points.Length == 1)
                return 0.0;
            int i = Segment(s);
            return Math.Atan2(Points[i + 1].Y - Points[i].Y, Points[i + 1].X - Points[i].X);
        }

        internal override void Reverse()
        {
            Array.Reverse(Points);
            Measure();
        }

        internal override void Transform(DTransform3d t)
        {
            for (int i = 0; i < Points.Length; i++)
                Points[i] = t.Multiply(Points[i]);
            Measure();
        }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            List<DPoint3d> points = new List<DPoint3d> { PointAt(s0) };
            // Keeps only vertices strictly inside the range. The ends come from PointAt and may
            // extrapolate, and the piece is always open.
            for (int i = 0; i < Points.Length; i++)
                if (m_at[i] > s0 && m_at[i] < s1)
                    points.Add(Points[i]);
            points.Add(PointAt(s1));
            BcLineString piece = (BcLineString)Clone();
            piece.Points = points.ToArray();
            piece.Closed = false;
            piece.Measure();
            return piece;
        }

        /// <summary>Offset with mitred corners.</summary>
        internal override BcLinearEl Offset(double offset)
        {
            DPoint3d[] points = new DPoint3d[Points.Length];
            for (int i = 0; i < Points.Length; i++)
            {
                // d0 is the incoming heading at point i and d1 the outgoing one. At the ends, one
                // side copies the other, so the end points move straight along the normal.
                double d0 = DirectionAt(i > 0 ? m_at[i - 1] : 0.0), d1 = DirectionAt(m_at[i]);
                if (i == 0) d0 = d1;
                if (i == Points.Length - 1) d1 = d0;
                // The point moves along the bisecting normal, by offset over the cosine of half
                // the turn, so both adjacent segments lie offset away. A 90° left turn moves the
                // corner by offset·√2.
                double half = NormalizeSigned(d1 - d0) / 2.0, mitre = offset / Math.Cos(half), n = d0 + half + Math.PI / 2.0;
                points[i] = new DPoint3d(Points[i].X + mitre * Math.Cos(n), Points[i].Y + mitre * Math.Sin(n), Points[i].Z);
            }
            BcLineString result = (BcLineString)Clone();
            result.Points = points;
            result.Measure();
            return result;
        }

        /// <summary>A line string through the stroke points of an element, offset from begin to end value.</summary>
        internal static BcLineString Stroked(BcLinearEl element, double beginOffset, double endOffset)
        {
            List<DPoint3d> points = new List<DPoint3d>();
            double length = element.Length;
            // Stroked at a fixed tolerance of 0.001. The offset changes linearly with distance,
            // from beginOffset at the start to endOffset at the end.
            foreach (double s in element.Stroke(0.001))
                points.Add(element.At(s, beginOffset + (length > 0.0 ? (endOffset - beginOffset) * s / length : 0.0)).Coordinates);
            return new BcLineString(points.ToArray(), false);
        }
    }

    internal class BcComplex : BcLinearEl
    {
        internal BcLinearEl[] Parts;
        internal bool Closed;
        double[] m_at;

        internal BcComplex(BcLinearEl[] parts, bool closed)
        {
            // Null parts are dropped here, so Parts holds only real elements.
            Parts = Array.FindAll(parts, p => p != null);
            Closed = closed;
            Measure();
        }

        void Measure()
        {
            // Part boundaries as cumulative lengths, one more entry than there are parts.
            m_at = new double[Parts.Length + 1];
            for (int i = 0; i < Parts.Length; i++)
                m_at[i + 1] = m_at[i] + Parts[i].Length;
        }

        internal override BcLinearEl Clone()
        {
            BcComplex copy = (BcComplex)MemberwiseClone();
            // Every part is cloned, so the copy can be reversed or transformed on its own.
            copy.Parts = Array.ConvertAll(Parts, p => p.Clone());
            copy.m_at = (double[])m_at.Clone();
            return copy;
        }

        internal override double Length { get { return m_at[Parts.Length]; } }

        int Part(double s)
        {
            int i = 0;
            // A linear scan that stops at the last part. Distances past the end go to the last
            // part, those before the start to the first, and a boundary distance goes to the later
            // part.
            while (i + 1 < Parts.Length && m_at[i + 1] <= s)
                i++;
            return i;
        }

        internal override DPoint3d PointAt(double s) { int i = Part(s); return Parts[i].PointAt(s - m_at[i]); }
        internal override double DirectionAt(double s) { int i = Part(s); return Parts[i].DirectionAt(s - m_at[i]); }
        internal override double CurvatureAt(double s) { int i = Part(s); return Parts[i].CurvatureAt(s - m_at[i]); }
        internal override double ZAt(double s) { int i = Part(s); return Parts[i].ZAt(s - m_at[i]); }

        internal override List<double> Vertices()
        {
            List<double> result = new List<double>();
            for (int i = 0; i < Parts.Length; i++)
                foreach (double v in Parts[i].Vertices())
                    if (result.Count == 0 || m_at[i] + v > result[result.Count - 1])
                        result.Add(m_at[i] + v);
            return result;
        }

        internal override void Reverse()
        {
            // Reverses the part order and each part, then rebuilds the boundaries.
            Array.Reverse(Parts);
            foreach (BcLinearEl p in Parts)
                p.Reverse();
            Measure();
        }

        internal override void Transform(DTransform3d t)
        {
            foreach (BcLinearEl p in Parts)
                p.Transform(t);
            Measure();
        }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            List<BcLinearEl> pieces = new List<BcLinearEl>();
            for (int i = 0; i < Parts.Length; i++)
            {
                // The first part is open toward −∞ and the last toward +∞, so a range past either
                // end extends those parts instead of being cut off.
                double lo = i == 0 ? double.NegativeInfinity : m_at[i], hi = i == Parts.Length - 1 ? double.PositiveInfinity : m_at[i + 1];
                double from = Math.Max(lo, s0), to = Math.Min(hi, s1);
                if (to > from)
                    pieces.Add(Parts[i].Partial(from - m_at[i], to - m_at[i]));
            }
            // When nothing overlaps, as for s0 equal to s1, the piece is built from the part that
            // holds s0.
            if (pieces.Count == 0)
            {
                int i = Part(s0);
                pieces.Add(Parts[i].Partial(s0 - m_at[i], s1 - m_at[i]));
            }
            BcComplex piece = (BcComplex)MemberwiseClone();
            piece.Parts = pieces.ToArray();
            piece.Closed = false;
            piece.Measure();
            return piece;
        }

        internal override BcLinearEl Offset(double offset)
        {
            BcComplex result = (BcComplex)MemberwiseClone();
            // Parts whose offset collapses (null) are left out. The remaining parts are not
            // reconnected.
            result.Parts = Array.FindAll(Array.ConvertAll(Parts, p => p.Offset(offset)), p => p != null);
            result.Measure();
            return result;
        }

        internal override bool YAtX(double x, double tol, out double y, out double slope)
        {
            y = slope = 0.0;
            // The first part whose X range holds x, within tol, gives the answer.
            foreach (BcLinearEl p in Parts)
                if (p.YAtX(x, tol, out y, out slope))
                    return true;
            return false;
        }
    }

    /// <summary>A curve interpolating points with a cubic spline (C2), with set or natural end tangents.</summary>
    internal sealed class BcBSpline : BcLinearEl
    {
        /// <summary>
        /// m_points are the interpolated points, m_derivatives their derivatives with respect to
        /// the parameter m_knots, and the two tables map parameter to plan length. m_from and m_to
        /// are the plan-length window this element covers, and m_reversed walks that window
        /// backwards.
        /// </summary>
        DPoint3d[] m_points;
        DVector3d[] m_derivatives;
        double[] m_knots, m_tableT, m_tableS;
        double m_from, m_to;
        bool m_reversed;

        internal BcBSpline(DPoint3d[] points, DPoint3d startTangent, DPoint3d endTangent, bool closed, bool chordLengthKnots, bool natural)
        {
            List<DPoint3d> list = new List<DPoint3d>(points);
            // A closed curve repeats its first point at the end when the last differs in plan. The
            // index assumes at least one point.
            if (closed && list[0].DistanceXY(ref points[points.Length - 1]) > 0.0)
                list.Add(points[0]);
            m_points = list.ToArray();
            int n = m_points.Length;
            m_knots = new double[n];
            for (int i = 1; i < n; i++)
                m_knots[i] = m_knots[i - 1] + (chordLengthKnots ? Math.Max(m_points[i - 1].Distance(ref m_points[i]), 1e-12) : 1.0);
            if (closed && n > 2)
                startTangent = endTangent = Minus(m_points[1], m_points[n - 2]);
            m_derivatives = Solve(natural, startTangent, endTangent);
            Tabulate();
            m_from = 0.0;
            m_to = m_tableS[m_tableS.Length - 1];
        }

        static DPoint3d Minus(DPoint3d a, DPoint3d b) { return new DPoint3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }

        DVector3d EndDerivative(DPoint3d tangent, int i, int j)
        {
            double m = Math.Sqrt(tangent.X * tangent.X + tangent.Y * tangent.Y + tangent.Z * tangent.Z);
            // Sizes the tangent to the average speed of the end span (chord length over knot
            // interval). With chord-length knots that speed is 1, so the derivative is the unit
            // tangent.
            double scale = m_points[i].Distance(ref m_points[j]) / Math.Abs(m_knots[j] - m_knots[i]) / m;
            return new DVector3d(tangent.X * scale, tangent.Y * scale, tangent.Z * scale);
        }

        /// <summary>Derivatives at the points from the tridiagonal system of a C2 cubic spline.</summary>
        DVector3d[] Solve(bool natural, DPoint3d startTangent, DPoint3d endTangent)
        {
            int n = m_points.Length;
            double[] a = new double[n], b = new double[n], c = new double[n];
            DVector3d[] r = new DVector3d[n];
            // A zero tangent leaves that end free, as natural does.
            bool clampStart = !natural && (startTangent.X != 0.0 || startTangent.Y != 0.0 || startTangent.Z != 0.0);
            bool clampEnd = !natural && (endTangent.X != 0.0 || endTangent.Y != 0.0 || endTangent.Z != 0.0);
            for (int i = 0; i < n; i++)
            {
                // A single point gets the identity row with a zero right side, so its derivative
                // is zero.
                if (n < 2) { b[i] = 1.0; continue; }
                if (i == 0 || i == n - 1)
                {
                    bool clamp = i == 0 ? clampStart : clampEnd;
                    int j = i == 0 ? 1 : n - 2;
                    // A free end uses 2·d0 + d1 = 3·slope, which makes the second derivative zero
                    // there. A clamped end pins the derivative to the given tangent. Two free
                    // points give d0 = d1 = slope, a straight segment.
                    b[i] = clamp ? 1.0 : 2.0;
                    if (i == 0) c[i] = clamp ? 0.0 : 1.0; else a[i] = clamp ? 0.0 : 1.0;
                    r[i] = clamp ? EndDerivative(i == 0 ? startTangent : endTangent, Math.Min(i, j), Math.Max(i, j))
                                 : Scale(Chord(Math.Min(i, j)), 3.0);
                    continue;
                }
                double h0 = m_knots[i] - m_knots[i - 1], h1 = m_knots[i + 1] - m_knots[i];
                // The interior row h1·d(i−1) + 2(h0 + h1)·d(i) + h0·d(i+1) = 3(h1·slope(i−1) +
                // h0·slope(i)) makes the second derivative continuous at point i.
                a[i] = h1; b[i] = 2.0 * (h0 + h1); c[i] = h0;
                r[i] = Add(Scale(Chord(i - 1), 3.0 * h1), Scale(Chord(i), 3.0 * h0));
            }
            // Forward elimination of the tridiagonal system, followed by back substitution (the
            // Thomas algorithm).
            for (int i = 1; i < n; i++)
            {
                double m = a[i] / b[i - 1];
                b[i] -= m * c[i - 1];
                r[i] = Add(r[i], Scale(r[i - 1], -m));
            }
            DVector3d[] d = new DVector3d[n];
            for (int i = n - 1; i >= 0; i--)
                d[i] = Scale(i + 1 < n ? Add(r[i], Scale(d[i + 1], -c[i])) : r[i], 1.0 / b[i]);
            return d;
        }

        DVector3d Chord(int i)
        {
            double h = m_knots[i + 1] - m_knots[i];
            // The slope vector of span i: its point difference over its knot interval.
            return new DVector3d((m_points[i + 1].X - m_points[i].X) / h, (m_points[i + 1].Y - m_points[i].Y) / h, (m_points[i + 1].Z - m_points[i].Z) / h);
        }

        static DVector3d Scale(DVector3d v, double k) { return new DVector3d(v.X * k, v.Y * k, v.Z * k); }
        static DVector3d Add(DVector3d v, DVector3d w) { return new DVector3d(v.X + w.X, v.Y + w.Y, v.Z + w.Z); }

        /// <summary>Point (order 0), first or second derivative at spline parameter t.</summary>
        DPoint3d Evaluate(double t, int order)
        {
            int k = 0, n = m_points.Length;
            if (n < 2)
                return order == 0 ? m_points[0] : new DPoint3d();
            // Linear scan for the span. Beyond the last knot, the last span's cubic is
            // extrapolated.
            while (k + 2 < n && m_knots[k + 1] <= t)
                k++;
            double h = m_knots[k + 1] - m_knots[k], u = (t - m_knots[k]) / h, u2 = u * u, u3 = u2 * u;
            // Cubic Hermite basis in u and its first and second derivatives with respect to t. The
            // 1/h factors are already in w for derivative orders, so hw is 1 there and h only for
            // points.
            double[] w = order == 0 ? new[] { 2 * u3 - 3 * u2 + 1, u3 - 2 * u2 + u, -2 * u3 + 3 * u2, u3 - u2 }
                       : order == 1 ? new[] { (6 * u2 - 6 * u) / h, 3 * u2 - 4 * u + 1, (-6 * u2 + 6 * u) / h, 3 * u2 - 2 * u }
                       : new[] { (12 * u - 6) / (h * h), (6 * u - 4) / h, (-12 * u + 6) / (h * h), (6 * u - 2) / h };
            DPoint3d p = m_points[k], q = m_points[k + 1];
            DVector3d dp = m_derivatives[k], dq = m_derivatives[k + 1];
            double hw = order == 0 ? h : 1.0;
            return new DPoint3d(w[0] * p.X + w[1] * hw * dp.X + w[2] * q.X + w[3] * hw * dq.X,
                                w[0] * p.Y + w[1] * hw * dp.Y + w[2] * q.Y + w[3] * hw * dq.Y,
                                w[0] * p.Z + w[1] * hw * dp.Z + w[2] * q.Z + w[3] * hw * dq.Z);
        }

        /// <summary>A table of plan length against spline parameter, 16 steps a span.</summary>
        void Tabulate()
        {
            // The steps are spread evenly over the whole parameter range, not per span, 16 times
            // the span count.
            int steps = 16 * Math.Max(1, m_points.Length - 1);
            m_tableT = new double[steps + 1];
            m_tableS = new double[steps + 1];
            double end = m_knots[m_knots.Length - 1];
            for (int i = 1; i <= steps; i++)
            {
                m_tableT[i] = end * i / steps;
                // Plan length is accumulated step by step, so Z never adds to the length.
                m_tableS[i] = m_tableS[i - 1] + PlanLength(m_tableT[i - 1], m_tableT[i]);
            }
        }

        /// <summary>
        /// Plan speed only. X and Y derivatives count; Z does not.
        /// </summary>
        double Speed(double t) { DPoint3d d = Evaluate(t, 1); return Math.Sqrt(d.X * d.X + d.Y * d.Y); }

        double PlanLength(double a, double b)
        {
            // A symmetric two-point rule about the midpoint of [a, b].
            double m = 0.5 * (a + b), c = (b - a) * 0.2886751345948129;
            return 0.5 * (b - a) * (Speed(m - c) + Speed(m + c));
        }

        /// <summary>The spline parameter at plan length S from the start of the whole spline.</summary>
        double ParameterAt(double S)
        {
            // Finds the table step holding S. The complement of a negative result is its insertion
            // index, and clamping keeps a valid step, so an S past either end extrapolates the
            // nearest step.
            int i = Array.BinarySearch(m_tableS, S);
            if (i < 0) i = ~i;
            i = Math.Max(1, Math.Min(i, m_tableS.Length - 1));
            double lo = m_tableT[i - 1];
            // A linear guess inside the table step. Four Newton steps then refine it, since plan
            // length grows at the plan speed.
            double t = lo + (m_tableT[i] - lo) * (S - m_tableS[i - 1]) / Math.Max(m_tableS[i] - m_tableS[i - 1], 1e-15);
            for (int k = 0; k < 4; k++)
                t -= (m_tableS[i - 1] + PlanLength(lo, t) - S) / Math.Max(Speed(t), 1e-12);
            return t;
        }

        /// <summary>
        /// Turns a local distance into plan length from the start of the whole spline. When
        /// reversed, it counts back from m_to.
        /// </summary>
        double Global(double s) { return m_reversed ? m_to - s : m_from + s; }

        internal override double Length { get { return m_to - m_from; } }

        internal override DPoint3d PointAt(double s) { return Evaluate(ParameterAt(Global(s)), 0); }

        internal override double DirectionAt(double s)
        {
            DPoint3d d = Evaluate(ParameterAt(Global(s)), 1);
            // When reversed, the heading turns by π because travel runs against the parameter.
            return Math.Atan2(d.Y, d.X) + (m_reversed ? Math.PI : 0.0);
        }

        internal override double CurvatureAt(double s)
        {
            double t = ParameterAt(Global(s));
            DPoint3d d1 = Evaluate(t, 1), d2 = Evaluate(t, 2);
            double v = Math.Sqrt(d1.X * d1.X + d1.Y * d1.Y);
            // Signed plan curvature (x′y″ − y′x″)/|v|³, negated when reversed.
            return (m_reversed ? -1.0 : 1.0) * (d1.X * d2.Y - d1.Y * d2.X) / Math.Max(v * v * v, 1e-15);
        }

        internal override BcLinearEl Clone()
        {
            // m_knots and the tables stay shared with the copy. Tabulate assigns new table arrays
            // instead of writing into the old ones, so a transformed clone leaves this element's
            // tables intact.
            BcBSpline copy = (BcBSpline)MemberwiseClone();
            copy.m_points = (DPoint3d[])m_points.Clone();
            copy.m_derivatives = (DVector3d[])m_derivatives.Clone();
            return copy;
        }

        internal override void Reverse() { m_reversed = !m_reversed; }

        internal override void Transform(DTransform3d t)
        {
            for (int i = 0; i < m_points.Length; i++)
            {
                // Points take the full transform. Derivatives take only the 3×3 linear part, as
                // vectors, without translation.
                m_points[i] = t.Multiply(m_points[i]);
                DVector3d d = m_derivatives[i];
                m_derivatives[i] = new DVector3d(t.M00 * d.X + t.M01 * d.Y + t.M02 * d.Z, t.M10 * d.X + t.M11 * d.Y + t.M12 * d.Z,
                                                 t.M20 * d.X + t.M21 * d.Y + t.M22 * d.Z);
            }
            // The table is rebuilt from the new geometry. The window is scaled by ScaleOf, which
            // matches the new lengths only for uniform scaling.
            double k = ScaleOf(t);
            Tabulate();
            m_from *= k;
            m_to *= k;
        }

        internal override BcLinearEl Partial(double s0, double s1)
        {
            BcBSpline piece = (BcBSpline)Clone();
            // The window is kept in whole-spline plan length and the reversed flag is kept, so the
            // piece keeps this element's direction.
            double a = Global(s0), b = Global(s1);
            piece.m_from = Math.Min(a, b);
            piece.m_to = Math.Max(a, b);
            return piece;
        }

        /// <summary>The poles of the spline as cubic Bezier spans (weights 1).</summary>
        internal List<DPoint3d> Poles()
        {
            // Each Hermite span becomes a cubic Bezier, with inner poles one third of the knot
            // interval along the end derivatives. The poles cover the whole spline in its own
            // direction, ignoring the window and reversal.
            List<DPoint3d> poles = new List<DPoint3d> { m_points[0] };
            for (int k = 0; k + 1 < m_points.Length; k++)
            {
                double h = (m_knots[k + 1] - m_knots[k]) / 3.0;
                DVector3d d0 = m_derivatives[k], d1 = m_derivatives[k + 1];
                poles.Add(new DPoint3d(m_points[k].X + h * d0.X, m_points[k].Y + h * d0.Y, m_points[k].Z + h * d0.Z));
                poles.Add(new DPoint3d(m_points[k + 1].X - h * d1.X, m_points[k + 1].Y - h * d1.Y, m_points[k + 1].Z - h * d1.Z));
                poles.Add(m_points[k + 1]);
            }
            return poles;
        }
    }
}
