/*
 * Computes the maximum bolt spacing as 4.0 in plus four times the plate thickness, optionally
 * scaled by a multiplier. Both Calc overloads evaluate the formula directly. Only when logging is
 * active do they pass their inputs and result to WriteToLog, which writes the equation with symbol
 * names and then with the substituted values. WriteToLog picks one of two templates: one shows the
 * multiplier and one leaves it out.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using MathExtensions;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// According to AASHTO_10, CHAPTER 6.13.2.6.2 (PAGE 6-151)
    /// 
    /// smax = Maximum spacing of bolts
    /// </summary>
    public class EqMaxBoltSpacing : EqEquation
    {
        /// <summary>
        /// Indices 0 to 5 are fixed markup tokens shared by both templates, where {2}…{2} wraps
        /// unit text and {5}…{5} wraps the result, so every later entry's index must match its
        /// place in the template string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PlateThickness, double Result)
        {
            // This only decides how the equation is displayed, since Result already includes the
            // factor either way.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (4.0 {2}[in]{2} + 4.0*{8}) = {7} * (4.0 {2}[in]{2} + 4.0*{9}) = {5}{10}{5}",
                    new string[] {
                        "~*s~", //0
                        "~*S~", //1

                        "~Unit1~", //2
                        "~symbol~",  //3

                        "~*I~", //4
                        "~*B~", //5

                        Nomenclature.DisplayName(108), //6
                        TimesFactor.ToSmartString(DataType.None), //7
                        Nomenclature.DisplayName(96),   //8
                        PlateThickness.ToSmartString(DataType.Length, "{2}[", "]{2}"), //9
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //10
                    },
                    "6.13.2.6.2-1",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 4.0 {2}[in]{2} + 4.0*{7} = 4.0 {2}[in]{2} + 4.0*{8} = {5}{9}{5}",
                    new string[] {
                        "~*s~", //0
                        "~*S~", //1

                        "~Unit1~", //2
                        "~symbol~",  //3

                        "~*I~", //4
                        "~*B~", //5

                        Nomenclature.DisplayName(108), //6
                        Nomenclature.DisplayName(96),   //7
                        PlateThickness.ToSmartString(DataType.Length, "{2}[", "]{2}"), //8
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //9
                    },
                    "6.13.2.6.2-1",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: PlateThickness 0.5 in gives 4.0 + 2.0 = 6.0 in, and TimesFactor 1.5 turns that
        /// into 9.0 in. The 4.0 in term is multiplied by GlobalUnitSystem.Length.In so that it is
        /// in the same length units as PlateThickness.
        /// </summary>
        public static double Calc(double TimesFactor, double PlateThickness) // TimesFactor - multiplier applied to the result
        {
            // Calculate result
            double s_max = TimesFactor * ( 4.0 * GlobalUnitSystem.Length.In + 4.0 * PlateThickness );
            // Write to log
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PlateThickness, s_max);
            }

            // Return
            return s_max;
        }

        /// <summary>
        /// This is the same formula with no multiplier, and it logs with a factor of 1.0, so the
        /// template used still depends on MustApplyTimesFactor(1.0).
        /// </summary>
        public static double Calc(double PlateThickness) // Calculation is done with TimesFactor == 1.0
        {
            // Calculate result
            double s_max = 4.0 * GlobalUnitSystem.Length.In + 4.0 * PlateThickness;
            // Write to log
            if (IsLogginActive())
            {
                WriteToLog(1.0, PlateThickness, s_max);
            }

            // Return
            return s_max;
        }
    }
}
