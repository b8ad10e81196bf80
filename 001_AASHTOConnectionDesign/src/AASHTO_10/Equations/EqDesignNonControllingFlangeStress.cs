/*
 * Computes the design stress for the non-controlling flange as the larger of the given stress
 * F_ncf and a minimum fraction of the factored yield resistance. An optional factor scales that
 * result. Both Calc overloads evaluate the formula, then log it when logging is active. WriteToLog
 * prints the symbolic form followed by the numeric form, tagged with a clause label. The input
 * F_ncf and the result are shown under the same symbol name.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqDesignNonControllingFlangeStress : EqEquation
    {
        /// <summary>
        /// The parameter order here differs from the order in the format string. WriteToLog places
        /// MinimumDesginStrength between alpha and phi_f in the value slots, matching the formula's
        /// alpha*minimum*phi_f*F_yf.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_ncf, double alpha, double MinimumDesginStrength, double phi_f, double F_yf, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {10} is the symbol shown for the minimum-strength fraction, and its numeric
                // value sits in {15}. Reordering the array would mismatch the symbolic and numeric
                // halves of the line.
                EqEquation.AddEquationToLog("{6} = {7} * (Max({8}, {9}*{10}*{11}*{12})) = {7} * (Max({13}, {14}*{15}*{16}*{17})) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_ncf),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_ncf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_Y),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    F_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.None),
                    MinimumDesginStrength.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "6.13.6.1.4c-3");
            }
            else
            {
                // Same layout without the factor, so every slot index drops by one compared with
                // the branch above.
                EqEquation.AddEquationToLog("{6} = Max({7}, {8}*{9}*{10}*{11}) = Max({12}, {13}*{14}*{15}*{16}) = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_ncf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_ncf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_alpha),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_Y),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_PHI_f),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_yf),
                    F_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.None),
                    MinimumDesginStrength.ToSmartString(DataType.None),
                    phi_f.ToSmartString(DataType.None),
                    F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "6.13.6.1.4c-3");
            }
        }
        public static double Calc(double TimesFactor, double F_ncf, double alpha, double MinimumDesginStrength, double phi_f, double F_yf)
        {
            // Example: F_ncf 20, alpha 1, MinimumDesginStrength 0.75, phi_f 1, F_yf 50 gives
            // Max(20, 37.5) = 37.5. Unlike the controlling-flange equation, F_ncf is not passed
            // through Abs, so a negative stress always loses to a positive resistance term.
            double Result = TimesFactor * MathEx.Max(F_ncf, alpha * MinimumDesginStrength * phi_f * F_yf);

            if (EqEquation.IsLogginActive())
                EqDesignNonControllingFlangeStress.WriteToLog(TimesFactor, F_ncf, alpha, MinimumDesginStrength, phi_f, F_yf, Result);

            return Result;
        }
        public static double Calc(double F_ncf, double alpha, double MinimumDesginStrength, double phi_f, double F_yf)
        {
            // If F_ncf were 40 with the same other inputs, it would exceed 37.5 and be returned
            // unchanged.
            double Result = MathEx.Max(F_ncf, alpha * MinimumDesginStrength * phi_f * F_yf);

            if (EqEquation.IsLogginActive())
                EqDesignNonControllingFlangeStress.WriteToLog(1, F_ncf, alpha, MinimumDesginStrength, phi_f, F_yf, Result);

            return Result;
        }
    }
}
