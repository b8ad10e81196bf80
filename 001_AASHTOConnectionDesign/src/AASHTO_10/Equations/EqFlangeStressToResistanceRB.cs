/*
 * Computes the dimensionless ratio |f_bRB / (alpha*phi_f*F_yf)| of a flange stress to its factored
 * resistance, optionally scaled by a factor. The formula and the two-layout logging follow the
 * same pattern as the LB and LT variants; only the symbol names differ. Each Calc overload
 * evaluates the ratio, then hands inputs and result to WriteToLog when logging is active.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqFlangeStressToResistanceRB : EqEquation
    {
        /// <summary>
        /// Result uses DataType.None because it is a ratio, while the inputs keep their stress units in
        /// the report.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_bRB, double alpha, double phi_f, double F_yf, double Result)
        {
            // The branch choice depends only on MustApplyTimesFactor; both branches pass the same
            // clause label.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The denominator's symbols {9} to {11} and its values {13} to {15} must keep the
                // order alpha, phi_f, F_yf for the symbolic and numeric halves to match.
                EqEquation.AddEquationToLog("{6} = {7} * (Abs({8}/({9}*{10}*{11}))) = {7} * (Abs({12}/({13}*{14}*{15}))) = {5}{16}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_V_Rar),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_bR),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    f_bRB.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None) },
                    "6.13.6.1.4a");
            }
            else
            {
                // The plain layout drops the factor, so indices start one lower than in the branch
                // above.
                EqEquation.AddEquationToLog("{6} = Abs({7}/({8}*{9}*{10})) = Abs({11}/({12}*{13}*{14})) = {5}{15}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_V_Rar),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_bR),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    f_bRB.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None) },
                    "6.13.6.1.4a");
            }
        }
        public static double Calc(double TimesFactor, double f_bRB, double alpha, double phi_f, double F_yf)
        {
            // Example: f_bRB 36, alpha 1, phi_f 0.9, F_yf 50 gives 36/45 = 0.8. With TimesFactor 2
            // the result becomes 1.6, so a scaled ratio can exceed 1 even when the unscaled one
            // does not.
            double Result = TimesFactor * Math.Abs(f_bRB / (alpha * phi_f * F_yf));

            if (EqEquation.IsLogginActive())
                EqFlangeStressToResistanceRB.WriteToLog(TimesFactor, f_bRB, alpha, phi_f, F_yf, Result);

            return Result;
        }
        public static double Calc(double f_bRB, double alpha, double phi_f, double F_yf)
        {
            // Abs encloses the quotient, so the ratio is never negative. A zero in the denominator
            // gives infinity, or NaN when f_bRB is also 0.
            double Result = Math.Abs(f_bRB / (alpha * phi_f * F_yf));

            if (EqEquation.IsLogginActive())
                EqFlangeStressToResistanceRB.WriteToLog(1, f_bRB, alpha, phi_f, F_yf, Result);

            return Result;
        }
    }
}
