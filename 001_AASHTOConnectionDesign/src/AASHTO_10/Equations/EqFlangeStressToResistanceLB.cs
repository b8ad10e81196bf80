/*
 * Computes a dimensionless ratio of flange stress to factored flange resistance, |f_bLB /
 * (alpha*phi_f*F_yf)|, optionally scaled by a factor. Both Calc overloads evaluate the ratio and
 * then, if logging is active, send it to WriteToLog, which writes it with a clause label. The LT
 * and RB variants use the same formula and layout, changing only the symbols shown.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFlangeStressToResistanceLB : EqEquation
    {
        /// <summary>
        /// Result is formatted with DataType.None, not as a stress, because it is a ratio.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_bLB, double alpha, double phi_f, double F_yf, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the line wraps the whole ratio in {7}
            // * (...); otherwise the bare ratio is written.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Slots {9} to {11} name alpha, phi_f and F_yf, and {13} to {15} give their values
                // in that order, matching the product in the denominator.
                EqEquation.AddEquationToLog("{6} = {7} * (Abs({8}/({9}*{10}*{11}))) = {7} * (Abs({12}/({13}*{14}*{15}))) = {5}{16}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_V_Rab),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_bL),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    f_bLB.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None) },
                    "6.13.6.1.4a");
            }
            else
            {
                // This layout shifts every index down by one because it has no factor.
                EqEquation.AddEquationToLog("{6} = Abs({7}/({8}*{9}*{10})) = Abs({11}/({12}*{13}*{14})) = {5}{15}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_V_Rab),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_bL),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    f_bLB.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None) },
                    "6.13.6.1.4a");
            }
        }
        public static double Calc(double TimesFactor, double f_bLB, double alpha, double phi_f, double F_yf)
        {
            // Example: f_bLB 45, alpha 1, phi_f 0.9, F_yf 50 gives 45/45 = 1.0. An f_bLB of 40
            // gives about 0.89. Because Abs encloses the whole quotient, a negative stress or
            // denominator still gives a positive ratio.
            double Result = TimesFactor * Math.Abs(f_bLB / (alpha * phi_f * F_yf));

            if (EqEquation.IsLogginActive())
                EqFlangeStressToResistanceLB.WriteToLog(TimesFactor, f_bLB, alpha, phi_f, F_yf, Result);

            return Result;
        }
        public static double Calc(double f_bLB, double alpha, double phi_f, double F_yf)
        {
            // If any of alpha, phi_f or F_yf is 0, the denominator is 0 and the result becomes
            // infinity, or NaN when f_bLB is also 0.
            double Result = Math.Abs(f_bLB / (alpha * phi_f * F_yf));

            if (EqEquation.IsLogginActive())
                EqFlangeStressToResistanceLB.WriteToLog(1, f_bLB, alpha, phi_f, F_yf, Result);

            return Result;
        }
    }
}
