/*
 * Computes 85 percent of a gross area, optionally scaled by a factor, and records the equation in
 * the log when logging is active. The unfactored overload routes through the same logger with a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Net area limited to 0.85 of the gross area Art. 6.13.5.2
    /// </summary>
    public class EqNetToGrossArea : EqEquation
    {
        /// <summary>
        /// The computed result is passed in rather than recomputed, so the logged figure equals
        /// what Calc returns.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both branches attach the same reference string, and the result is formatted as
                // an area, the same unit as the input.
                AddEquationToLog("{6} = {7} * (0.85*{8}) = {7} * (0.85*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(8), TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(2),  A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Art. 6.13.5.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.85*{7} = 0.85*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(8), Nomenclature.DisplayName(2),  A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Art. 6.13.5.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Net area limited to 0.85 of the gross area Art. 6.13.5.2 (multiplied by a factor)
        /// </summary>
        public static double Calc(double TimesFactor, double A_g)
        {
            // Example: A_g 12 gives 0.85*12 = 10.2, and a factor of 2 gives 20.4. A zero or
            // negative area passes straight through, since no input is checked.
            var result = TimesFactor * (0.85 * A_g);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_g, result);
            }
            return result;
        }

        /// <summary>
        /// Net area limited to 0.85 of the gross area Art. 6.13.5.2
        /// </summary>
        public static double Calc(double A_g)
        {
            var result = 0.85 * A_g;
            if (IsLogginActive())
            {
                WriteToLog(1, A_g, result);
            }
            return result;
        }
    }
}
