/*
 * Provides a two-way calculation of a flange stress. Condition tests whether the magnitude of R_cf
 * exceeds 0.001 plus MathEx.ZERO. CalcTrue returns the larger of Abs(f_cf) and Abs(f_ocf / R_cf).
 * CalcFalse returns zero. Each method logs its own step when logging is active: the condition with
 * its boolean outcome, and each calculation with its template. CalcTrue does no check of its own,
 * so a caller that wants to avoid dividing by a near-zero R_cf has to test Condition before
 * choosing CalcTrue.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
using MathExtensions;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqNoncontrollingFlangeStress : EqEquation
    {
        #region Logger

        /// <summary>
        /// Logs the threshold test with R_cf first as a symbol and then as a number, followed by
        /// the boolean outcome converted to text. The 0.001 written in the template does not
        /// include the MathEx.ZERO term used in the real comparison.
        /// </summary>
        private static void WriteConditionToLog(double R_cf, bool Result)
        {
            AddEquationToLog("Abs({6})>0.001{3} ® {3}Abs({7})>0.001{3} ® {3}{5}{8}{5}",
                new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_R_cf),     //6
                            R_cf.ToSmartString(),   //7
                            Convert.ToString(Result)   //8
            }, "");
        }

        /// <summary>
        /// Shows Max(Abs(...), Abs(.../...)) in the same shape as the expression in CalcTrue. f_cf,
        /// f_ocf and the result are formatted as stresses, and R_cf as a plain number. The factor
        /// appears only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_cf, double f_ocf, double R_cf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(Abs({8}), Abs({9}/{10}))) = {7} * (Max(Abs({11}), Abs({12}/{13}))) = {5}{14}{5}",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_ncf),           //6
                            TimesFactor.ToSmartString(),                    //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_cf),            //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_ocf),           //9
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_R_cf),            //10
                            f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),         //11
                            f_ocf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),        //12
                            R_cf.ToSmartString(),                         //13
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")        //14
                    }, "6.13.6.1.4c-3");
            }
            else
            {
                // In the unfactored template, the symbol names take slots 6–9 and the values take
                // slots 10–13.
                AddEquationToLog("{6} = Max(Abs({7}), Abs({8}/{9})) = Max(Abs({10}), Abs({11}/{12})) = {5}{13}{5}",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_ncf),           //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_cf),            //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_ocf),           //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_R_cf),            //9
                            f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),         //10
                            f_ocf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),        //11
                            R_cf.ToSmartString(),                         //12
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")        //13
                    }, "6.13.6.1.4c-3");
            }

        }

        /// <summary>
        /// Records the zero outcome. When the factor is shown, the entry displays the factor times
        /// zero together with the formatted result. Otherwise the entry reduces to the symbol set
        /// equal to 0 and carries no value entries beyond slot 6.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_ncf),           //6
                            TimesFactor.ToSmartString(),                    //7
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")        //8
                    }, "6.13.6.1.4c-3");
            }
            else
            {
                AddEquationToLog("{6} = 0",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B12_f_ncf)            //6
                    }, "6.13.6.1.4c-3");
            }
            
        }

        #endregion

        /// <summary>
        /// The comparison is strict and uses the magnitude, so R_cf of −0.5 passes, while R_cf of
        /// exactly 0.001 + MathEx.ZERO, or anything smaller in magnitude, fails. A NaN R_cf also
        /// fails, because comparisons with NaN are false.
        /// </summary>
        public static bool Condition(double R_cf)
        {
            bool result = Math.Abs(R_cf) > 0.001 + MathEx.ZERO;
            if (IsLogginActive()) { WriteConditionToLog(R_cf, result); }
            return result;
        }

        /// <summary>
        /// Example: f_cf −20, f_ocf 15 and R_cf 0.5 give Max(20, Abs(15 / 0.5) = 30) = 30. Both
        /// terms are made positive before comparison, so the result is never negative. With R_cf of
        /// 0, the quotient is infinite, or NaN when f_ocf is also 0, and that value is passed to
        /// MathEx.Max.
        /// </summary>
        public static double CalcTrue(double f_cf, double f_ocf, double R_cf)
        {
            double result = MathEx.Max(Math.Abs(f_cf), Math.Abs(f_ocf/R_cf));
            if (IsLogginActive()) { WriteCalcTrueToLog(1, f_cf, f_ocf, R_cf, result); }
            return result;
        }

        /// <summary>
        /// The factor is applied after the Max, so with the inputs above and a factor of 1.2 the
        /// result is 36. A negative factor makes the result negative.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double f_cf, double f_ocf, double R_cf)
        {
            double result = TimesFactor * MathEx.Max(Math.Abs(f_cf), Math.Abs(f_ocf / R_cf));
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, f_cf, f_ocf, R_cf, result); }
            return result;
        }

        /// <summary>
        /// Returns 0 for the case in which Condition is false and logs it through the zero template
        /// with a factor of 1.
        /// </summary>
        public static double CalcFalse()
        {
            double result = 0;
            if (IsLogginActive()) { WriteCalcFalseToLog(1, result); }
            return result;
        }

        /// <summary>
        /// For any finite factor the product is zero, and a negative factor yields −0 under double
        /// arithmetic. The factor is still passed to the logger so that the entry can show it.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double result = TimesFactor * 0;
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, result); }
            return result;
        }
    }
}
