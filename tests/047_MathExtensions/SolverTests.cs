/*
 * Exercises the MathExtensions solvers with xUnit facts. It covers closed-form quadratic and cubic
 * roots, Gaussian elimination with and without pivoting, the determinant and the matrix product,
 * the scalar Newton and bisection root finders, and Newton-Raphson on small systems built by
 * overriding CEquationSystem. Each fact builds its own inputs. Array results go through the Near
 * comparer, so a root counts as found within a fixed tolerance rather than by exact bit equality.
 */
using System;
using MathExtensions;
using MathExtensions.Solvers;
using Xunit;

namespace Tests.MathExtensionsTests
{
    public class SolverTests
    {
        [Fact]
        public void QuadraticPutsTheNonNegativeRootFirst()
        {
            // x² − 3x + 2 = (x − 1)(x − 2), so the roots are 1 and 2, and the smaller non-negative
            // one is expected in the first output.
            SimpleSolver.SecondGradeEquation(1, -3, 2, out double r0, out double r1);
            Assert.Equal((1.0, 2.0), (r0, r1));
            // A negative leading coefficient gives the same order.
            SimpleSolver.SecondGradeEquation(-1, 1, 2, out r0, out r1);
            // −x² + x + 2 = −(x − 2)(x + 1), so the roots are 2 and −1, with 2 expected in the
            // first output.
            Assert.Equal((2.0, -1.0), (r0, r1));
            // A negative discriminant collapses both roots onto -B/2A; A = 0 is solved as linear, its root twice.
            SimpleSolver.SecondGradeEquation(1, -2, 5, out r0, out r1);
            // For x² − 2x + 5 the discriminant is 4 − 20 = −16, and both outputs are expected to
            // hold −B/2A = 2/2 = 1.
            Assert.Equal((1.0, 1.0), (r0, r1));
            SimpleSolver.SecondGradeEquation(0, 2, -4, out r0, out r1);
            // 2x − 4 = 0 gives x = 2, and the same value is expected in both outputs.
            Assert.Equal((2.0, 2.0), (r0, r1));
        }

        [Fact]
        public void CubicCoversOneRealRootThreeRootsAndTheQuadraticFallback()
        {
            // x³ − 4x² + x + 6 = (x − 2)(x − 3)(x + 1); the roots are expected in the order 2, 3,
            // −1.
            SimpleSolver.ThirdGradeEquation(1, -4, 1, 6, out double r0, out double r1, out double r2);
            Assert.Equal(new[] { 2.0, 3.0, -1.0 }, new[] { r0, r1, r2 }, new Near(1e-9));
            // x³ + x − 2 = (x − 1)(x² + x + 2), and the quadratic factor has no real root, so all
            // three outputs are expected to hold 1.
            SimpleSolver.ThirdGradeEquation(1, 0, 1, -2, out r0, out r1, out r2);
            Assert.Equal(new[] { 1.0, 1.0, 1.0 }, new[] { r0, r1, r2 }, new Near(1e-9));
            // With A = 0 the cubic reduces to x² − 3x + 2, and the third output repeats the second
            // root.
            SimpleSolver.ThirdGradeEquation(0, 1, -3, 2, out r0, out r1, out r2);
            Assert.Equal(new[] { 1.0, 2.0, 2.0 }, new[] { r0, r1, r2 }, new Near(1e-9));
        }

        [Fact]
        public void GaussSolversAndDeterminant()
        {
            // The rows read 2x + y + z = 7, x + 3y + 2z = 13 and x = 1; (1, 2, 3) satisfies all
            // three: 2 + 2 + 3 = 7 and 1 + 6 + 6 = 13.
            var m = new double[,] { { 2, 1, 1 }, { 1, 3, 2 }, { 1, 0, 0 } };
            var v = new double[] { 7, 13, 1 };
            // The solution is written back into v, which is passed by ref.
            Matrixes.SolverGauss(ref m, ref v);
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, v, new Near(1e-9));
            // A zero first pivot needs the pivoting solver.
            m = new double[,] { { 0, 1 }, { 1, 1 } };
            v = new double[] { 2, 3 };
            // y = 2 from the first row, then x + 2 = 3 gives x = 1; true reports that a solution
            // was found.
            Assert.True(Matrixes.SolverGaussPivot(ref m, ref v));
            Assert.Equal(new[] { 1.0, 2.0 }, v, new Near(1e-6));
            m = new double[,] { { 1, 2 }, { 2, 4 } };
            v = new double[] { 3, 6 };
            // The second row is twice the first, so the matrix is singular and the pivoting solver
            // returns false.
            Assert.False(Matrixes.SolverGaussPivot(ref m, ref v));
            // Expanding along the first row gives 2·(3·2 − 2·1) − 0 + 1·(1·1 − 3·1) = 8 − 2 = 6.
            Assert.Equal(6, Matrixes.Determinant(new double[,] { { 2, 0, 1 }, { 1, 3, 2 }, { 1, 1, 2 } }), 9);
            // A 2×3 matrix times a 2×2 one has inner sizes 3 and 2 that differ, so Multiply gives
            // null.
            Assert.Null(Matrixes.Multiply(new double[2, 3], new double[2, 2]));
        }

        [Fact]
        public void NewtonStaysBelowMaxXAndStopsOnAFlatFunction()
        {
            // x² − 2 has its root at √2 ≈ 1.414, which is above MaxX = 1.2, so the search cannot
            // reach it.
            var newton = new CNewton { onGetFunctionY = x => x * x - 2, MaxX = 1.2 };
            double root = 1;
            Assert.False(newton.Root(ref root, 1e-9, 100, false));
            Assert.True(root < 1.2);
            newton.MaxX = null;
            root = 0;
            // At x = 0 the slope 2x is zero, so the Newton step is undefined and Root returns
            // false.
            Assert.False(newton.Root(ref root, 1e-9, 100, false));
            root = 1;
            // From 1 with the last argument true it converges to √2, checked to six places.
            Assert.True(newton.Root(ref root, 1e-9, 100, true));
            Assert.Equal(Math.Sqrt(2), root, 6);
        }

        [Fact]
        public void BisectionTurnsBackWhenTheFirstStepLeadsAway()
        {
            var bisection = new CBisections { onGetFunctionY = x => x - 3 };
            // It starts at 5.5 with 1 as the second argument, and must still reach the root 3,
            // which lies below the start.
            Assert.True(bisection.Root(5.5, 1, 1e-9, 100, out double root));
            Assert.Equal(3, root, 6);
        }

        /// <summary>
        /// The system is x² + y² = 4 with x = y, started from (1, 0.5); 2x² = 4 gives the expected
        /// root (√2, √2).
        /// </summary>
        private sealed class Circle : CEquationSystem
        {
            public Circle() : base(new double[] { 1, 0.5 }) { }
            /// <summary>
            /// Returns the residual of equation i at the current values in mVars, which is zero at
            /// a root.
            /// </summary>
            public override double EvaluateEquation(int i) => i == 0 ? mVars[0] * mVars[0] + mVars[1] * mVars[1] - 4 : mVars[0] - mVars[1];
        }

        [Fact]
        public void NewtonRaphsonSolvesANonLinearSystem()
        {
            var system = new Circle();
            Assert.True(new CNewtonRaphson(system).Root(1e-9, 50, true));
            Assert.Equal(new[] { Math.Sqrt(2), Math.Sqrt(2) }, system.Variables, new Near(1e-6));
            // From zero the first undamped step lands on the step itself, (2, 1), which is no root yet.
            var parabola = new Parabola();
            Assert.True(new CNewtonRaphson(parabola).Root(1e-9, 50, false));
            Assert.Equal(new[] { 1.0, 1.0 }, parabola.Variables, new Near(1e-6));
        }

        /// <summary>
        /// The system is x² + x − 2 = 0 with y = 1, started from (0, 0); x² + x − 2 has roots 1 and
        /// −2, and the solver is expected to settle on 1.
        /// </summary>
        private sealed class Parabola : CEquationSystem
        {
            public Parabola() : base(new double[2]) { }
            public override double EvaluateEquation(int i) => i == 0 ? mVars[0] * mVars[0] + mVars[0] - 2 : mVars[1] - 1;
        }
    }

    /// <summary>
    /// Tolerant equality used by Assert.Equal on sequences of doubles.
    /// </summary>
    internal sealed class Near : System.Collections.Generic.IEqualityComparer<double>
    {
        private readonly double mTolerance;
        public Near(double Tolerance) { mTolerance = Tolerance; }
        public bool Equals(double a, double b) => Math.Abs(a - b) <= mTolerance;
        /// <summary>
        /// A constant hash puts every value in one bucket, since hashing by value would separate
        /// numbers that Equals treats as equal.
        /// </summary>
        public int GetHashCode(double a) => 0;
    }
}
