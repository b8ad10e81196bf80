/*
 * Computes a factored shear yielding resistance on a gross area as TimesFactor × phi_v × 0.58 ×
 * F_yf × A_vg and optionally logs the worked equation. Each Calc overload computes the result
 * before logging, and the logged value is the returned one. The overload without a factor passes 1
 * to the logger. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFactoredShearYieldingGrossArea : EqEquation
    {
        #region Logger

        /// <summary>
        /// When MustApplyTimesFactor accepts the factor, the template shows the factor around the
        /// bracketed product; otherwise the factor is dropped and all later placeholders shift down
        /// by one. Entries 6–10 are symbol names and entries 11 onward are values, in the order the
        /// template numbers them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_v, double F_yf, double A_vg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Only F_yf, A_vg and the result are formatted with a unit type (stress, area and
                // force); phi_v is printed without units.
                AddEquationToLog("{6} = {7} * ({8}*0.58*{9}*{10}) = {7} * ({11}*0.58*{12}*{13}) = {5}{14}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BSLBOLTY_R_ny),      //6
                            TimesFactor.ToSmartString(),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_phi_v),        //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),          //9
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_A_vg),          //10
                            phi_v.ToSmartString(),             //11
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //12
                            A_vg.ToSmartString(DataType.Area, "{2}[", "]{2}"),      //13
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")            //14
                    }, "6.13.5.3");
            }
            else
            {
                AddEquationToLog("{6} = {7}*0.58*{8}*{9} = {10}*0.58*{11}*{12} = {5}{13}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BSLBOLTY_R_ny),      //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_phi_v),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B7_F_yf),          //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_A_vg),          //9
                            phi_v.ToSmartString(),             //10
                            F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),    //11
                            A_vg.ToSmartString(DataType.Area, "{2}[", "]{2}"),      //12
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    //13
                    }, "6.13.5.3");
            }
        }

        #endregion

        /// <summary>
        /// Example: phi_v 1.0, F_yf 50 and A_vg 12 give 1.0 × 0.58 × 50 × 12 = 348; with a factor
        /// of 0.5 the result is 174. There are no checks, so zero or negative inputs flow straight
        /// into the product.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_v, double F_yf, double A_vg)
        {
            double result = TimesFactor * (phi_v * 0.58 * F_yf * A_vg);
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi_v, F_yf, A_vg, result); }
            return result;
        }

        /// <summary>
        /// The unscaled form; it reports a factor of 1 to WriteToLog so that the logger can decide
        /// how to show it.
        /// </summary>
        public static double Calc(double phi_v, double F_yf, double A_vg)
        {
            double result = phi_v * 0.58 * F_yf * A_vg;
            if (IsLogginActive()) { WriteToLog(1, phi_v, F_yf, A_vg, result); }
            return result;
        }
    }
}
