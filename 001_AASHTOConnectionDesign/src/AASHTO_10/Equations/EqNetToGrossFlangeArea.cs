/*
 * Computes a stress limit for net flange elements as the smaller of two values: 0.84 times the
 * net-to-gross area ratio times F_u, and F_yt. The limit is optionally scaled by a factor. Each
 * Calc overload evaluates this and, when logging is active, passes the inputs and the result to
 * WriteToLog, which writes the symbolic form and the substituted values. The unfactored overload
 * supplies 1 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;
using MathExtensions;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Check limit state of overstressing of the net flange elements: Art. 6.10.1.8 (Eq. 6.10.1.8-1)
    /// </summary>
    public class EqNetToGrossFlangeArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_n, double A_g, double F_u, double F_yt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Display names and formatted values follow the template indices in the order A_n,
                // A_g, F_u, F_yt. Reordering the parameters requires updating both templates and
                // both arrays.
                AddEquationToLog("{6} = {7} * (Min(0.84*({8}/{9})*{10}, {11})) = {7} * " +
                    "(Min(0.84*({12}/{13})*{14}, {15})) = {5}{16}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(32), TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(3),  Nomenclature.DisplayName(2), Nomenclature.DisplayName(43), Nomenclature.DisplayName(46), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_yt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.10.1.8-1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min(0.84*({7}/{8})*{9}, {10}) = Min(0.84*({11}/{12})*{13}, {14}) = {5}{15}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(32), Nomenclature.DisplayName(3), Nomenclature.DisplayName(2), Nomenclature.DisplayName(43), Nomenclature.DisplayName(46), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_yt.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.10.1.8-1", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check limit state of overstressing of the net flange elements: Art. 6.10.1.8 (Eq. 6.10.1.8-1) multiplied by a factor
        /// </summary>
        public static double Calc(double TimesFactor, double A_n, double A_g, double F_u, double F_yt)
        {
            // The factor multiplies after the minimum, so it scales whichever term governs.
            // Example: A_n 8, A_g 10, F_u 65 and F_yt 50 give 0.84*0.8*65 = 43.68, which is below
            // 50, so 43.68 is returned. With A_n equal to A_g, the first term is 54.6 and 50
            // governs. A zero A_g makes the ratio infinite or NaN.
            var result = TimesFactor * MathEx.Min(0.84 * (A_n / A_g) * F_u, F_yt);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_n, A_g, F_u, F_yt, result);
            }
            return result;
        }

        /// <summary>
        /// Check limit state of overstressing of the net flange elements: Art. 6.10.1.8 (Eq. 6.10.1.8-1)
        /// </summary>
        public static double Calc(double A_n, double A_g, double F_u, double F_yt)
        {
            // Same computation as the factored overload without the multiplier; the log line
            // receives a factor of 1.
            var result = MathEx.Min(0.84 * (A_n / A_g) * F_u, F_yt);
            if (IsLogginActive())
            {
                WriteToLog(1, A_n, A_g, F_u, F_yt, result);
            }
            return result;
        }
    }
}
