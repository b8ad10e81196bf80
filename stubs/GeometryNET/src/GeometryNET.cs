// Stand-in for the outside Bentley geometry library's .NET types (namespace Bentley.GeometryNET) that the connection
// parts (030, 034, 035, 058) use, written from their callers: points, vectors, angles, rays, segments, 3x3 matrices
// and transforms, with the members they call. Angles are held in radians.
using System;

namespace Bentley.GeometryNET
{
    /// <summary>An angle, kept in radians.</summary>
    public struct Angle
    {
        private Angle(double radians)
        {
            Radians = radians;
        }

        public double Radians { get; }

        public double Degrees
        {
            get { return Radians * 180.0 / Math.PI; }
        }

        public static Angle PI
        {
            get { return new Angle(Math.PI); }
        }

        public static Angle FromDegrees(double degrees)
        {
            return new Angle(degrees * Math.PI / 180.0);
        }

        /// <summary>The angle of the direction (x, y) from the x axis, in (-pi, pi].</summary>
        public static Angle Atan2(double y, double x)
        {
            return new Angle(Math.Atan2(y, x));
        }

        public static Angle operator +(Angle a, Angle b) { return new Angle(a.Radians + b.Radians); }
        public static Angle operator -(Angle a, Angle b) { return new Angle(a.Radians - b.Radians); }
        public static Angle operator -(Angle a) { return new Angle(-a.Radians); }
        public static Angle operator *(Angle a, double f) { return new Angle(a.Radians * f); }
        public static Angle operator *(double f, Angle a) { return new Angle(a.Radians * f); }
    }

    /// <summary>A point of the plane.</summary>
    public struct DPoint2d
    {
        public DPoint2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }

        public static DPoint2d Zero
        {
            get { return new DPoint2d(0, 0); }
        }

        public static DPoint2d FromXY(double x, double y)
        {
            return new DPoint2d(x, y);
        }

        /// <summary>The point of the xy plane (z = 0).</summary>
        public static implicit operator DPoint3d(DPoint2d p)
        {
            return new DPoint3d(p.X, p.Y, 0);
        }
    }

    /// <summary>A vector of the plane.</summary>
    public struct DVector2d
    {
        public DVector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }

        public static DVector2d Zero
        {
            get { return new DVector2d(0, 0); }
        }

        public static DVector2d FromXY(double x, double y)
        {
            return new DVector2d(x, y);
        }
    }

    /// <summary>A point in space.</summary>
    public struct DPoint3d
    {
        public DPoint3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public static DPoint3d Zero
        {
            get { return new DPoint3d(0, 0, 0); }
        }

        public static DPoint3d FromXY(double x, double y)
        {
            return new DPoint3d(x, y, 0);
        }

        public static DPoint3d FromXYZ(double x, double y, double z)
        {
            return new DPoint3d(x, y, z);
        }

        /// <summary>The distance from the origin.</summary>
        public double Magnitude
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        public double Distance(DPoint3d other)
        {
            return (other - this).Magnitude;
        }

        /// <summary>The distance of the points' projections on the xy plane.</summary>
        public double DistanceXY(DPoint3d other)
        {
            double dx = other.X - X, dy = other.Y - Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        public static DVector3d operator -(DPoint3d a, DPoint3d b) { return new DVector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static DPoint3d operator +(DPoint3d p, DVector3d v) { return new DPoint3d(p.X + v.X, p.Y + v.Y, p.Z + v.Z); }
        public static DPoint3d operator -(DPoint3d p, DVector3d v) { return new DPoint3d(p.X - v.X, p.Y - v.Y, p.Z - v.Z); }
    }

    /// <summary>A vector in space.</summary>
    public struct DVector3d
    {
        public DVector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public static DVector3d Zero { get { return new DVector3d(0, 0, 0); } }
        public static DVector3d UnitX { get { return new DVector3d(1, 0, 0); } }
        public static DVector3d UnitY { get { return new DVector3d(0, 1, 0); } }
        public static DVector3d UnitZ { get { return new DVector3d(0, 0, 1); } }

        public static DVector3d FromXY(double x, double y)
        {
            return new DVector3d(x, y, 0);
        }

        public static DVector3d FromXYZ(double x, double y, double z)
        {
            return new DVector3d(x, y, z);
        }

        public double Magnitude
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        /// <summary>The vector scaled to unit length; a zero vector stays zero.</summary>
        public DVector3d Normalize()
        {
            double m = Magnitude;
            return m > 0 ? this * (1.0 / m) : this;
        }

        /// <summary>Scales to unit length and returns the length it had; a zero vector stays zero.</summary>
        public double NormalizeInPlace()
        {
            double m = Magnitude;
            this = Normalize();
            return m;
        }

        public double DotProduct(DVector3d v)
        {
            return X * v.X + Y * v.Y + Z * v.Z;
        }

        public DVector3d CrossProduct(DVector3d v)
        {
            return new DVector3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);
        }

        /// <summary>The vector turned counterclockwise about the z axis by the angle.</summary>
        public DVector3d RotateXY(Angle angle)
        {
            double c = Math.Cos(angle.Radians), s = Math.Sin(angle.Radians);
            return new DVector3d(c * X - s * Y, s * X + c * Y, Z);
        }

        public static DVector3d operator +(DVector3d a, DVector3d b) { return new DVector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static DVector3d operator -(DVector3d a, DVector3d b) { return new DVector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static DVector3d operator -(DVector3d a) { return new DVector3d(-a.X, -a.Y, -a.Z); }
        public static DVector3d operator *(DVector3d a, double f) { return new DVector3d(a.X * f, a.Y * f, a.Z * f); }
        public static DVector3d operator *(double f, DVector3d a) { return a * f; }

        /// <summary>The point at the vector's end from the origin.</summary>
        public static implicit operator DPoint3d(DVector3d v)
        {
            return new DPoint3d(v.X, v.Y, v.Z);
        }
    }

    /// <summary>A 3x3 matrix, kept by rows; it acts on column vectors (M * v).</summary>
    public struct DMatrix3d
    {
        private readonly double m00, m01, m02, m10, m11, m12, m20, m21, m22;

        private DMatrix3d(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22)
        {
            m00 = a00; m01 = a01; m02 = a02;
            m10 = a10; m11 = a11; m12 = a12;
            m20 = a20; m21 = a21; m22 = a22;
        }

        public static DMatrix3d Identity
        {
            get { return new DMatrix3d(1, 0, 0, 0, 1, 0, 0, 0, 1); }
        }

        public static DMatrix3d FromColumns(DVector3d x, DVector3d y, DVector3d z)
        {
            return new DMatrix3d(x.X, y.X, z.X, x.Y, y.Y, z.Y, x.Z, y.Z, z.Z);
        }

        /// <summary>The rotation by the angle about the axis of the index: 0 x, 1 y, 2 z.</summary>
        public static DMatrix3d Rotation(int axisIndex, Angle angle)
        {
            double c = Math.Cos(angle.Radians), s = Math.Sin(angle.Radians);
            switch (((axisIndex % 3) + 3) % 3)
            {
                case 0: return new DMatrix3d(1, 0, 0, 0, c, -s, 0, s, c);
                case 1: return new DMatrix3d(c, 0, s, 0, 1, 0, -s, 0, c);
                default: return new DMatrix3d(c, -s, 0, s, c, 0, 0, 0, 1);
            }
        }

        /// <summary>The rotation about the z axis.</summary>
        public static DMatrix3d XYRotation(Angle angle)
        {
            return Rotation(2, angle);
        }

        /// <summary>
        /// The right-handed orthonormal frame whose z column is along zVector and whose x column is
        /// xVector made perpendicular to it; false when either is zero or they are parallel.
        /// </summary>
        public static bool TryOrthogonalFrameFromZXVectors(DVector3d zVector, DVector3d xVector, out DMatrix3d matrix)
        {
            DVector3d z = zVector.Normalize();
            DVector3d x = (xVector - z * xVector.DotProduct(z)).Normalize();
            if (z.Magnitude == 0 || x.Magnitude < 1e-12)
            {
                matrix = Identity;
                return false;
            }
            matrix = FromColumns(x, z.CrossProduct(x), z);
            return true;
        }

        public DVector3d ColumnX { get { return new DVector3d(m00, m10, m20); } }
        public DVector3d ColumnY { get { return new DVector3d(m01, m11, m21); } }
        public DVector3d ColumnZ { get { return new DVector3d(m02, m12, m22); } }

        public DMatrix3d Transpose()
        {
            return new DMatrix3d(m00, m10, m20, m01, m11, m21, m02, m12, m22);
        }

        public static DMatrix3d operator *(DMatrix3d a, DMatrix3d b)
        {
            return FromColumns(a * b.ColumnX, a * b.ColumnY, a * b.ColumnZ);
        }

        public static DVector3d operator *(DMatrix3d m, DVector3d v)
        {
            return new DVector3d(m.m00 * v.X + m.m01 * v.Y + m.m02 * v.Z,
                                 m.m10 * v.X + m.m11 * v.Y + m.m12 * v.Z,
                                 m.m20 * v.X + m.m21 * v.Y + m.m22 * v.Z);
        }

        /// <summary>The row vector times the matrix (the transposed matrix times the vector).</summary>
        public static DVector3d operator *(DVector3d v, DMatrix3d m)
        {
            return m.Transpose() * v;
        }
    }

    /// <summary>A transform by a matrix about the origin.</summary>
    public struct DTransform3d
    {
        public DTransform3d(DMatrix3d matrix)
        {
            Matrix = matrix;
        }

        public DMatrix3d Matrix { get; }

        public DVector3d ColumnX { get { return Matrix.ColumnX; } }
        public DVector3d ColumnY { get { return Matrix.ColumnY; } }
        public DVector3d ColumnZ { get { return Matrix.ColumnZ; } }

        public static DPoint3d operator *(DTransform3d t, DPoint3d p)
        {
            return t.Matrix * (p - DPoint3d.Zero);
        }

        public static DVector3d operator *(DTransform3d t, DVector3d v)
        {
            return t.Matrix * v;
        }
    }

    /// <summary>A line through an origin along a direction; fraction 1 is origin plus direction.</summary>
    public struct DRay3d
    {
        public DRay3d(DPoint3d origin, DVector3d direction)
        {
            Origin = origin;
            Direction = direction;
        }

        public DPoint3d Origin { get; }

        public DVector3d Direction { get; }

        public DVector3d NormalizedDirection
        {
            get { return Direction.Normalize(); }
        }

        public static DRay3d FromOriginAndDirection(DPoint3d origin, DVector3d direction)
        {
            return new DRay3d(origin, direction);
        }

        /// <summary>A ray of the xy plane from (x, y) along (dx, dy).</summary>
        public static DRay3d FromOriginAndDirection(double x, double y, double dx, double dy)
        {
            return new DRay3d(DPoint3d.FromXY(x, y), DVector3d.FromXY(dx, dy));
        }

        public static DRay3d FromOriginAndTarget(DPoint3d origin, DPoint3d target)
        {
            return new DRay3d(origin, target - origin);
        }

        public DPoint3d PointAtFraction(double fraction)
        {
            return Origin + Direction * fraction;
        }

        /// <summary>
        /// Where the two rays cross in the xy plane: the fraction and point along each; false when
        /// they are parallel.
        /// </summary>
        public static bool IntersectXY(DRay3d rayA, DRay3d rayB, out double fractionA, out DPoint3d pointA, out double fractionB, out DPoint3d pointB)
        {
            DVector3d a = rayA.Direction, b = rayB.Direction, d = rayB.Origin - rayA.Origin;
            double cross = a.X * b.Y - a.Y * b.X;
            if (Math.Abs(cross) < 1e-12 * (a.Magnitude * b.Magnitude))
            {
                fractionA = fractionB = 0;
                pointA = rayA.Origin;
                pointB = rayB.Origin;
                return false;
            }
            fractionA = (d.X * b.Y - d.Y * b.X) / cross;
            fractionB = (d.X * a.Y - d.Y * a.X) / cross;
            pointA = rayA.PointAtFraction(fractionA);
            pointB = rayB.PointAtFraction(fractionB);
            return true;
        }
    }

    /// <summary>The segment from a start point to an end point.</summary>
    public struct DSegment3d
    {
        public DSegment3d(DPoint3d startPoint, DPoint3d endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public DPoint3d StartPoint { get; }

        public DPoint3d EndPoint { get; }

        /// <summary>The vector from start to end.</summary>
        public DVector3d Extent
        {
            get { return EndPoint - StartPoint; }
        }

        public double Length
        {
            get { return Extent.Magnitude; }
        }

        public DPoint3d PointAtFraction(double fraction)
        {
            return StartPoint + Extent * fraction;
        }
    }
}
