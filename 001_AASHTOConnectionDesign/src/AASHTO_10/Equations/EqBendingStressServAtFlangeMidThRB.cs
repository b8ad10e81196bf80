/*
 * Finds the service stress f_frbu as moment over section modulus, multiplied by an optional
 * factor, and records the formula with substituted values when equation logging is on. Calc
 * computes the value, then calls WriteToLog with the inputs and result, so the log reflects the
 * returned number. Nothing is cached or shared.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqBendingStressServAtFlangeMidThRB : EqEquation
    {
        /// <summary>
        /// The first six array entries fill {0} to {5} with style markers; the symbol names and
        /// values follow from {6}, the result is bold between {5} markers, and each value's units
        /// are bracketed by {2}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double MomentInPlane, double Sxx, double Result)
        {
            // With the factor shown, TimesFactor fills {7}; the ratio-only template has no such
            // entry, and every later index moves down by one.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTOSLS_10_6_13_5_1_f_frbu), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTOSLS_10_6_13_5_1_f_frbu), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
        }
        public static double Calc(double TimesFactor, double MomentInPlane, double Sxx)
        {
            // Example: TimesFactor 3, MomentInPlane 90, Sxx 30 gives 3 * 3 = 9; Sxx of zero yields
            // infinity or NaN through double division.
            double Result = TimesFactor * (MomentInPlane / Sxx);
            if (IsLogginActive())
                WriteToLog(TimesFactor, MomentInPlane, Sxx, Result);
            return Result;
        }
        public static double Calc(double MomentInPlane, double Sxx)
        {
            // Logs with a factor of 1 so the plain ratio is shown.
            double Result = MomentInPlane / Sxx;
            if (IsLogginActive())
                WriteToLog(1, MomentInPlane, Sxx, Result);
            return Result;
        }
    }
}
