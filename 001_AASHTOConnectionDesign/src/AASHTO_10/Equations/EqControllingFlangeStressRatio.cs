/*
 * Gives the pieces of a flange stress ratio: Condition tests whether f_cf is away from zero,
 * CalcTrue returns the absolute ratio of two stresses, and CalcFalse returns zero. This class does
 * not enforce the order of calls: the caller runs Condition and then either CalcTrue or CalcFalse.
 * Each method computes its value before logging it when equation logging is active. CalcTrue and
 * CalcFalse each come in two forms, one with a multiplying factor and one that logs with a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
using MathExtensions;
using System;
namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqControllingFlangeStressRatio : EqEquation
    {
        /// <summary>
        /// Logs the test twice, first with the f_cf symbol and then with its value, and prints the
        /// boolean outcome in bold via Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(double f_cf, bool Result)
        {
            AddEquationToLog("Abs({6})>0.001{3} ® {3}Abs({7})>0.001{3} ® {3}{5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_f_cf), f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Convert.ToString(Result), }, "");
        }
        /// <summary>
        /// The label at {8} is the fc stress symbol and {9} is the f_cf symbol; _1_f_cf is the
        /// value shown under that symbol. The result has no units, so it is printed without a data
        /// type.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double F_cf, double _1_f_cf, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Abs(Abs({8}/{9}))) = {7} * (Abs(Abs({10}/{11}))) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_fcr), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_STRESS_fc), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_f_cf), F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), _1_f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(), }, "Article 6.13.6.1.4c");
            else
                AddEquationToLog("{6} = Abs(Abs({7}/{8})) = Abs(Abs({9}/{10})) = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_fcr), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_STRESS_fc), Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_f_cf), F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), _1_f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(), }, "Article 6.13.6.1.4c");
        }
        /// <summary>
        /// With a factor the log shows the factor times zero; without one it prints only the symbol
        /// equal to 0.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_fcr), TimesFactor.ToSmartString(), Result.ToSmartString(), }, "Article 6.13.6.1.4c");
            else
                AddEquationToLog("{6} = 0", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Nomenclature.ENomenclature.AASHTO_10_fcr), }, "Article 6.13.6.1.4c");
        }
        public static bool Condition(double f_cf)
        {
            // The threshold is 0.001 plus the tolerance MathEx.ZERO, so a value of exactly 0.001
            // is false. Example: f_cf of 0.0005 gives false, and f_cf of -2 gives true because the
            // sign is dropped.
            bool Result = Math.Abs(f_cf) > (0.001 + MathEx.ZERO);
            if (IsLogginActive())
                WriteConditionToLog(f_cf, Result);
            return Result;
        }
        public static double CalcTrue(double F_cf, double _1_f_cf)
        {
            // Example: F_cf -10 and _1_f_cf 4 give |−2.5| = 2.5. A zero _1_f_cf gives infinity, or
            // NaN when F_cf is also zero.
            double Result = Math.Abs(Math.Abs(F_cf / _1_f_cf));
            if (IsLogginActive())
                WriteCalcTrueToLog(1, F_cf, _1_f_cf, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double F_cf, double _1_f_cf)
        {
            // The factor is applied after the absolute value, so a negative factor gives a
            // negative result.
            double Result = TimesFactor * Math.Abs(Math.Abs(F_cf / _1_f_cf));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, F_cf, _1_f_cf, Result);
            return Result;
        }
        public static double CalcFalse()
        {
            // CalcFalse has no inputs; its only role is to log the zero result.
            double Result = 0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // For any finite factor the result is zero; an infinite or NaN factor gives NaN under
            // double arithmetic.
            double Result = TimesFactor * (0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }
    }
}
