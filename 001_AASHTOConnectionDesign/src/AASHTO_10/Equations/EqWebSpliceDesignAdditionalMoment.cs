using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Component of flexural moment at center of bolt group that is assumed to be resisted by the web
    /// using vertical shear force of the web and pure shear of the web. 6.13.6.1.4c
    /// </summary>
    public class EqWebSpliceDesignAdditionalMoment : EqEquation
    {
        /// <summary>
        /// The eccentricity is logged as a length and the result as a moment. Both halves share {7}
        /// for the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_uw, double BoltGroupEcc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor wraps the product so the report shows the scaling applied to the
                // whole moment.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(71), TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(121),  Nomenclature.DisplayName(12), V_uw.ToSmartString(DataType.Force, "{2}[", "]{2}"), BoltGroupEcc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(71), Nomenclature.DisplayName(121), Nomenclature.DisplayName(12), V_uw.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    BoltGroupEcc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Component of flexural moment at center of bolt group that is assumed to be resisted by the web
        /// using vertical shear force of the web and pure shear of the web. 6.13.6.1.4c (multiplied by a factor)
        /// </summary>
        public static double Calc(double TimesFactor, double V_uw, double BoltGroupEcc)
        {
            // The moment is the shear times the eccentricity. For example, 200 * 3 = 600. A
            // negative shear or eccentricity keeps its sign because nothing here takes an absolute
            // value.
            var result = TimesFactor * (V_uw * BoltGroupEcc);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_uw, BoltGroupEcc, result);
            }
            return result;
        }

        /// <summary>
        /// Component of flexural moment at center of bolt group that is assumed to be resisted by the web
        /// using vertical shear force of the web and pure shear of the web. 6.13.6.1.4c
        /// </summary>
        public static double Calc(double V_uw, double BoltGroupEcc)
        {
            // This is the unfactored product and equals Calc(1, V_uw, BoltGroupEcc).
            var result = V_uw * BoltGroupEcc;
            if (IsLogginActive())
            {
                WriteToLog(1, V_uw, BoltGroupEcc, result);
            }
            return result;
        }

    }
}
