/*
 * Solves a system F(X) = 0 by Newton-Raphson on an IEquationSystem. Each iteration evaluates the
 * residuals at the current variables and builds a forward-difference Jacobian by perturbing one
 * variable at a time through SetVars. It then solves J·T = -F with Matrixes.SolverGaussPivot and
 * applies the step, damped per component if asked. It stops when the undamped step is shorter than
 * Tolerance or the variables stop moving, leaving the result in the system's variables.
 */
using System;
namespace MathExtensions.Solvers {
    public class CNewtonRaphson {
        /// <summary>
        /// mSize is read once at construction, so the system must keep the same Count while Root
        /// runs.
        /// </summary>
        private int mSize;
        private IEquationSystem mInter;

        private double Module(double[] V1, double[] V2) {
            double R = 0;
            for (int i = 0; i < V1.Length; i++) {
                if (Math.Abs(V1[i]) < MathEx.ZERO && Math.Abs(V2[i]) < MathEx.ZERO) {
                    continue;
                }
                R += MathEx.Sqr(V1[i] / Math.Abs(V2[i]) < MathEx.ZERO ? MathEx.ZERO : V2[i]);
            }
            return Math.Sqrt(R);
        }

        /// <summary>
        /// Euclidean distance between V1 and V2. Root passes a zero vector to get the length of the
        /// step.
        /// </summary>
        private double Module1(double[] V1, double[] V2) {
            double R = 0;
            for (int i = 0; i < V1.Length; i++) {
                R += MathEx.Sqr(V1[i] - V2[i]);
            }
            return Math.Sqrt(R);
        }

        private bool AreEqual(double[] V1, double[] V2, double Tolerance) {
            for (int i = 0; i < V1.Length; i++) {
                if (Math.Abs(V1[i] - V2[i]) > Tolerance) {
                    return false;
                }
            }
            return true;
        }

        public CNewtonRaphson(IEquationSystem EquationSystem) {
            mInter = EquationSystem;
            mSize = EquationSystem.Count;
        }

        public bool Root(double Tolerance, int MaxIterations, bool Damping) {
            double[,] A = new double[mSize, mSize];
            // The difference step equals the convergence tolerance.
            double H = Tolerance;
            double[] X = new double[mSize], tX = new double[mSize], T = new double[mSize], dX = new double[mSize];
            double Alfa;
            // Compute the original vars.
            for (int k = 1; k <= MaxIterations; k++) {
                // With CEquationSystem this is the system's own array, so the updates below change
                // it in place.
                mInter.GetVars(out X);
                for (int i = 0; i < mSize; i++) {
                    // T starts as -F(X) and serves as the right-hand side of the linear solve.
                    T[i] = -mInter.EvaluateEquation(i);
                }
                for (int i = 0; i < mSize; i++) {
                    for (int j = 0; j < mSize; j++) {
                        for (int q = 0; q < mSize; q++) {
                            tX[q] = X[q];
                        }
                        A[i, j] = T[i];
                        tX[j] = tX[j] + H;
                        mInter.SetVars(tX);
                        // A[i, j] was first loaded with -F_i(X), so this gives (F_i(X + H·e_j) -
                        // F_i(X)) / H. After this loop the system holds tX.
                        A[i, j] = (mInter.EvaluateEquation(i) + A[i, j]) / H;
                    }
                }
                // The snapshot is taken only on odd k. On even k, the AreEqual test below
                // therefore compares the new point with the one from two updates back.
                if ((k & 1) != 0) {
                    for (int i = 0; i < mSize; i++) {
                        dX[i] = X[i];
                    }
                }
                // The solve replaces T with the step. If it fails, Root returns false while the
                // system still holds the last perturbed copy tX.
                if (!Matrixes.SolverGaussPivot(ref A, ref T)) {
                    return false;
                }
                for (int i = 0; i < mSize; i++) {
                    // Example: with damping on, a component step of 1 becomes 0.5.
                    Alfa = (Damping ? 1 / (1 + Math.Abs(T[i])) : 1);
                    X[i] = X[i] + Alfa * T[i];
                }
                mInter.SetVars(X);
                // This tests the length of the undamped step, not the damped move actually
                // applied.
                if (Module1(T, new double[mSize]) < Tolerance)
                    return true;
                if (AreEqual(dX, X, Tolerance))
                    return true;
            }
            return false;
        }
    }
}
