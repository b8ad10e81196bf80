/*
 * Computes the service stress labelled f_fbu as moment over section modulus, with an optional
 * multiplying factor, and logs the working when equation logging is on. Calc does the arithmetic
 * and then calls WriteToLog with the same inputs and result, so both agree. The class keeps no
 * state.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqBendingStressServAtFlangeMidThLB : EqEquation
    {
        /// <summary>
        /// The string array begins with six style markers for {0} to {5}; the f_fbu symbol is {6},
        /// and the result is printed bold between {5} markers with its units bracketed by {2}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double MomentInPlane, double Sxx, double Result)
        {
            // Chooses between showing the factor and showing only the ratio; the second array
            // lacks TimesFactor, shifting later indexes down by one.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTOSLS_10_6_13_5_1_f_fbu), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTOSLS_10_6_13_5_1_f_fbu), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
        }
        public static double Calc(double TimesFactor, double MomentInPlane, double Sxx)
        {
            // Example: TimesFactor 1.25, MomentInPlane 400, Sxx 200 gives 1.25 * 2 = 2.5; Sxx
            // equal to zero produces infinity or NaN from double division.
            double Result = TimesFactor * (MomentInPlane / Sxx);
            if (IsLogginActive())
                WriteToLog(TimesFactor, MomentInPlane, Sxx, Result);
            return Result;
        }
        public static double Calc(double MomentInPlane, double Sxx)
        {
            // Hands 1 to WriteToLog as the factor so the plain template is used.
            double Result = MomentInPlane / Sxx;
            if (IsLogginActive())
                WriteToLog(1, MomentInPlane, Sxx, Result);
            return Result;
        }
    }
}
