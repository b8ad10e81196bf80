// Stand-in for the outside Bentley geometry library's value types (namespace Bentley.Geometry), written from
// the callers in the civil parts (005-013, 020): points, vectors, ranges and a scaling transform, with the
// members they use. x/y/z are the X/Y/Z fields under their lower-case names.
using System;
using System.Runtime.InteropServices;

namespace Bentley.Geometry
{
    /// <summary>
    /// Plain sequential-layout value structs in which the lower-case x/y/z properties only read and
    /// write the public fields. The arithmetic is direct: distances come from summed squared
    /// differences, FromSumOf adds componentwise, and Multiply applies the matrix rows and then
    /// adds Translation. DRange3d.FromPoints sets both corners from the first point and widens them
    /// per axis with each later one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DPoint3d
    {
        public double X;
        public double Y;
        public double Z;
        public double x { get { return X; } set { X = value; } }
        public double y { get { return Y; } set { Y = value; } }
        public double z { get { return Z; } set { Z = value; } }

        public DPoint3d(double ax, double ay, double az) : this() { X = ax; Y = ay; Z = az; }
        public DPoint3d(double ax, double ay) : this(ax, ay, 0.0) { }
        public DPoint3d(ref DVector3d v) : this(v.X, v.Y, v.Z) { }

        public static DPoint3d FromSumOf(ref DPoint3d origin, ref DVector3d vector)
        {
            return new DPoint3d(origin.X + vector.X, origin.Y + vector.Y, origin.Z + vector.Z);
        }

        public double Distance(ref DPoint3d other)
        {
            double dz = Z - other.Z;
            return Math.Sqrt(DistanceSquaredXY(ref other) + dz * dz);
        }

        public double DistanceXY(ref DPoint3d other)
        {
            return Math.Sqrt(DistanceSquaredXY(ref other));
        }

        double DistanceSquaredXY(ref DPoint3d other)
        {
            double dx = X - other.X, dy = Y - other.Y;
            return dx * dx + dy * dy;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DVector3d
    {
        public double X;
        public double Y;
        public double Z;
        public double x { get { return X; } set { X = value; } }
        public double y { get { return Y; } set { Y = value; } }
        public double z { get { return Z; } set { Z = value; } }

        public DVector3d(double ax, double ay, double az) : this() { X = ax; Y = ay; Z = az; }
        public DVector3d(double ax, double ay) : this(ax, ay, 0.0) { }
        public DVector3d(ref DPoint3d p) : this(p.X, p.Y, p.Z) { }
        /// <summary>The vector from start to end.</summary>
        public DVector3d(ref DPoint3d start, ref DPoint3d end) : this(end.X - start.X, end.Y - start.Y, end.Z - start.Z) { }

        public double Magnitude
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        /// <summary>Scales to unit length and returns the length it had; a zero vector stays zero.</summary>
        public double NormalizeInPlace()
        {
            double m = Magnitude;
            if (m > 0.0)
            {
                X /= m; Y /= m; Z /= m;
            }
            return m;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DPoint2d
    {
        public double X;
        public double Y;
        public double x { get { return X; } set { X = value; } }
        public double y { get { return Y; } set { Y = value; } }
    }

    public struct DRange3d
    {
        public DPoint3d Low;
        public DPoint3d High;

        /// <summary>The smallest range holding all the points.</summary>
        public static DRange3d FromPoints(params DPoint3d[] points)
        {
            DRange3d r = new DRange3d();
            for (int i = 0; i < points.Length; i++)
            {
                DPoint3d p = points[i];
                if (i == 0)
                {
                    r.Low = p; r.High = p;
                    continue;
                }
                r.Low = new DPoint3d(Math.Min(r.Low.X, p.X), Math.Min(r.Low.Y, p.Y), Math.Min(r.Low.Z, p.Z));
                r.High = new DPoint3d(Math.Max(r.High.X, p.X), Math.Max(r.High.Y, p.Y), Math.Max(r.High.Z, p.Z));
            }
            return r;
        }
    }

    /// <summary>An affine transform: a 3x3 matrix (rows) and a translation.</summary>
    public struct DTransform3d
    {
        public double M00, M01, M02, M10, M11, M12, M20, M21, M22;
        public DVector3d Translation;

        /// <summary>A uniform scaling about the origin.</summary>
        public DTransform3d(double scale) : this()
        {
            M00 = M11 = M22 = scale;
        }

        public DPoint3d Multiply(DPoint3d p)
        {
            return new DPoint3d(M00 * p.X + M01 * p.Y + M02 * p.Z + Translation.X,
                                M10 * p.X + M11 * p.Y + M12 * p.Z + Translation.Y,
                                M20 * p.X + M21 * p.Y + M22 * p.Z + Translation.Z);
        }
    }
}
