/*
 * Computes a factored shear rupture resistance on a net area as TimesFactor × phi_uv × 0.58 × R_p
 * × F_u × A_vn and, when logging is active, records the equation in symbolic and numeric form.
 * Each Calc overload computes the value first and only then passes the inputs and that same result
 * to WriteToLog, so the logged number is the one returned. The overload without a factor logs the
 * factor as 1. No state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFactoredShearRuptureNetArea : EqEquation
    {
        #region Logger

        /// <summary>
        /// Picks one of two log templates. When MustApplyTimesFactor accepts the factor, the factor
        /// is shown in front of the bracketed product; otherwise the factor is left out of the
        /// entry. Array entries 0–5 are fixed tokens used by the {2} and {5} placeholders. Entries
        /// from 6 on are symbol names followed by the numeric values, and each position must match
        /// its placeholder number in the template string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_uv, double R_p, double F_u, double A_vn, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice so the factor is shown on both the symbolic and the numeric
                // side. F_u, A_vn and the result get unit-typed formatting, while phi_uv and R_p
                // are printed as plain numbers.
                AddEquationToLog("{6} = {7} * ({8}*0.58*{9}*{10}*{11}) = {7} * ({12}*0.58*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BSLBOLTR_R_nv),      //6
                            TimesFactor.ToSmartString(),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_phi_uv),        //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_R_p),           //9
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_F_u),           //10
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BOLTS_A_vn),       //11
                            phi_uv.ToSmartString(),             //12
                            R_p.ToSmartString(),                //13
                            F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     //14
                            A_vn.ToSmartString(DataType.Area, "{2}[", "]{2}"),      //15
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    //16
                    }, "6.13.5.3");
            }
            else
            {
                // In this template the factor is omitted, so every placeholder from {7} on is one
                // lower than in the template above.
                AddEquationToLog("{6} = {7}*0.58*{8}*{9}*{10} = {11}*0.58*{12}*{13}*{14} = {5}{15}{5}",
                    new string[]{"~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~", 		//5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BSLBOLTR_R_nv),      //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_phi_uv),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_R_p),           //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B5_F_u),           //9
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BOLTS_A_vn),       //10
                            phi_uv.ToSmartString(),             //11
                            R_p.ToSmartString(),                //12
                            F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     //13
                            A_vn.ToSmartString(DataType.Area, "{2}[", "]{2}"),      //14
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    //15
                    }, "6.13.5.3");
            }
        }

        #endregion

        /// <summary>
        /// The bracketed product is formed first and then scaled by the factor. Example: phi_uv
        /// 0.8, R_p 1, F_u 58 and A_vn 10 give 0.8 × 0.58 × 1 × 58 × 10 = 269.12, and a factor of
        /// 1.2 gives 322.944. No input is range-checked: a zero term gives 0, and negative values
        /// keep their sign in the result.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_uv, double R_p, double F_u, double A_vn)
        {
            double result = TimesFactor * (phi_uv * 0.58 * R_p * F_u * A_vn);
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi_uv, R_p, F_u, A_vn, result); }
            return result;
        }

        /// <summary>
        /// Computes the same product with no scaling and logs it with a factor of 1, so the log
        /// template is still chosen by MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double phi_uv, double R_p, double F_u, double A_vn)
        {
            double result = phi_uv * 0.58 * R_p * F_u * A_vn;
            if (IsLogginActive()) { WriteToLog(1, phi_uv, R_p, F_u, A_vn, result); }
            return result;
        }
    }
}
