/*
 * Converts a flange stress into a positive factored value by dividing f_s by R_h and taking the
 * absolute value, optionally scaled by a factor. Each Calc overload computes the result first and
 * logs it only when logging is active. WriteToLog chooses between the factored and plain layouts
 * and passes an empty clause label.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFactoredFlangeStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_s, double R_h, double Result)
        {
            // Both branches show the result as a stress, unlike the ratio equations, which format
            // the result without units.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Abs({8}/{9})) = {7} * (Abs({10}/{11})) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_T_s),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_s),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_R_h),
                    f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_h.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "");
            }
            else
            {
                // The plain layout has no factor slot, so the numeric f_s and R_h move to {9} and
                // {10}.
                EqEquation.AddEquationToLog("{6} = Abs({7}/{8}) = Abs({9}/{10}) = {5}{11}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_T_s),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_s),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_R_h),
                    f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_h.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "");
            }
        }
        public static double Calc(double TimesFactor, double f_s, double R_h)
        {
            // Example: f_s -24 and R_h 1.2 give Abs(-20) = 20, and TimesFactor 2 makes it 40. Abs
            // covers the whole quotient, so a negative R_h also yields a positive result.
            double Result = TimesFactor * Math.Abs(f_s / R_h);

            if (EqEquation.IsLogginActive())
                EqFactoredFlangeStress.WriteToLog(TimesFactor, f_s, R_h, Result);

            return Result;
        }
        public static double Calc(double f_s, double R_h)
        {
            // If R_h is 0 and f_s is also 0, the result is NaN; a nonzero f_s gives positive
            // infinity.
            double Result = Math.Abs(f_s / R_h);

            if (EqEquation.IsLogginActive())
                EqFactoredFlangeStress.WriteToLog(1, f_s, R_h, Result);

            return Result;
        }
    }
}
