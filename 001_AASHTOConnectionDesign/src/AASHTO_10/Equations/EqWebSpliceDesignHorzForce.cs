using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Component of horizontal force in the web assumed to be due to flexure based on the moment at
    /// the centroid of the web. 6.13.6.1.4b Equation C6.13.6.1.4b-2
    /// </summary>
    public class EqWebSpliceDesignHorzForce : EqEquation
    {

        /// <summary>
        /// There are six inputs, so the symbol and value slots each run six long. The value slots
        /// start right after the last symbol slot and include the factor when it is shown.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The printed "/2.0" must match the division in Calc. The two terms inside the
                // parentheses follow the order R_h*F_cf, then R_cf*f_ncf.
                AddEquationToLog("{6} = {7} * (({8}*{9}/2.0)*({10}*{11} + {12}*{13})) = {7} * (({14}*{15}/2.0)*({16}*{17} + {18}*{19})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(57), TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(116),  Nomenclature.DisplayName(20), Nomenclature.DisplayName(99), Nomenclature.DisplayName(28), Nomenclature.DisplayName(98), Nomenclature.DisplayName(31),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), R_h.ToSmartString(DataType.None), F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), R_cf.ToSmartString(DataType.None), f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "C6.13.6.1.4b-2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}/2.0)*({9}*{10} + {11}*{12}) = ({13}*{14}/2.0)*({15}*{16} + {17}*{18}) = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", 
                    "~*I~", "~*B~", Nomenclature.DisplayName(57), Nomenclature.DisplayName(116), Nomenclature.DisplayName(20), Nomenclature.DisplayName(99), Nomenclature.DisplayName(28), Nomenclature.DisplayName(98), Nomenclature.DisplayName(31),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), R_h.ToSmartString(DataType.None), F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), R_cf.ToSmartString(DataType.None), f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "C6.13.6.1.4b-2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Component of horizontal force in the web assumed to be due to flexure based on the moment at
        /// the centroid of the web. 6.13.6.1.4b Equation C6.13.6.1.4b-2 (multiplied by a factor)
        /// </summary>
        public static double Calc(double TimesFactor, double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf)
        {
            // This is (t_w*D/2)*(R_h*F_cf + R_cf*f_ncf). For example, t_w = 0.5 and D = 40 give
            // 10, and 10*(1*50 + 1*20) = 700. The literal 2 is an integer, but the double operands
            // keep the division in floating point.
            var result = TimesFactor * (t_w * D / 2 * (R_h * F_cf + R_cf * f_ncf));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, D, R_h, F_cf, R_cf, f_ncf, result);
            }
            return result;
        }

        /// <summary>
        /// Component of horizontal force in the web assumed to be due to flexure based on the moment at
        /// the centroid of the web. 6.13.6.1.4b Equation C6.13.6.1.4b-2
        /// </summary>
        public static double Calc(double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf)
        {
            // This is the same expression without the factor and must stay identical to the
            // factored overload.
            var result = t_w * D / 2 * (R_h * F_cf + R_cf * f_ncf);
            if(IsLogginActive())
            {
                WriteToLog(1, t_w, D, R_h, F_cf, R_cf, f_ncf, result);
            }
            return result;
        }

    }
}
