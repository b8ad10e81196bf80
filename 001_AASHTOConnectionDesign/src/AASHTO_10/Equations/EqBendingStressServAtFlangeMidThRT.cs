/*
 * Computes the service stress f_frt by dividing moment by section modulus, optionally scaling by a
 * factor, and logs the working when logging is on. Both overloads compute first and then log the
 * same result they return. The class holds no state.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqBendingStressServAtFlangeMidThRT : EqEquation
    {
        /// <summary>
        /// Style markers take {0} to {5}, symbols and values start at {6}, and the result is
        /// printed bold between {5} markers; {2} brackets the units of each value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double MomentInPlane, double Sxx, double Result)
        {
            // Picks the factored or plain template; the plain array leaves out TimesFactor, so its
            // indexes are one lower from {7} on.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTOSLS_10_6_13_5_1_f_frt), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTOSLS_10_6_13_5_1_f_frt), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
        }
        public static double Calc(double TimesFactor, double MomentInPlane, double Sxx)
        {
            // Example: factor 1.1, MomentInPlane 220, Sxx 110 gives 1.1 * 2 = 2.2; a zero Sxx
            // gives infinity or NaN, not an exception.
            double Result = TimesFactor * (MomentInPlane / Sxx);
            if (IsLogginActive())
                WriteToLog(TimesFactor, MomentInPlane, Sxx, Result);
            return Result;
        }
        public static double Calc(double MomentInPlane, double Sxx)
        {
            // Passes 1 as the factor so the logger shows the plain formula.
            double Result = MomentInPlane / Sxx;
            if (IsLogginActive())
                WriteToLog(1, MomentInPlane, Sxx, Result);
            return Result;
        }
    }
}
