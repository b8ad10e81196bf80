/*
 * Contract that CNewtonRaphson drives: EvaluateEquation(i) must read the variables last passed to
 * SetVars.
 */
namespace MathExtensions.Solvers {
    public interface IEquationSystem {
        int Count { get; }
        void GetVars(out double[] Vars);
        void SetVars(double[] Vars);
        double EvaluateEquation(int i);
    }
}
