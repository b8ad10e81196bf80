/*
 * Computes a local yielding limit of a plate as 0.58 times 0.8 times the yield stress times the
 * gross area, optionally multiplied by a factor. The equation is logged when logging is active.
 * Each Calc overload computes the value first and passes it to WriteToLog, with the unfactored
 * overload supplying a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Limit to prevent local yielding of net section: Art. 6.13.5.5 (Eq. 6.13.5.5-2)
    /// </summary>
    public class EqLocalYieldingLimitOfPlate : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_yf, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constants 0.58 and 0.8 appear as literal text in both templates. Any change
                // to them in Calc must be repeated here, or the log will disagree with the
                // returned value.
                AddEquationToLog("{6} = {7} * (0.58*(0.8*{8}*{9})) = {7} * (0.58*(0.8*{10}*{11})) = {5}{12}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", Nomenclature.DisplayName(66), TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(45), Nomenclature.DisplayName(2), F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.58*(0.8*{7}*{8}) = 0.58*(0.8*{9}*{10}) = {5}{11}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", Nomenclature.DisplayName(66), Nomenclature.DisplayName(45), Nomenclature.DisplayName(2), F_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// Limit to prevent local yielding of net section: Art. 6.13.5.5 (Eq. 6.13.5.5-2) multiplied by a factor
        /// </summary>
        public static double Calc(double TimesFactor, double F_yf, double A_g)
        {
            // The two constants combine to 0.464. For F_yf 50 and A_g 10, the result is 0.8*50*10
            // = 400, then 0.58*400 = 232; with a factor of 1.5 it is 348.
            var result = TimesFactor * (0.58 * (0.8 * F_yf * A_g));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_yf, A_g, result);
            }
            return result;
        }

        /// <summary>
        /// Limit to prevent local yielding of net section: Art. 6.13.5.5 (Eq. 6.13.5.5-2)
        /// </summary>
        public static double Calc(double F_yf, double A_g)
        {
            var result = 0.58 * (0.8 * F_yf * A_g);
            if (IsLogginActive())
            {
                WriteToLog(1, F_yf, A_g, result);
            }
            return result;
        }
    }
}
