/*
 * Computes the combined stress in a splice plate as the summed moments divided by the plate
 * section modulus, plus the absolute horizontal force divided by the gross area, optionally scaled
 * by a factor. Both Calc overloads evaluate the formula first and then, only when logging is
 * active, pass the inputs and the result to WriteToLog. WriteToLog renders the symbolic and the
 * numeric forms of the equation. The unfactored overload passes 1 as the factor, so both overloads
 * share one logging path.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Check that the nominal resistance of the splice plate satisfies: Art. 6.13.6.1.4b (Eq. 6.13.6.1.4b-2)
    /// </summary>
    public class EqFlexuralYieldingOfSplicePlate : EqEquation
    {
        /// <summary>
        /// Builds one log line whose template indexes into the string array. Entries 0 to 5 are
        /// fixed tokens, followed by the display names and then the formatted values. Adding a term
        /// therefore means shifting every later index in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_uw, double M_uv, double S_pl, double H_uw, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + {9})/{10} + Abs({11})/{12}) = " +
                    "{7} * (({13} + {14})/{15} + Abs({16})/{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", Nomenclature.DisplayName(52), TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(72), Nomenclature.DisplayName(71), Nomenclature.DisplayName(110), Nomenclature.DisplayName(57), Nomenclature.DisplayName(2),  M_uw.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_uv.ToSmartString(DataType.Moment, "{2}[", "]{2}"), S_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), H_uw.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + {8})/{9} + Abs({10})/{11} = " +
                    "({12} + {13})/{14} + Abs({15})/{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", Nomenclature.DisplayName(52), Nomenclature.DisplayName(72), Nomenclature.DisplayName(71), Nomenclature.DisplayName(110), Nomenclature.DisplayName(57), Nomenclature.DisplayName(2),  M_uw.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_uv.ToSmartString(DataType.Moment, "{2}[", "]{2}"), S_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), H_uw.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check that the nominal resistance of the splice plate satisfies Art. 6.13.6.1.4b (Eq. 6.13.6.1.4b-2)
        /// Multiplied by a factor
        /// </summary>
        public static double Calc(double TimesFactor, double M_uw, double M_uv, double S_pl, double H_uw, double A_g)
        {
            // Only the horizontal force is taken as absolute; the moments keep their signs.
            // Example: M_uw 100, M_uv 20, S_pl 40, H_uw -30 and A_g 10 give 120/40 + 30/10 = 6,
            // and a factor of 2 gives 12. A zero S_pl or A_g yields infinity or NaN rather than an
            // exception.
            var result = TimesFactor * ((M_uw + M_uv) / S_pl + Math.Abs(H_uw) / A_g);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_uw, M_uv, S_pl, H_uw, A_g, result);
            }
            return result;
        }

        /// <summary>
        /// Check that the nominal resistance of the splice plate satisfies Art. 6.13.6.1.4b (Eq. 6.13.6.1.4b-2)
        /// </summary>
        public static double Calc(double M_uw, double M_uv, double S_pl, double H_uw, double A_g)
        {
            // Same expression as the factored overload without the multiplier, so the two must be
            // kept in step.
            var result = (M_uw + M_uv) / S_pl + Math.Abs(H_uw) / A_g;
            if (IsLogginActive())
            {
                WriteToLog(1, M_uw, M_uv, S_pl, H_uw, A_g, result);
            }
            return result;
        }
    }
}
