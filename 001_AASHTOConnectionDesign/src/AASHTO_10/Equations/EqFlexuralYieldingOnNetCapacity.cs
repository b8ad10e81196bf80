using System;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Check the fracture resistance of the splice plate: On the net property: Art. 6.13.5.4 (Eq. 6.13.5.4-2)
    /// Mainly used when checking that on the shear on the net section is smaller than 70% of its capacity (Art 6.13.5.3)
    /// </summary>
    public class EqFlexuralYieldingOnNetCapacity : EqEquation
    {
        /// <summary>
        /// The array runs as the six fixed tokens, then the symbol names, then the factor when it
        /// applies, then the values. The placeholder numbers in each template must follow that
        /// order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_u, double F_u, double R_p, double U, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor and appears in both halves. The reference text passed here is
                // the same in both branches.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", Nomenclature.DisplayName(54), TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(90), Nomenclature.DisplayName(43), Nomenclature.DisplayName(101), Nomenclature.DisplayName(119), phi_u.ToSmartString(DataType.None), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_p.ToSmartString(DataType.None), U.ToSmartString(DataType.None), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.8.2.1-2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                    "~*I~", "~*B~", Nomenclature.DisplayName(54), Nomenclature.DisplayName(90), Nomenclature.DisplayName(43), Nomenclature.DisplayName(101), Nomenclature.DisplayName(119), phi_u.ToSmartString(DataType.None), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    R_p.ToSmartString(DataType.None), U.ToSmartString(DataType.None), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.8.2.1-2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Check the fracture resistance of the splice plate: On the net property: Art. 6.13.5.4 (Eq. 6.13.5.4-2) multiplied by a factor
        /// </summary>
        public static double Calc(double TimesFactor, double phi_u, double F_u, double R_p, double U)
        {
            // This is the product phi_u * F_u * R_p * U. For example, 0.8 * 65 * 1.0 * 0.9 = 46.8.
            // All four factors are multiplied, so any zero gives zero. Only F_u carries a unit, so
            // the result is logged as a stress.
            var result = TimesFactor * (phi_u * F_u * R_p * U);
            if (IsLogginActive())
            {
                // Logging happens after the calculation so that the printed result matches the
                // returned one.
                WriteToLog(TimesFactor, phi_u, F_u, R_p, U, result);
            }
            return result;
        }

        /// <summary>
        /// Check the fracture resistance of the splice plate: On the net property: Art. 6.13.5.4 (Eq. 6.13.5.4-2) 
        /// Mainly used when checking that on the shear on the net section is smaller than 70% of its capacity (Art 6.13.5.3)
        /// </summary>
        public static double Calc(double phi_u, double F_u, double R_p, double U)
        {
            // This is the unfactored overload. It must give the same value as the factored one
            // when the factor is 1.
            var result = phi_u * F_u * R_p * U;
            if (IsLogginActive())
            {
                WriteToLog(1, phi_u, F_u, R_p, U, result);
            }
            return result;
        }
    }
}
