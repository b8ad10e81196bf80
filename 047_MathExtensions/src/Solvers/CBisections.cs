/*
 * Finds a root of the inherited function in two phases. It first steps from X0 by Dx until f
 * changes sign, then halves that interval until |f| at the midpoint is below Tolerance. Each phase
 * runs at most MaxIterations times. On failure it returns false with Xf set to the last midpoint.
 */
using System;
namespace MathExtensions.Solvers {

    public class CBisections: CNonLinearEquation {

        public bool Root(double X0, double Dx, double Tolerance, int MaxIterations, out double Xf) {
            double x, fx, Jump = Dx, X, FX;
            x = X0;
            X = X0 + Jump;
            fx = GetFunctionY(x);
            FX = GetFunctionY(X);
            // If f has the same sign at both points and grows away from X0, the step direction is
            // flipped. The next step then lands back on X0 and continues the other way.
            if ((Math.Abs(fx) < Math.Abs(FX)) && (fx * FX > 0)) {
                Jump = -Jump;
            }
            int i = 0;
            while (fx * FX >= 0 && i < MaxIterations) {
                x = X;
                fx = FX;
                X = X + Jump;
                FX = GetFunctionY(X);
                i++;
            }
            for (i = 0; i < MaxIterations; i++) {
                double a = (x + X) / 2;
                double fa = GetFunctionY(a);
                if (Math.Abs(fa) < Tolerance) {
                    Xf = a;
                    return true;
                }
                if ((fa * FX) < 0) {
                    x = a;
                    fx = fa;
                } else {
                    X = a;
                    FX = fa;
                }
            }
            Xf = (x + X) / 2;
            return false;
        }
    }
}
