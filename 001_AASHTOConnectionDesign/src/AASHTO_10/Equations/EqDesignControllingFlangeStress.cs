/*
 * Computes the design stress for the controlling flange as the larger of two values: the average
 * of the flange stress divided by R_h and the factored yield resistance, or that resistance scaled
 * by a minimum design fraction. The result may also be multiplied by an optional factor. Each Calc
 * overload evaluates the formula first. Only afterwards, and only when logging is active, does it
 * pass every input and the result to WriteToLog. WriteToLog records the formula once with symbols
 * and once with numbers, and it returns nothing, so logging cannot change the value a caller
 * receives.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqDesignControllingFlangeStress : EqEquation
    {
        /// <summary>
        /// Builds the log line in one of two layouts: the factored one when MustApplyTimesFactor
        /// accepts TimesFactor, otherwise the plain one. Both layouts use the same clause label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_cf, double R_h, double alpha, double phi_f, double F_yf, double MinimumDesginStrength, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Array slots 0 to 5 hold the same six fixed tokens in every branch of this file,
                // so the equation text starts at {6}. The factor at {7} appears twice, once in the
                // symbolic half and once in the numeric half.
                EqEquation.AddEquationToLog("{6} = {7} * (Max((Abs({8}/{9}) + {10}*{11}*{12})/2, {10}*{13}*{11}*{12})) = {7} * (Max((Abs({14}/{15}) + {16}*{17}*{18})/2, {16}*{19}*{17}*{18})) = {5}{20}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_V_F_cdC_f),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_cf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_R_h),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_Y),
                    f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_h.ToSmartString(DataType.None),
                    alpha.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    MinimumDesginStrength.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "6.13.6.1.4c-1");

                // This return stops the plain layout below from being logged a second time for the
                // same call.
                return;
            }

            EqEquation.AddEquationToLog("{6} = Max((Abs({7}/{8}) + {9}*{10}*{11})/2, {9}*{12}*{10}*{11}) = Max((Abs({13}/{14}) + {15}*{16}*{17})/2, {15}*{18}*{16}*{17}) = {5}{19}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_V_F_cdC_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_f_cf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_R_h),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_Y),
                    f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_h.ToSmartString(DataType.None),
                    alpha.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    MinimumDesginStrength.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "6.13.6.1.4c-1");
        }
        /// <summary>
        /// Example with TimesFactor 1.2, f_cf 30, R_h 1, alpha 1, phi_f 1, F_yf 50 and
        /// MinimumDesginStrength 0.75: the first term is (30+50)/2 = 40 and the second is 0.75*50 =
        /// 37.5, so Result = 1.2*40 = 48.
        /// </summary>
        public static double Calc(double TimesFactor, double f_cf, double R_h, double alpha, double phi_f, double F_yf, double MinimumDesginStrength)
        {
            // Math.Abs makes the sign of f_cf irrelevant: -30 gives the same result as 30. An R_h
            // of 0 makes the quotient infinite or NaN under double arithmetic.
            double Result = TimesFactor * MathEx.Max((Math.Abs(f_cf / R_h) + alpha * phi_f * F_yf) / 2, alpha * MinimumDesginStrength * phi_f * F_yf);

            if (EqEquation.IsLogginActive())
                EqDesignControllingFlangeStress.WriteToLog(TimesFactor, f_cf, R_h, alpha, phi_f, F_yf, MinimumDesginStrength, Result);

            return Result;
        }
        public static double Calc(double f_cf, double R_h, double alpha, double phi_f, double F_yf, double MinimumDesginStrength)
        {
            // With f_cf 10 and otherwise the same inputs as above, (10+50)/2 = 30 loses to 37.5,
            // so the minimum-strength term controls.
            double Result = MathEx.Max((Math.Abs(f_cf / R_h) + alpha * phi_f * F_yf) / 2, alpha * MinimumDesginStrength * phi_f * F_yf);

            if (EqEquation.IsLogginActive())
                EqDesignControllingFlangeStress.WriteToLog(1, f_cf, R_h, alpha, phi_f, F_yf, MinimumDesginStrength, Result);

            return Result;
        }
    }
}
