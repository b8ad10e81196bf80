/*
 * Each builder reduces its input to three points and passes them to Create(Point1, Point2,
 * Point3). That method orthonormalizes them into an Axis at Point1, with x toward Point2 and the
 * third point fixing the plane. The point-cloud overload fits a plane by least squares, trying z,
 * then y, then x as the dependent coordinate. It keeps a fit only if every point lies within
 * Tolerance of that plane in local coordinates. ChangeNormAxisToY is passed through as
 * InvertAxisY, which puts the plane normal on the local y axis instead of z.
 */
using System;
namespace MathExtensions.XYZ {
    /// <summary>
    /// Builds Axis frames from points, lines and least-squares plane fits. Methods return null
    /// when the input cannot define a frame.
    /// </summary>
    public static class AxisBuilder {
        /// <summary>
        /// Checks the coordinate that measures distance from the fitted plane: y when the normal
        /// was put on the local y axis, z otherwise. Any point at Tolerance or beyond rejects the
        /// fit.
        /// </summary>
        private static bool AreValidPoints(xyz[] Points, double Tolerance, bool ChangeNormAxisToY) {
            for (int i = 0; i < Points.Length; i++) {
                if (ChangeNormAxisToY && Math.Abs(Points[i].y) >= Tolerance) {
                    return false;
                } else if (!ChangeNormAxisToY && Math.Abs(Points[i].z) >= Tolerance) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accumulates the sums of coordinates, squares and cross products that make up the
        /// least-squares normal equations.
        /// </summary>
        private static void CalculateSums(xyz[] Points, out xyz Sum, out xyz Sum2, out double SumXY, out double SumXZ, out double SumYZ) {
            Sum = new xyz(0, 0);
            Sum2 = new xyz(0, 0);
            SumXY = 0;
            SumXZ = 0;
            SumYZ = 0;
            for (int i = 0; i < Points.Length; i++) {
                Sum += Points[i];
                Sum2.x += Points[i].x * Points[i].x;
                Sum2.y += Points[i].y * Points[i].y;
                Sum2.z += Points[i].z * Points[i].z;
                SumXY += Points[i].x * Points[i].y;
                SumXZ += Points[i].x * Points[i].z;
                SumYZ += Points[i].y * Points[i].z;
            }
        }

        /// <summary>
        /// a is the unit vector toward Point2, and d is the part of Point3 - Point1 orthogonal to
        /// a, normalized. The normal is b = a × d, which has length 1 unless a or d came back as
        /// ZERO from Normalized. That happens for coincident or collinear points and gives null.
        /// Example: (0,0,0), (2,0,0), (1,3,0) give a = (1,0,0), Lambda = 1, d = (0,1,0) and b =
        /// (0,0,1). With InvertAxisY the axes become (1,0,0), (0,0,1), (0,-1,0).
        /// </summary>
        public static Axis Create(xyz Point1, xyz Point2, xyz Point3, bool InvertAxisY = false) {
            double Lambda;
            xyz a, c, d, b;
            a = Point2.DifferenceU(Point1);
            c = Point3 - Point1;
            Lambda = c.x * a.x + c.y * a.y + c.z * a.z;
            d = c.DifferenceU(Lambda * a);
            b = a.CrossBy(d);
            if (b.Length() < 1 - MathEx.ZERO) {
                return null;
            } else if (InvertAxisY) {
                return new Axis(a, b, d.Inverted(), Point1);
            } else {
                return new Axis(a, d, b, Point1);
            }
        }

        public static Axis Create(xyz[] Points, double Tolerance, bool ChangeNormAxisToY) {
            xyz Sum, Sum2;
            double SumXY, SumXZ, SumYZ;
            Axis Axis = null;
            if (Points.Length == 3)
            {
                if (ChangeNormAxisToY)
                    AxisBuilder.Create(Points[0], Points[1], Points[2], true);
                else
                    AxisBuilder.Create(Points[0], Points[1], Points[2], false);
            }
            // The first fit is z = B0 + B1·x + B2·y, with A and b as its normal equations.
            // Example: (0,0,1), (1,0,1), (0,1,1) give A rows (3,1,1), (1,1,0), (1,0,1) and b =
            // (3,1,1). This is solved by B0 = 1 and B1 = B2 = 0, the plane z = 1.
            CalculateSums(Points, out Sum, out Sum2, out SumXY, out SumXZ, out SumYZ);
            double[,] A = new double[3, 3];
            double[] b = new double[3];
            A[0, 0] = Points.Length;
            A[0, 1] = Sum.x;
            A[0, 2] = Sum.y;
            A[1, 0] = Sum.x;
            A[1, 1] = Sum2.x;
            A[1, 2] = SumXY;
            A[2, 0] = Sum.y;
            A[2, 1] = SumXY;
            A[2, 2] = Sum2.y;
            b[0] = Sum.z;
            b[1] = SumXZ;
            b[2] = SumYZ;
            // The solver overwrites b with the coefficients, and the returned bool decides whether
            // this fit is used.
            bool resolv = Matrixes.SolverGaussPivot(ref A, ref b);
            double B0, B1, B2;
            B0 = b[0];
            B1 = b[1];
            B2 = b[2];
            if (resolv) {
                xyz o, P1, P2;
                // The frame is centred on the point that MathXYZ.Average returns. P1 and P2 lie on
                // the fitted plane one unit along x and one unit along y from that point, so
                // Create gets two in-plane directions.
                xyz Average = MathXYZ.Average(Points);
                o.x = Average.x;
                o.y = Average.y;
                o.z = Average.z;
                P1.x = Average.x + 1;
                P1.y = Average.y;
                P1.z = B0 + B1 * P1.x + B2 * P1.y;
                P2.x = Average.x;
                P2.y = Average.y + 1;
                P2.z = B0 + B1 * P2.x + B2 * P2.y;
                if (ChangeNormAxisToY)
                    Axis = AxisBuilder.Create(o, P1, P2, true);
                else
                    Axis = AxisBuilder.Create(o, P1, P2, false);
                // A fit is rejected if Create fails or any point's plane-distance coordinate
                // reaches Tolerance. resolv is then cleared so the next fit runs.
                if (Axis == null || !AreValidPoints(Axis.ToLocal(Points), Tolerance, ChangeNormAxisToY))
                {
                    Axis = null;
                    resolv = false;
                }
            }
            // The second fit is y = B0 + B1·x + B2·z. A plane such as x = 0 makes every x sum
            // zero, so row 1 of A is zero both in the first system and in this one. Neither system
            // then has a unique solution, and only the third fit below describes that plane.
            if (!resolv)
            {
                A[0, 0] = Points.Length;
                A[0, 1] = Sum.x;
                A[0, 2] = Sum.z;
                A[1, 0] = Sum.x;
                A[1, 1] = Sum2.x;
                A[1, 2] = SumXZ;
                A[2, 0] = Sum.z;
                A[2, 1] = SumXZ;
                A[2, 2] = Sum2.z;
                b[0] = Sum.y;
                b[1] = SumXY;
                b[2] = SumYZ;
                resolv = Matrixes.SolverGaussPivot(ref A, ref b);
                B0 = b[0];
                B1 = b[1];
                B2 = b[2];
                if (resolv)
                {
                    xyz o, P1, P2;
                    xyz Average = MathXYZ.Average(Points);
                    o.x = Average.x;
                    o.y = Average.y;
                    o.z = Average.z;

                    // Same construction with z in place of y: P1 steps in x and P2 steps in z.
                    P1.x = Average.x + 1;
                    P1.z = Average.z;
                    P1.y = B0 + B1 * P1.x + B2 * P1.z;

                    P2.x = Average.x;
                    P2.z = Average.z + 1;
                    P2.y = B0 + B1 * P2.x + B2 * P2.z;

                    if (ChangeNormAxisToY)
                        Axis = AxisBuilder.Create(o, P1, P2, true);
                    else
                        Axis = AxisBuilder.Create(o, P1, P2, false);
                    if (Axis == null || !AreValidPoints(Axis.ToLocal(Points), Tolerance, ChangeNormAxisToY))
                    {
                        Axis = null;
                        resolv = false;
                    }
                }
            }

            // The third fit is x = B0 + B1·y + B2·z. Its frame is returned without the
            // AreValidPoints check.
            if (!resolv)
            {
                A[0, 0] = Points.Length;
                A[0, 1] = Sum.y;
                A[0, 2] = Sum.z;
                A[1, 0] = Sum.y;
                A[1, 1] = Sum2.y;
                A[1, 2] = SumYZ;
                A[2, 0] = Sum.z;
                A[2, 1] = SumYZ;
                A[2, 2] = Sum2.z;
                b[0] = Sum.x;
                b[1] = SumXY;
                b[2] = SumXZ;
                resolv = Matrixes.SolverGaussPivot(ref A, ref b);
                B0 = b[0];
                B1 = b[1];
                B2 = b[2];
                if (resolv)
                {
                    xyz o, P1, P2;
                    xyz Average = MathXYZ.Average(Points);
                    o.x = Average.x;
                    o.y = Average.y;
                    o.z = Average.z;
                    P1.y = Average.y + 1;
                    P1.z = Average.z;
                    P1.x = B0 + B1 * P1.y + B2 * P1.z;
                    P2.y = Average.y;
                    P2.z = Average.z + 1;
                    P2.x = B0 + B1 * P2.y + B2 * P2.z;
                    if (ChangeNormAxisToY)
                        Axis = AxisBuilder.Create(o, P1, P2, true);
                    else
                        Axis = AxisBuilder.Create(o, P1, P2, false);
                }
            }
            // Axis is null unless one of the fits produced an accepted frame.
            return Axis;
        }

        /// <summary>
        /// Builds a frame in the XY plane at (X1, Y1). x runs along the segment, z is the world Z
        /// axis, and y = Z × x is x turned a quarter turn counterclockwise. Example: (0, 0) to (0,
        /// 2) gives x = (0, 1, 0) and y = (-1, 0, 0).
        /// </summary>
        public static Axis Create(double X1, double Y1, double X2, double Y2)
        {

            // The X axis
            xyz VX, VY, VZ;
            xyz v = new xyz(X2, Y2) - new xyz(X1, Y1);
            // Check for validity
            if (v.Length() < MathEx.ZERO)
                return null;   /* Points are almost coincident */
            v = v.Normalized();
            VX = v;
            VZ = xyz.UNITARY_Z;
            VY = VZ.CrossBy(VX);
            return new Axis(VX, VY, VZ, new xyz(X1, Y1));
        }

        /// <summary>
        /// The frame's x axis runs along the line from L1, and a helper point one unit from L1
        /// fixes the plane. The helper is offset in y unless the line runs along y, where such a
        /// point would lie on the line and Create would return null; then it is offset by -1 in x.
        /// Coincident L1 and L2 still give null.
        /// </summary>
        public static Axis CreateFromLine(xyz L1, xyz L2) {
            xyz D = L2.DifferenceU(L1);
            xyz P;
            if (Math.Abs(D.x) < MathEx.ZERO && Math.Abs(D.z) < MathEx.ZERO) {
                P = new xyz(-1, 0, 0);
            } else {
                P = new xyz(0, 1, 0);
            }
            return Create(L1, L2, L1 + P, false);
        }

        /// <summary>
        /// Starts at the index that MathXYZ.FirstNonConvexIndexInVector gives, or 0 when it reports
        /// -1, and walks forward with wrap-around, visiting each other point at most once. A point
        /// is taken if it differs from the last one taken; the third must also not be collinear
        /// with the first two. Fewer than three points gives null. Example: (0,0), (1,0), (1,0),
        /// (1,1) from index 0 collect (0,0), (1,0), (1,1), skipping the repeat.
        /// </summary>
        public static Axis CreateFrom3FirstPoints(xyz[] Points) {
            int idx, i = 0, k;
            xyz[] Ps = new xyz[3];
            if (Points.Length < 3)
                return null;
            MathXYZ.FirstNonConvexIndexInVector(Points, out idx);
            k = (idx == -1 ? 0 : idx);
            i = 1;
            Ps[0] = Points[k];
            for (int j = 1; j < Points.Length; j++)
            {
                if (i == 3)
                {
                    break;
                }
                k = k + 1;
                if (k == Points.Length)
                {
                    k = 0;
                }
                if (Ps[i - 1] != Points[k])
                {
                    if (i != 2 || !MathXYZ.Collinear(Ps[0], Ps[1], Points[k]))
                {
                        Ps[i] = Points[k];
                        i++;
                    }
                }
            }
            if (i < 3)
                return null;

            // The origin is the second point collected, x points toward the third, and the first
            // point fixes the plane side. For the example, Create((1,0), (1,1), (0,0)) gives x =
            // (0,1,0), y = (-1,0,0) and z = (0,0,1).
            return Create(Ps[1], Ps[2], Ps[0], false);
        }

        // The Original Coord. syst. is 0,0,0 is an origin
        // We use the vertexes Point1, Point2 and Point3 to define the new axis(Vx=[Point2 - Point1] and Vy=[Point3-Point1])
        public static Axis CreateFromOrigin(out xyz Normal, xyz Point1, xyz Point2, xyz Point3, bool Local) {
            xyz V, P;
            Axis Axis;
            // Normal is ZERO whenever null is returned.
            Normal = xyz.ZERO;
            Axis = AxisBuilder.Create(Point1, Point2, Point3, false);
            if (Axis == null)
                return null;
            Normal = Axis.ToGlobal(xyz.UNITARY_Z, false);
            // With Local, the new x axis follows Point2 - Point1. Otherwise it is Normal × Y, or
            // Normal × X when the normal is parallel to Y and the first product is zero.
            if (Local) {
                V = Point2 - Point1;
            } else {
                P = xyz.UNITARY_Y;
                V = Normal.CrossBy(P);
                if (V == xyz.ZERO)
                {
                    P = xyz.UNITARY_X;
                    V = Normal.CrossBy(P);
                }
            }
            // Both choices of V are perpendicular to Normal, so Create keeps Normal unchanged as
            // the second axis. The result sits at the world origin with x along V, y equal to the
            // plane normal and z = V × Normal. Example: (0,0,0), (1,0,0), (0,1,0) with Local false
            // give Normal (0,0,1), V = (-1,0,0), and axes (-1,0,0), (0,0,1), (0,1,0).
            return Create(xyz.ZERO, V, Normal, false);
        }
    }
}
