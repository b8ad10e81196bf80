/*
 * Base for equation systems that keep their unknowns in one array. Subclasses implement
 * EvaluateEquation by reading mVars. GetVars hands out the array reference itself and SetVars
 * replaces it, so Count follows the length of whichever array was set last.
 */
namespace MathExtensions.Solvers {
    public abstract class CEquationSystem: IEquationSystem {
        protected double[] mVars;

        public CEquationSystem(double[] Vars) {
            mVars = Vars;
        }

        public int Count {
            get {
                return mVars.Length;
            }
        }

        public double[] Variables {
            get {
                return mVars;
            }
        }

        public void GetVars(out double[] Vars) {
            Vars = mVars;
        }

        public void SetVars(double[] Vars) {
            mVars = Vars;
        }

        public abstract double EvaluateEquation(int i);


    }
}
