/*
 * Base for single-variable solvers. Subclasses assign eGetFunctionY, and GetFunctionY returns 0
 * when no delegate is set, so every point then counts as a root. MaxX and MinX are optional bounds
 * read by CNewton.
 */
namespace MathExtensions.Solvers {
    public delegate double DonGetFunctionY(double X);

    public abstract class CNonLinearEquation {
        public double? MaxX = null;
        public double? MinX = null;
        protected DonGetFunctionY eGetFunctionY = null;

        public double GetFunctionY(double X) {
            if (eGetFunctionY != null) {
                return eGetFunctionY(X);
            } else {
                return 0;
            }
        }
    }
}
