/*
 * Computes a vertical bending stress as MomentInPlane / Sxx, optionally scaled by TimesFactor, and
 * logs the worked equation when logging is active. The sign of the moment is kept, because no
 * absolute value is taken. Unlike the other equations here, the log entries carry no reference
 * tag. Each overload computes before logging, and the unscaled overload logs a factor of 1.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqVerticalBendingStress : EqEquation
    {
        #region Logger

        /// <summary>
        /// The moment is formatted with the Moment type, Sxx with the SectionModulus type and the
        /// result with the Stress type. AddEquationToLog is called here with only the template and
        /// the values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double MomentInPlane, double Sxx, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice so that the factor is visible on both the symbolic and the
                // numeric side of the entry.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~",          //5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B3_f_v),      //6
                            TimesFactor.ToSmartString(),        //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B3_M_Row_A),        //8
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BOLTD_S_xx),        //9
                            MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"),  //10
                            Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),    //11
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")         //12
                    });
            }
            else
            {
                // Without the factor, the names sit at slots 7–8 and the values at slots 9–11.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[]{
                            "~*s~",          //0
			                "~*S~",          //1 
			                "~Unit1~",       //2 
			                "~symbol~",      //3 
			                "~*I~",          //4 
			                "~*B~",          //5
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B3_f_v),     //6
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.B3_M_Row_A),       //7
                            Nomenclature.DisplayName(Nomenclature.ENomenclature.BOLTD_S_xx),       //8
                            MomentInPlane.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //9
                            Sxx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),   //10
                            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")        //11
                    });
            }
        }

        #endregion

        /// <summary>
        /// Divides first and then scales. Example: MomentInPlane 1200 and Sxx 100 give 12, and a
        /// factor of 1.5 gives 18. A negative moment gives a negative stress. If Sxx is 0, the
        /// division yields infinity, or NaN when the moment is also 0, rather than throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double MomentInPlane, double Sxx)
        {
            double result = TimesFactor * (MomentInPlane / Sxx);
            if (IsLogginActive()) { WriteToLog(TimesFactor, MomentInPlane, Sxx, result); }
            return result;
        }

        /// <summary>
        /// Plain M / Sxx with no scaling, logged as though the factor were 1.
        /// </summary>
        public static double Calc(double MomentInPlane, double Sxx)
        {
            double result = (MomentInPlane / Sxx);
            if (IsLogginActive()) { WriteToLog(1, MomentInPlane, Sxx, result); }
            return result;
        }
    }
}
