/*
 * Moves point and double data between native _dPoint3d buffers and managed DPoint3d and double
 * arrays, and supplies small point and vector helpers for plane geometry. The native-to-managed
 * converters read a caller-owned buffer and copy it into new managed arrays.
 * ConvertPoints(DPoint3d[]) goes the other way and returns memory from Bstatic.bcMem_malloc. The
 * direction helpers work in radians in the XY plane: GetDVector3d turns a direction and a distance
 * into an offset, GetPointAtDistanceAndDirection adds that offset to an origin, and
 * GetVectorDirection recovers the angle.
 */
using System;
using System.Linq;
using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;

namespace Bentley.Civil.Geometry.Linear
{
    public class Helper
    {
        #region Managed <-> Unmanaged array and point conversion

        /// <summary>
        /// Converts a point.
        /// </summary>
        unsafe public static DPoint3d ConvertPoint(_dPoint3d* source)
        {
            DPoint3d point = new DPoint3d(source->x, source->y, source->z);
            return point;
        }

        /// <summary>
        /// Converts an array of unmanaged points to managed points array.
        /// </summary>
        unsafe public static DPoint3d[] ConvertPoints(_dPoint3d* sourcePtP, int nbPt)
        {
            // The source must hold at least nbPt contiguous points; a count of zero returns an
            // empty array without reading the pointer.
            DPoint3d[] ret = new DPoint3d[nbPt];

            for (int i = 0; i < nbPt; i++)
            {
                DPoint3d source = ConvertPoint(sourcePtP);
                ret[i] = source;
                // Advances by 24 bytes, the size of three doubles, so the input is read as a
                // packed x, y, z array.
                sourcePtP = (_dPoint3d*)((byte*)sourcePtP + 24);
            }
            return ret;
        }

        /// <summary>
        /// Converts a point to a native point.
        /// </summary>
        public static _dPoint3d ConvertPoint(ref DPoint3d source)
        {
            _dPoint3d point;
            point.x = source.X;
            point.y = source.Y;
            point.z = source.Z;
            return point;
        }

        /// <summary>
        /// Converts managed points to a native array, allocated with bcMem_malloc; the caller frees it.
        /// </summary>
        unsafe public static _dPoint3d* ConvertPoints(DPoint3d[] points)
        {
            // The size is the count times the struct size, so an empty input requests zero bytes,
            // and a null array throws before any allocation.
            _dPoint3d* ret = (_dPoint3d*)Bstatic.bcMem_malloc((uint)(points.Length * sizeof(_dPoint3d)));
            for (int i = 0; i < points.Length; i++)
                ret[i] = ConvertPoint(ref points[i]);
            return ret;
        }

        /// <summary>
        /// Converts an double array of given length from unmanaged to managed.
        /// </summary>
        unsafe public static double[] ConvertDoubleArray(double* doubleArray, int length)
        {
            double[] ret = new double[length];
            for (int i = 0; i < length; i++)
                ret[i] = *(doubleArray + i);
            return ret;
        }

        #endregion

        public static DVector3d Minus(DVector3d v1, DVector3d v2)
        {
            DVector3d v_ret = new DVector3d(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z);
            return v_ret;
        }

        /// <summary>
        /// Subtracts component by component and returns the difference as a point rather than a
        /// vector; for example, (5,3,1) minus (2,1,1) gives (3,2,0).
        /// </summary>
        public static DPoint3d Minus(DPoint3d p1, DPoint3d p2)
        {
            DPoint3d p_ret = new DPoint3d();
            p_ret.X = p1.X - p2.X;
            p_ret.Y = p1.Y - p2.Y;
            p_ret.Z = p1.Z - p2.Z;
            return p_ret;
        }

        public static DVector3d Sum(DVector3d v1, DVector3d v2)
        {
            DVector3d v_ret = new DVector3d(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
            return v_ret;
        }

        public static DPoint3d Sum(DPoint3d p1, DPoint3d p2)
        {
            DPoint3d p_ret = new DPoint3d();
            p_ret.X = p1.X + p2.X;
            p_ret.Y = p1.Y + p2.Y;
            p_ret.Z = p1.Z + p2.Z;
            return p_ret;
        }

        public static DPoint3d GetPointAtDistanceAndDirection(DPoint3d origin, DVector3d offsetVector)
        {
            return DPoint3d.FromSumOf(ref origin, ref offsetVector);
        }

        /// <summary>
        /// Direction is in radians, measured from the X axis; for origin (1,1,0), direction π/2 and
        /// distance 5, the offset is (0,5,0) and the result is (1,6,0), up to rounding of the
        /// cosine.
        /// </summary>
        public static DPoint3d GetPointAtDistanceAndDirection(DPoint3d origin, double direction, double distance)
        {
            DVector3d offset = Helper.GetDVector3d(direction, distance);
            // Wraps the offset as a point so that the point overload of Sum can add it to the
            // origin.
            DPoint3d pSource = new DPoint3d(ref offset);

            return Sum(origin, pSource);
        }

        public static DVector3d Product(DVector3d v1, double scaleValue)
        {
            DVector3d v_ret = new DVector3d(v1.X * scaleValue, v1.Y * scaleValue, v1.Z * scaleValue);
            return v_ret;
        }

        public static DVector3d GetDVector3d(double direction, double distance)
        {
            DVector3d v_ret;

            double x = Math.Cos(direction) * distance;
            double y = Math.Sin(direction) * distance;

            v_ret = new DVector3d(x, y, 0.0);
            return v_ret;
        }

        public static double GetVectorDirection(DVector3d vector)
        {
            // Atan2 gives the angle of the XY projection and ignores Z; for (0,-1,0) it returns
            // -π/2, which is then passed through BCMath.NormalizeAngle.
            double dirRadian = Math.Atan2(vector.Y, vector.X);
            return BCMath.NormalizeAngle(dirRadian);
        }

    }
}
