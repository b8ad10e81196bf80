using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Reduction of the bolt shear resistance for fillers 0.25 in or more thick, Art. 6.13.6.1.5:
    /// R = (1 + γ) / (1 + 2γ), γ = Af / Ap, the filler area over the smaller of the connected
    /// plate and the splice plates.
    /// </summary>
    public class EqReductionFactorForShearResistance : EqEquation
    {
        private static void WriteToLog(double gamma, double Result)
        {
            AddEquationToLog("{6} = (1 + {7})/(1 + 2*{7}) = (1 + {8})/(1 + 2*{8}) = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ENomenclature.R_filler), Nomenclature.DisplayName(Nomenclature.ENomenclature.gamma_filler),
                gamma.ToSmartString(DataType.None), Result.ToSmartString(DataType.None) }, "6.13.6.1.5-1", EQuationPriority.Medium);
        }

        /// <summary>For example γ = 0.5 gives 1.5 / 2 = 0.75; without fillers (γ = 0) it is 1.</summary>
        public static double Calc(double gamma)
        {
            double result = (1.0 + gamma) / (1.0 + 2.0 * gamma);
            if (IsLogginActive())
                WriteToLog(gamma, result);
            return result;
        }
    }
}
