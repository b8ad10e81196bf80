/*
 * Returns moment over section modulus, optionally times a factor, and logs the substituted formula
 * under the f_rt symbol when logging is active. Each Calc overload computes first and then calls
 * WriteToLog, which picks a template with or without the factor. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqBendingStressAtFlangeMidThRT : EqEquation
    {
        /// <summary>
        /// Template indexes {0} to {5} are filled by the style markers, symbols and values begin at
        /// {6}, and the bold result lies between {5} markers; {2} wraps the unit brackets of each
        /// value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double MomentInPlane, double Sxx, double Result)
        {
            // The factor version of the template carries TimesFactor at {7}; the other omits it,
            // so the template and its array must be changed together.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_f_rt), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "6.13.6.1.4a");
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_f_rt), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "6.13.6.1.4a");
        }
        public static double Calc(double TimesFactor, double MomentInPlane, double Sxx)
        {
            // Example: a factor of 2 with MomentInPlane 120 and Sxx 40 gives 2 * 3 = 6; Sxx of
            // zero gives infinity or NaN, not an exception.
            double Result = TimesFactor * (MomentInPlane / Sxx);
            if (IsLogginActive())
                WriteToLog(TimesFactor, MomentInPlane, Sxx, Result);
            return Result;
        }
        public static double Calc(double MomentInPlane, double Sxx)
        {
            // Logs with a factor of 1 so the bare-ratio template is chosen.
            double Result = MomentInPlane / Sxx;
            if (IsLogginActive())
                WriteToLog(1, MomentInPlane, Sxx, Result);
            return Result;
        }
    }
}
