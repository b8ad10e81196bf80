using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// moment due to eccentric shear of the web: Art. 6.13.6.1.4c (Eq. 6.13.6.1.4c-1)
    /// </summary>
    public class EqWebSpliceDesignAdditionalMs : EqEquation
    {
        /// <summary>
        /// The formula matches the additional-moment class, but the symbol names in this template
        /// are different. Keep them distinct when editing either class.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_s, double BoltGroupEcc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, shown in both the symbolic and the numeric half.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(69), TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(120),  Nomenclature.DisplayName(12), V_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), BoltGroupEcc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(69), Nomenclature.DisplayName(120), Nomenclature.DisplayName(12), V_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    BoltGroupEcc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Component of flexural moment at center of bolt group that is assumed to be resisted by the web
        /// using vertical shear force of the web and pure shear of the web. 6.13.6.1.4c (multiplied by a factor)
        /// </summary>
        public static double Calc(double TimesFactor, double V_s, double BoltGroupEcc)
        {
            // The moment is V_s * BoltGroupEcc. For example, 150 * 2.5 = 375. The sign of the
            // inputs carries through to the result.
            var result = TimesFactor * (V_s * BoltGroupEcc);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_s, BoltGroupEcc, result);
            }
            return result;
        }

        /// <summary>
        /// Component of flexural moment at center of bolt group that is assumed to be resisted by the web
        /// using vertical shear force of the web and pure shear of the web. 6.13.6.1.4c
        /// </summary>
        public static double Calc(double V_s, double BoltGroupEcc)
        {
            // This is the same product with no factor.
            var result = V_s * BoltGroupEcc;
            if (IsLogginActive())
            {
                WriteToLog(1, V_s, BoltGroupEcc, result);
            }
            return result;
        }

    }
}
