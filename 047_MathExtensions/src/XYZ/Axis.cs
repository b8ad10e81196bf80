/*
 * Represents a local coordinate frame as three axis vectors plus an origin, stored as rows of a
 * 4×4 array in STransformationMatrix. ToLocal subtracts the origin and projects onto each axis
 * row. ToGlobal sums the axis rows weighted by the local coordinates and adds the origin back, so
 * the two undo each other when the axes are orthonormal. Rotate composes rotations into the 3×3
 * axis block and leaves the origin row alone. The axes are used exactly as given; nothing here
 * normalizes them or checks that they are orthogonal.
 */
using System;
namespace MathExtensions.XYZ {
    public class Axis {
        private struct STransformationMatrix {
            /// <summary>
            /// Rows 0 to 2 hold u, v and w; row 3 holds the origin, with [3, 3] = 1. The field is
            /// readonly but the array is not, so Multiply changes the matrix in place and copies of
            /// this struct share the same array.
            /// </summary>
            private readonly double[,] mValues;

            /// <summary>
            /// Copies the upper-left 3×3 of both matrices, multiplies them with Matrixes.Multiply
            /// and writes the product back. Column 3 and the origin row are left untouched.
            /// </summary>
            private void Multiply(STransformationMatrix Matrix) {
                double[,] M = new double[3, 3];
                double[,] Mt = new double[3, 3];
                int i, j;
                for (i = 0; i < 3; i++) {
                    for (j = 0; j < 3; j++) {
                        M[i, j] = mValues[i, j];
                        Mt[i, j] = Matrix[i, j];
                    }
                }
                double[,] R = Matrixes.Multiply(M, Mt);
                for (int k = 0; k < 3; k++) {
                    for (int l = 0; l < 3; l++) {
                        mValues[k, l] = R[k, l];
                    }
                }
            }

            public STransformationMatrix(xyz u, xyz v, xyz w, xyz Origin) {
                mValues = new double[4, 4];
                mValues[0, 0] = u.x;
                mValues[0, 1] = u.y;
                mValues[0, 2] = u.z;
                mValues[0, 3] = 0;
                mValues[1, 0] = v.x;
                mValues[1, 1] = v.y;
                mValues[1, 2] = v.z;
                mValues[1, 3] = 0;
                mValues[2, 0] = w.x;
                mValues[2, 1] = w.y;
                mValues[2, 2] = w.z;
                mValues[2, 3] = 0;
                mValues[3, 0] = Origin.x;
                mValues[3, 1] = Origin.y;
                mValues[3, 2] = Origin.z;
                mValues[3, 3] = 1;
            }

            /// <summary>
            /// Resets rows 0 to 2, including their column 3, to the identity pattern; the origin in
            /// row 3 is kept.
            /// </summary>
            public void Identity() {
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 4; j++)
                        mValues[i, j] = (i == j) ? 1 : 0;
            }

            /// <summary>
            /// Angle is in degrees and is negated before use. Each nonzero component of Point
            /// selects a rotation about that global axis, composed in x, y, z order, and the
            /// component multiplies every entry except the unit row. Example: Angle 90 and Point
            /// (0, 0, 1) give SinA = -1 and CosA = 0, so the z matrix has rows (0, 1, 0), (-1, 0,
            /// 0), (0, 0, 1).
            /// </summary>
            public void Rotate(double Angle, xyz Point) {
                double SinA, CosA;
                SinA = Math.Sin(-Angle * System.Math.PI / 180);
                CosA = Math.Cos(-Angle * System.Math.PI / 180);
                if (Math.Abs(Point.x) > MathEx.ZERO) {
                    Multiply(new STransformationMatrix(xyz.UNITARY_X, new xyz(0, Point.x * CosA, Point.x * -SinA), new xyz(0, Point.x * SinA, Point.x * CosA), xyz.ZERO));
                }
                if (Math.Abs(Point.y) > MathEx.ZERO) {
                    Multiply(new STransformationMatrix(new xyz(Point.y * CosA, 0, Point.y * SinA), xyz.UNITARY_Y, new xyz(Point.y * -SinA, 0, Point.y * CosA), xyz.ZERO));
                }
                if (Math.Abs(Point.z) > MathEx.ZERO) {
                    Multiply(new STransformationMatrix(new xyz(Point.z * CosA, Point.z * -SinA, 0), new xyz(Point.z * SinA, Point.z * CosA, 0), xyz.UNITARY_Z, xyz.ZERO));
                }
            }

            /// <summary>
            /// Point is a struct copy, so subtracting the origin here does not change the caller's
            /// value. The result is the dot product of (Point - origin) with each axis row.
            /// Example: identity axes with origin (1, 2, 3) map (4, 2, 3) to (3, 0, 0).
            /// </summary>
            public xyz MultiplyBy(xyz Point, bool Translate) {
                xyz R = new xyz();
                // With Translate false only the axes are applied, which suits directions such as
                // normals.
                if (Translate) {
                    Point.x -= mValues[3, 0];
                    Point.y -= mValues[3, 1];
                    Point.z -= mValues[3, 2];
                }
                R.x = Point.x * mValues[0, 0] + Point.y * mValues[0, 1] + Point.z * mValues[0, 2];
                R.y = Point.x * mValues[1, 0] + Point.y * mValues[1, 1] + Point.z * mValues[1, 2];
                R.z = Point.x * mValues[2, 0] + Point.y * mValues[2, 1] + Point.z * mValues[2, 2];
                return R;
            }

            public xyz MultiplyBy(xyz Point) {
                return MultiplyBy(Point, true);
            }

            /// <summary>
            /// Uses the same rows transposed: x·u + y·v + z·w, then adds the origin. With the
            /// example above, (3, 0, 0) maps back to (4, 2, 3).
            /// </summary>
            public xyz DivideBy(xyz Point, bool Translate) {
                xyz R = new xyz();
                R.x = Point.x * mValues[0, 0] + Point.y * mValues[1, 0] + Point.z * mValues[2, 0];
                R.y = Point.x * mValues[0, 1] + Point.y * mValues[1, 1] + Point.z * mValues[2, 1];
                R.z = Point.x * mValues[0, 2] + Point.y * mValues[1, 2] + Point.z * mValues[2, 2];
                if (Translate) {
                    R.x += mValues[3, 0];
                    R.y += mValues[3, 1];
                    R.z += mValues[3, 2];
                }
                return R;
            }

            public xyz DivideBy(xyz Point) {
                return DivideBy(Point, true);
            }

            public double this[int Row, int Column] {
                get {
                    return mValues[Row, Column];
                }
            }
        }

        /// <summary>
        /// A struct field of this Axis, so Rotate changes this frame in place.
        /// </summary>
        private STransformationMatrix mMatrix;
        private void InitializeMatrix(xyz u, xyz v, xyz w, xyz Origin) {
            mMatrix = new STransformationMatrix(u, v, w, Origin);
        }
        /// <summary>
        /// World axes at the world origin, so ToLocal and ToGlobal return the point unchanged.
        /// </summary>
        public Axis() {
            InitializeMatrix(xyz.UNITARY_X, xyz.UNITARY_Y, xyz.UNITARY_Z, xyz.ZERO);
        }
        public Axis(xyz Origin) {
            InitializeMatrix(xyz.UNITARY_X, xyz.UNITARY_Y, xyz.UNITARY_Z, Origin);
        }
        public Axis(xyz u, xyz v, xyz w, xyz Origin) {
            InitializeMatrix(u, v, w, Origin);
        }
        public xyz ToGlobal(xyz Point) {
            return mMatrix.DivideBy(Point);
        }
        public xyz ToGlobal(xyz Point, bool Translate) {
            return mMatrix.DivideBy(Point, Translate);
        }
        public xyz ToLocal(xyz Point) {
            return mMatrix.MultiplyBy(Point);
        }
        public xyz ToLocal(xyz Point, bool Translate) {
            return mMatrix.MultiplyBy(Point, Translate);
        }
        /// <summary>
        /// Each point is mapped with translation, and the input array is left unchanged.
        /// </summary>
        public xyz[] ToLocal(xyz[] Points) {
            xyz[] Ps = new xyz[Points.Length];
            for (int i = 0; i < Points.Length; i++) {
                Ps[i] = ToLocal(Points[i]);
            }
            return Ps;
        }
        public void Rotate(double Alfa, xyz Point) {
            mMatrix.Rotate(Alfa, Point);
        }
    }
}
