/*
 * Computes the maximum end distance as the smaller of 5.0 in and eight times the plate thickness,
 * optionally scaled by a multiplier. Each Calc overload evaluates the bound and, only while
 * logging is active, passes its inputs and result to WriteToLog. WriteToLog writes the equation
 * under clauses 6.13.2.6.5 and 6.13.2.6.6, using one template with the multiplier and one without
 * it.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using MathExtensions;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// According to AASHTO_10, CHAPTER 6.13.2.6.5 (PAGE 6-154), CHAPTER 6.13.2.6.6 (PAGE 6-158),
    /// 
    /// Lex=Maximum end distance from the center of any bolt to the nearest edge of the connected part
    /// </summary>
    public class EqMaxEndDistance : EqEquation
    {
        /// <summary>
        /// This uses the same token layout at indices 0 to 5 as the other equation loggers, and the
        /// Min in the template is display text only, not evaluated here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PlateThickness, double Result)
        {
            // This only picks the displayed form, since Lex already carries the factor.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min(5.0 {2}[in]{2}, 8.0*{8})) = {7} * (Min(5.0 {2}[in]{2}, 8.0*{9})) = {5}{10}{5}",
                    new string[] {
                        "~*s~", //0
                        "~*S~", //1

                        "~Unit1~", //2
                        "~symbol~",  //3

                        "~*I~", //4
                        "~*B~", //5

                        Nomenclature.DisplayName(73), //6
                        TimesFactor.ToSmartString(DataType.None), //7
                        Nomenclature.DisplayName(96),   //8
                        PlateThickness.ToSmartString(DataType.Length, "{2}[", "]{2}"), //9
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //10
                    },
                    "6.13.2.6.5, 6.13.2.6.6",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = Min(5.0 {2}[in]{2}, 8.0*{7}) = Min(5.0 {2}[in]{2}, 8.0*{8}) = {5}{9}{5}",
                    new string[] {
                        "~*s~", //0
                        "~*S~", //1

                        "~Unit1~", //2
                        "~symbol~",  //3

                        "~*I~", //4
                        "~*B~", //5

                        Nomenclature.DisplayName(73), //6
                        Nomenclature.DisplayName(96),   //7
                        PlateThickness.ToSmartString(DataType.Length, "{2}[", "]{2}"), //8
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //9
                    },
                    "6.13.2.6.5, 6.13.2.6.6",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The thickness term governs below 0.625 in. PlateThickness 0.5 in gives Min(5.0, 4.0) =
        /// 4.0 in, while 0.75 in gives Min(5.0, 6.0) = 5.0 in. TimesFactor scales the chosen
        /// minimum, so 1.2 with 0.5 in gives 4.8 in.
        /// </summary>
        public static double Calc(double TimesFactor, double PlateThickness) // TimesFactor - multiplier applied to the result
        {
            // Calculate result
            double Lex = TimesFactor * MathEx.Min(5.0 * GlobalUnitSystem.Length.In, 8.0 * PlateThickness);
            // Write to log
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PlateThickness, Lex);
            }

            // Return
            return Lex;
        }

        /// <summary>
        /// This matches the factored overload with TimesFactor 1.0, which is also the factor passed
        /// to the log.
        /// </summary>
        public static double Calc(double PlateThickness) // Calculation is done with TimesFactor == 1.0
        {
            // Calculate result
            double Lex = MathEx.Min(5.0 * GlobalUnitSystem.Length.In, 8.0 * PlateThickness);
            // Write to log
            if (IsLogginActive())
            {
                WriteToLog(1.0, PlateThickness, Lex);
            }

            // Return
            return Lex;
        }
    }
}
