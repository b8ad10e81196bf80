/*
 * Computes a dimensionless ratio of flange stress to factored flange resistance, Abs(f_bRT /
 * (alpha × phi_f × F_yf)), optionally scaled by TimesFactor, and logs the worked equation when
 * logging is active. The absolute value is taken before scaling, so the sign of f_bRT never
 * reaches the result. Only TimesFactor can make the result negative. Each Calc overload computes
 * first and then hands the same result to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFlangeStressToResistanceRT : EqEquation
    {
        #region Logger

        /// <summary>
        /// The result is printed with plain formatting and no DataType, because it is a ratio.
        /// f_bRT and F_yf are printed as stresses, and alpha and phi_f as plain numbers. The factor
        /// appears in the template only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_bRT, double alpha, double phi_f, double F_yf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The Abs in the template text mirrors the Math.Abs in Calc, so the logged
                // expression matches how the value was actually obtained.
                AddEquationToLog("{6} = {7} * (Abs({8}/({9}*{10}*{11}))) = {7} * (Abs({12}/({13}*{14}*{15}))) = {5}{16}{5}",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~",          //5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_fRT),      //6
                            TimesFactor.ToSmartString(),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_f_bRT),        //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_alpha_f),      //9
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_f),        //10
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),         //11
                            f_bRT.ToSmartString(DataType.Stress, "{2}[", "]{2}"),   //12
                            alpha.ToSmartString(),   //13
                            phi_f.ToSmartString(),   //14
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //15
                            Result.ToSmartString()   //16
                    }, "6.13.6.1.4a");
            }
            else
            {
                // Without the factor, the symbol names take slots 6–10 and the values take slots
                // 11–15.
                AddEquationToLog("{6} = Abs({7}/({8}*{9}*{10})) = Abs({11}/({12}*{13}*{14})) = {5}{15}{5}",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~",          //5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_fRT),      //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_f_bRT),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_alpha_f),      //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_f),        //9
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),        //10
                            f_bRT.ToSmartString(DataType.Stress, "{2}[", "]{2}"),   //11
                            alpha.ToSmartString(),   //12
                            phi_f.ToSmartString(),   //13
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //14
                            Result.ToSmartString()  //15
                    }, "6.13.6.1.4a");
            }
        }

        #endregion

        /// <summary>
        /// The denominator is multiplied out before dividing. Example: f_bRT −30, alpha 1, phi_f 1
        /// and F_yf 50 give Abs(−30 / 50) = 0.6, and a factor of 2 gives 1.2. If alpha, phi_f or
        /// F_yf is zero, double division gives infinity, or NaN when f_bRT is also zero; no
        /// exception is thrown.
        /// </summary>
        public static double Calc(double TimesFactor, double f_bRT, double alpha, double phi_f, double F_yf)
        {
            double result = TimesFactor * Math.Abs(f_bRT / (alpha * phi_f * F_yf));
            if (IsLogginActive()) { WriteToLog(TimesFactor, f_bRT, alpha, phi_f, F_yf, result); }
            return result;
        }

        /// <summary>
        /// The same ratio without scaling. It is logged as if the factor were 1.
        /// </summary>
        public static double Calc(double f_bRT, double alpha, double phi_f, double F_yf)
        {
            double result = Math.Abs(f_bRT / (alpha * phi_f * F_yf));
            if (IsLogginActive()) { WriteToLog(1, f_bRT, alpha, phi_f, F_yf, result); }
            return result;
        }
    }
}
