/*
 * Solves f(x) = 0 with Newton steps. The slope comes from a backward difference whose step is
 * Tolerance, each step can optionally be damped, and iterates are pulled back inside the MaxX and
 * MinX bounds of the base class. x is updated in place, so on failure it holds the last iterate.
 */
using System;
namespace MathExtensions.Solvers {
    public class CNewton: CNonLinearEquation {
        // Newton method

        public bool Root(ref double x, double Tolerance, int MaxIterations, bool Damping) {
            double dx, fx, df, lamb;
            lamb = 1;
            // The loop runs MaxIterations + 1 passes, and the update made in the last pass is not
            // tested before false is returned.
            for (int i = 0; i <= MaxIterations; i++) {
                dx = x;
                fx = GetFunctionY(x);
                if (Math.Abs(fx) < Tolerance) {
                    return true;
                }
                // The slope is (f(x) - f(x - h)) / h with h = Tolerance. A slope that
                // MathEx.IsZero accepts ends the search with false.
                df = (fx - GetFunctionY(x - Tolerance)) / Tolerance;
                if (MathEx.IsZero(df)) {
                    break;
                }
                lamb = fx / df;
                // Damping scales the step by 1 / (1 + |step|), so a raw step of 3 becomes 0.75.
                double Alfa = Damping ? 1 / (1 + Math.Abs(lamb)) : 1;
                x = dx - Alfa * lamb;
                if (MaxX != null) {
                    // A step that reaches a bound is replaced by the midpoint between the old x
                    // and the bound. Example: from 8 with MaxX 10, a jump to 12 becomes 9.
                    if (MathEx.IsGreaterOrEqualThan(x, (double)MaxX)) {
                        x = (dx + (double)MaxX) / 2;
                    }
                }
                if (MinX != null)
                {
                    if (MathEx.IsLessOrEqualThan(x, (double)MinX))
                    {
                        x = (dx + (double)MinX) / 2;
                    }
                }
            }
            return false;
        }

        public CNewton() {
        }
    }
}
