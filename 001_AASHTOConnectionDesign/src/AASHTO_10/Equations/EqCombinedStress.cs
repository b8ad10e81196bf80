/*
 * Computes a combined stress as axial force over gross area plus moment over section modulus, with
 * an optional factor applied to the sum, and logs the substituted formula when equation logging is
 * on. Each Calc overload computes the value and then passes the same inputs and result to
 * WriteToLog. No state is kept.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqCombinedStress : EqEquation
    {
        /// <summary>
        /// Style markers fill {0} to {5}; {6} is the combined stress symbol and the four input
        /// symbols follow, then their values, with the result printed bold between {5} markers and
        /// units bracketed by {2}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Pcf, double A_g, double M, double Sxx, double Result)
        {
            // The factored template has TimesFactor at {7} and ends at {16}; the plain one omits
            // it and ends at {15}, so template and array must be edited together.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_fc), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_P_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_A_g), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), Pcf.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
            else
                AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_fc), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_P_u), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_A_g), Nomenclature.DisplayName(Nomenclature.ENomenclature.Connection_M), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_S_x_bottom), Pcf.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"), }, "");
        }
        public static double Calc(double TimesFactor, double Pcf, double A_g, double M, double Sxx)
        {
            // The factor multiplies the whole sum, not each term. Example: Pcf 50, A_g 10, M 200,
            // Sxx 40 give 5 + 5 = 10, and a factor of 0.9 makes 9; a zero A_g or Sxx yields
            // infinity or NaN.
            double Result = TimesFactor * (Pcf / A_g + M / Sxx);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Pcf, A_g, M, Sxx, Result);
            return Result;
        }
        public static double Calc(double Pcf, double A_g, double M, double Sxx)
        {
            // Same sum without scaling; the logger gets a factor of 1 so it prints the plain
            // template.
            double Result = Pcf / A_g + M / Sxx;
            if (IsLogginActive())
                WriteToLog(1, Pcf, A_g, M, Sxx, Result);
            return Result;
        }
    }
}
