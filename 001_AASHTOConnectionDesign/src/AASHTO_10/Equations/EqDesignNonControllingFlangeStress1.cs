/*
 * Computes a non-controlling flange stress as R_cf times the absolute value of f_ncf divided by
 * R_h, optionally scaled by a factor. Both Calc overloads produce the value before logging and
 * return it unchanged. WriteToLog writes either the factored or the plain layout, with no clause
 * label.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqDesignNonControllingFlangeStress1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double R_cf, double f_ncf, double R_h, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {                
                // The symbol names at {8} to {10} and the numeric values at {11} to {13} are kept
                // in the same order: R_cf, f_ncf, R_h.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*Abs({9}/{10})) = {7} * ({11}*Abs({12}/{13})) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_ncf),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_cF_T),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_n),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_R_h),
                    R_cf.ToSmartString(DataType.None),
                    f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_h.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "");
            }
            else
            {
                // Without a factor, the plain layout starts the numeric values at {10}.
                EqEquation.AddEquationToLog("{6} = {7}*Abs({8}/{9}) = {10}*Abs({11}/{12}) = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_ncf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_cF_T),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_n),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_R_h),
                    R_cf.ToSmartString(DataType.None),
                    f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_h.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "");
            }
        }
        public static double Calc(double TimesFactor, double R_cf, double f_ncf, double R_h)
        {
            // Example: R_cf 1.2, f_ncf -15, R_h 1 gives 1.2*15 = 18. The sign of f_ncf is dropped,
            // but a negative R_cf still makes the result negative. An R_h of 0 gives infinity or
            // NaN.
            double Result = TimesFactor * (R_cf * Math.Abs(f_ncf / R_h));

            if (EqEquation.IsLogginActive())
                EqDesignNonControllingFlangeStress1.WriteToLog(TimesFactor, R_cf, f_ncf, R_h, Result);

            return Result;
        }
        public static double Calc(double R_cf, double f_ncf, double R_h)
        {
            // Same expression without scaling; the parentheses are kept so the expression matches
            // the factored overload.
            double Result = (R_cf * Math.Abs(f_ncf / R_h));

            if (EqEquation.IsLogginActive())
                EqDesignNonControllingFlangeStress1.WriteToLog(1, R_cf, f_ncf, R_h, Result);

            return Result;
        }
    }
}
