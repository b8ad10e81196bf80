/*
 * Computes a bending stress as moment divided by section modulus, optionally scaled by a factor,
 * and writes the worked formula to the equation log when logging is on. Both Calc overloads
 * compute the value first and only then hand it to WriteToLog, so the logged result is exactly the
 * returned one. No state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqBendingStressAtFlangeMidThRB : EqEquation
    {
        /// <summary>
        /// In each template, placeholders {0} to {5} take the six style markers, so symbol names
        /// and values start at {6}; the result sits between two {5} (BOLD) markers, and each
        /// value's units are bracketed by {2}, the EQ_UNITS entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double MomentInPlane, double Sxx, double Result)
        {
            // MustApplyTimesFactor picks the template: one that shows the factor in front of the
            // ratio, or a bare ratio whose array leaves out TimesFactor, so every later index
            // shifts down by one.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_f_rb), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "6.13.6.1.4a");
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_f_rb), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "6.13.6.1.4a");
        }
        public static double Calc(double TimesFactor, double MomentInPlane, double Sxx)
        {
            // Example: TimesFactor 1.5, MomentInPlane 300, Sxx 100 gives 1.5 * 3 = 4.5; a zero Sxx
            // yields infinity or NaN under double division instead of throwing.
            double Result = TimesFactor * (MomentInPlane / Sxx);
            if (IsLogginActive())
                WriteToLog(TimesFactor, MomentInPlane, Sxx, Result);
            return Result;
        }
        public static double Calc(double MomentInPlane, double Sxx)
        {
            // Passes a factor of 1 to the logger so it can choose the plain template.
            double Result = MomentInPlane / Sxx;
            if (IsLogginActive())
                WriteToLog(1, MomentInPlane, Sxx, Result);
            return Result;
        }
    }
}
