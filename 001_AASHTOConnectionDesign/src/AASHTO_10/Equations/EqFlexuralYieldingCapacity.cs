/*
 * Computes a flexural yielding capacity as phi_f × F_yf, optionally multiplied by TimesFactor, and
 * writes the equation to the log when logging is active. It uses the same arithmetic and log
 * layout as the tensile and compression capacity equations, with its own symbols for the result
 * and the resistance factor. The value is computed before logging, so the logged result equals the
 * returned one.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFlexuralYieldingCapacity : EqEquation
    {
        #region Logger

        /// <summary>
        /// With an accepted factor, the entry shows the factor around the bracketed product;
        /// otherwise only the product appears. Values are placed after the symbol names in the same
        /// order the template numbers them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_f, double F_yf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // F_yf and the result share the stress formatting, while phi_f is printed as a
                // plain number.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_R_cp),        //6
                            TimesFactor.ToSmartString(),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_f),       //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),        //9
                            phi_f.ToSmartString(),              //10
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //11
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")   //12
                    }, "6.8.2.1-1");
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
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_R_cp),        //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_f),       //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),        //8
                            phi_f.ToSmartString(),              //9
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //10
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")   //11
                    }, "6.8.2.1-1");
            }
        }

        #endregion

        /// <summary>
        /// Example: phi_f 1.0 and F_yf 36 give 36, and a factor of 0.75 gives 27. Zero or negative
        /// inputs are not rejected.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_f, double F_yf)
        {
            double result = TimesFactor * (phi_f * F_yf);
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi_f, F_yf, result); }
            return result;
        }

        /// <summary>
        /// Returns phi_f × F_yf unscaled and logs a factor of 1.
        /// </summary>
        public static double Calc(double phi_f, double F_yf)
        {
            double result = phi_f * F_yf;
            if (IsLogginActive()) { WriteToLog(1, phi_f, F_yf, result); }
            return result;
        }
    }
}
