/*
 * Computes a flexural compression yielding capacity as phi_c × F_yf, optionally multiplied by
 * TimesFactor, and logs the equation when logging is active. Both the inputs and the result are
 * treated as stresses in the log. Each overload computes the value before logging it, and the
 * unscaled overload logs a factor of 1.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFlexuralCompYieldingCapacity : EqEquation
    {
        #region Logger

        /// <summary>
        /// Chooses a template according to MustApplyTimesFactor. In the factored form, {7} is
        /// repeated on both sides of the equation; in the plain form, the names sit at 6–8 and the
        /// values at 9–11.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_c, double F_yf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as a stress, the same as F_yf, because phi_c only scales
                // it.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_R_cn),        //6
                            TimesFactor.ToSmartString(),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_c),       //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),        //9
                            phi_c.ToSmartString(),              //10
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //11
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") //12
                    }, "6.13.6.1.3b-3");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_R_cn),        //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_c),       //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),        //8
                            phi_c.ToSmartString(),              //9
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //10
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") //11
                    }, "6.13.6.1.3b-3");
            }
        }

        #endregion

        /// <summary>
        /// Example: phi_c 0.9 and F_yf 50 give 45, and a factor of 2 gives 90. Inputs are not
        /// validated; negative or zero values pass through unchanged into the product.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_c, double F_yf)
        {
            double result = TimesFactor * (phi_c * F_yf);
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi_c, F_yf, result); }
            return result;
        }

        /// <summary>
        /// Returns phi_c × F_yf with no scaling and logs it with a factor of 1.
        /// </summary>
        public static double Calc(double phi_c, double F_yf)
        {
            double result = phi_c * F_yf;
            if (IsLogginActive()) { WriteToLog(1, phi_c, F_yf, result); }
            return result;
        }
    }
}
