/*
 * A mutable 3D point or vector value with public fields, used throughout the XYZ code for both
 * positions and directions. Arithmetic operators build new values. Equality compares each
 * component within MathEx.ZERO through CloseTo, so == and Equals are tolerance tests rather than
 * exact ones. The rotation helpers take their angles in degrees.
 */
using System;
namespace MathExtensions.XYZ {
    public struct xyz : Ixyz {
        public double x;
        public double y;
        public double z;
        double Ixyz.x { get => x; set => x = value; }
        double Ixyz.y { get => y; set => y = value; }
        double Ixyz.z { get => z; set => z = value; }
        public static readonly xyz ZERO = new xyz(0, 0);
        public static readonly xyz UNITARY_X = new xyz(1, 0, 0);
        public static readonly xyz UNITARY_Y = new xyz(0, 1, 0);
        public static readonly xyz UNITARY_Z = new xyz(0, 0, 1);

        /// <summary>
        /// Points built from two coordinates lie in the z = 0 plane.
        /// </summary>
        public xyz(double x, double y) {
            this.x = x;
            this.y = y;
            this.z = 0;
        }
        public xyz(double x, double y, double z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public xyz Inverted() {
            return ((-1) * this);
        }
        /// <summary>
        /// A zero-length vector comes back as ZERO, which is what AxisBuilder.Create relies on to
        /// detect degenerate input.
        /// </summary>
        public xyz Normalized() {
            double t = Length();
            if (MathEx.IsZero(t)) return ZERO; //Divide by zero exception!
            return ((1 / t) * this);
        }
        /// <summary>
        /// Counterclockwise rotation in the XY plane, with z kept. Example: (1, 0, 0) at 90 degrees
        /// gives about (0, 1, 0), with a rounding residue near 1e-16 in x.
        /// </summary>
        public xyz RotatedAboutZ(double CosA, double SinA) {
            return new xyz(x * CosA - y * SinA, x * SinA + y * CosA, z);
        }
        public xyz RotatedAboutZ(double Angle) {
            double SinA = Math.Sin(Angle * Math.PI / 180), CosA = Math.Cos(Angle * Math.PI / 180);
            return RotatedAboutZ(CosA, SinA);
        }
        /// <summary>
        /// For positive angles this turns x toward negative z. Example: (1, 0, 0) at 90 degrees
        /// gives about (0, 0, -1).
        /// </summary>
        public xyz RotatedAboutY(double CosA, double SinA) {
            return new xyz(x * CosA + z * SinA, y, z * CosA - x * SinA);
        }
        public xyz RotatedAboutY(double Angle) {
            double SinA = Math.Sin(Angle * Math.PI / 180), CosA = Math.Cos(Angle * Math.PI / 180);
            return RotatedAboutY(CosA, SinA);
        }
        public double Length() {
            return Math.Sqrt(x * x + y * y + z * z);
        }
        public double DistanceToPoint(xyz Point) {
            return (this - Point).Length();
        }
        /// <summary>
        /// The distance is measured in the XY plane. n is v turned a quarter turn with z = 0, and
        /// the foot of the perpendicular is where MathXYZ.CoplanarIntersection meets the line
        /// through this point along n. Returns 0 if no intersection is reported. Example: line
        /// (0,0)-(2,0) and point (1,3) give n = (0,2), foot (1,0) and distance 3.
        /// </summary>
        public double DistanceToLine(xyz L1, xyz L2) {
            xyz v, n, P;
            v = L2 - L1;
            n = new xyz(-v.y, v.x);
            xyz Intersection;
            if(MathXYZ.CoplanarIntersection(L1, L2, this, this + n, out Intersection))
            {
                return Intersection.DistanceToPoint(this);
            }
            return 0;
        }
        public double DotBy(xyz Point) {
            return (x * Point.x + y * Point.y + z * Point.z);
        }
        /* we asume that if Point1 and Point2 are not opposite, then, Cos(Alfa) > 0 */
        public bool OppositeTo(xyz Point) {
            // Zero-length vectors are never opposite. Otherwise the result is false as soon as one
            // component is nonzero in both with the same sign, and true otherwise. So (1, 0, 0)
            // and (-1, 5, 0) are opposite, and so are (1, 0, 0) and (0, 1, 0), which share no
            // nonzero component.
            if (Length() < MathEx.ZERO | Point.Length() < MathEx.ZERO) {
                return false;
            }
            if (Math.Abs(x) > MathEx.ZERO & Math.Abs(Point.x) > MathEx.ZERO && Math.Sign(x) == Math.Sign(Point.x)) return false;
            if (Math.Abs(y) > MathEx.ZERO & Math.Abs(Point.y) > MathEx.ZERO && Math.Sign(y) == Math.Sign(Point.y)) return false;
            if (Math.Abs(z) > MathEx.ZERO & Math.Abs(Point.z) > MathEx.ZERO && Math.Sign(z) == Math.Sign(Point.z)) return false;
            return true;
        }
        /// <summary>
        /// This is a per-component box test, not a Euclidean distance, with MathEx.ZERO added to
        /// Tolerance. == and Equals pass MathEx.ZERO as Tolerance, so each component may differ by
        /// up to twice that.
        /// </summary>
        public bool CloseTo(xyz Point, double Tolerance) {
            xyz T = (this - Point);
            return ((Math.Abs(T.x) <= MathEx.ZERO + Tolerance) && (Math.Abs(T.y) <= MathEx.ZERO + Tolerance) && (Math.Abs(T.z) <= MathEx.ZERO + Tolerance));
        }
        /// <summary>
        /// Right-handed cross product: UNITARY_X × UNITARY_Y = UNITARY_Z.
        /// </summary>
        public xyz CrossBy(xyz Point) {
            return new xyz(y * Point.z - z * Point.y, z * Point.x - x * Point.z, x * Point.y - y * Point.x);
        }
        public xyz CrossByU(xyz Point) {
            return CrossBy(Point).Normalized();
        }
        public xyz DifferenceU(xyz Point) {
            return (this - Point).Normalized();
        }
        /// <summary>
        /// Normalized under the callers' name.
        /// </summary>
        public xyz Unitary() {
            return Normalized();
        }
        /// <summary>
        /// DifferenceU under the callers' name: the unit vector from Point to this point.
        /// </summary>
        public xyz SubtractU(xyz Point) {
            return DifferenceU(Point);
        }
        public xyz MiddlePoint(xyz Point) {
            return 0.5 * (this + Point);
        }
        public override bool Equals(object Point) {
            return Point is xyz && CloseTo((xyz)Point, MathEx.ZERO);
        }
        /// <summary>
        /// XOR of the coordinates truncated toward zero, so points with the same integer parts
        /// share a hash.
        /// </summary>
        public override int GetHashCode() {
            return (int)(Math.Truncate(x)) ^ (int)(Math.Truncate(y)) ^ (int)(Math.Truncate(z));
        }
        public static xyz operator +(xyz Point1, xyz Point2) {
            return new xyz(Point1.x + Point2.x, Point1.y + Point2.y, Point1.z + Point2.z);
        }
        public static xyz operator -(xyz Point1, xyz Point2) {
            return new xyz(Point1.x - Point2.x, Point1.y - Point2.y, Point1.z - Point2.z);
        }
        /// <summary>
        /// Only scalar-on-the-left multiplication is defined, as used in (1 / t) * this above.
        /// </summary>
        public static xyz operator *(double Scalar, xyz Point) {
            return new xyz(Scalar * Point.x, Scalar * Point.y, Scalar * Point.z);
        }
        public static bool operator ==(xyz Point1, xyz Point2) {
            return Point1.CloseTo(Point2, MathEx.ZERO);
        }
        public static bool operator !=(xyz Point1, xyz Point2) {
            return !Point1.CloseTo(Point2, MathEx.ZERO);
        }
        /// <summary>
        /// The doubles are formatted with the current culture.
        /// </summary>
        public override string ToString()
        {
            return $"({x}, {y}, {z})";
        }
    }
}
