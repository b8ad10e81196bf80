/*
 * Computes a flexural tensile yielding capacity as phi_y × F_yf, optionally scaled by TimesFactor,
 * and logs the worked equation when logging is active. The structure matches the compression
 * capacity equation, but with different symbol names and a different reference tag. Both overloads
 * compute first and then log the returned value.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFlexuralTensileYieldingCapacity : EqEquation
    {
        #region Logger

        /// <summary>
        /// The factored template repeats {7} on both the symbolic and the numeric side. The plain
        /// template drops it and renumbers the later slots down by one. The result is formatted as
        /// a stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_y, double F_yf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_R_yt),        //6
                            TimesFactor.ToSmartString(),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_y),       //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),        //9
                            phi_y.ToSmartString(),              //10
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
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_R_yt),        //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_phi_y),       //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),        //8
                            phi_y.ToSmartString(),              //9
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //10
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")   //11
                    }, "6.8.2.1-1");
            }
        }

        #endregion

        /// <summary>
        /// Example: phi_y 0.95 and F_yf 50 give 47.5, and a factor of 1.5 gives 71.25. No bounds
        /// are checked on any argument.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_y, double F_yf)
        {
            double result = TimesFactor * (phi_y * F_yf);
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi_y, F_yf, result); }
            return result;
        }

        /// <summary>
        /// The unscaled product, passed to the logger with a factor of 1 so that the template
        /// choice stays with MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double phi_y, double F_yf)
        {
            double result = phi_y * F_yf;
            if (IsLogginActive()) { WriteToLog(1, phi_y, F_yf, result); }
            return result;
        }
    }
}
