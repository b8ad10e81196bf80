/*
 * Computes the stiffener plate height as D minus e_Tf and e_Bf, optionally scaled by a multiplier.
 * The Calc overloads do the subtraction and, only when logging is active, pass every input and the
 * result to WriteToLog. WriteToLog prints the symbolic form and then the substituted values. No
 * clause reference is attached, because the log call receives String.Empty.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using MathExtensions;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Extra equation. Calculates total height of the stiffener plate.
    /// </summary>
    public class EqMaxPlateHeight : EqEquation
    {
        /// <summary>
        /// The symbolic names and the substituted values must both run in the order D, e_Tf, e_Bf
        /// so that the numeric line lines up with the symbolic one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double e_Tf, double e_Bf, double Result)
        {
            // This only chooses whether the factor appears in the printed equation, since Result
            // is already scaled.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} - {10}) = {7} * ({11} - {12} - {13}) = {5}{14}{5}",
                    new string[] {
                        "~*s~", //0
                        "~*S~", //1

                        "~Unit1~", //2
                        "~symbol~",  //3

                        "~*I~", //4
                        "~*B~", //5

                        Nomenclature.DisplayName(74), //6
                        TimesFactor.ToSmartString(DataType.None), //7

                        Nomenclature.DisplayName(20), //8
                        Nomenclature.DisplayName(23), //9
                        Nomenclature.DisplayName(22), //10

                        D.ToSmartString(DataType.Length, "{2}[", "]{2}"), //11
                        e_Tf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                        e_Bf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13

                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //14
                    },
                    String.Empty,
                    EQuationPriority.Low);
            }
            else
            {
                // In this unfactored template every entry from index 7 on moves one lower than in
                // the factored one, because the factor entry is dropped.
                AddEquationToLog("{6} = {7} - {8} - {9} = {10} - {11} - {12} = {5}{13}{5}",
                    new string[] {
                        "~*s~", //0
                        "~*S~", //1

                        "~Unit1~", //2
                        "~symbol~",  //3

                        "~*I~", //4
                        "~*B~", //5

                        Nomenclature.DisplayName(74), //6

                        Nomenclature.DisplayName(20), //7
                        Nomenclature.DisplayName(23), //8
                        Nomenclature.DisplayName(22), //9

                        D.ToSmartString(DataType.Length, "{2}[", "]{2}"), //10
                        e_Tf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //11
                        e_Bf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12

                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //13
                    },
                    String.Empty,
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: D 48 in, e_Tf 2 in and e_Bf 3 in give 43 in, and TimesFactor 0.9 gives 38.7 in.
        /// Offsets that sum to more than D produce a negative height, which is returned unchanged.
        /// </summary>
        public static double Calc(double TimesFactor, double D, double e_Tf, double e_Bf) // TimesFactor - multiplier applied to the result
        {
            // Calculate result
            double StfHeight = TimesFactor * (D - e_Tf - e_Bf);
            // Write to log
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, e_Tf, e_Bf, StfHeight);
            }

            // Return
            return StfHeight;
        }

        /// <summary>
        /// This does the same subtraction with no multiplier, and the log receives 1.0 as the
        /// factor.
        /// </summary>
        public static double Calc(double D, double e_Tf, double e_Bf) // Calculation is done with TimesFactor == 1.0
        {
            // Calculate result
            double StfHeight = (D - e_Tf - e_Bf);
            // Write to log
            if (IsLogginActive())
            {
                WriteToLog(1.0, D, e_Tf, e_Bf, StfHeight);
            }

            // Return
            return StfHeight;
        }
    }
}
