using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Vertical force on the extreme bolt of a web splice bolt group by the elastic method
    /// (C6.13.6.1.4b): the shear shared by all bolts plus the moment's share at the horizontal
    /// distance x of the extreme bolt column, V/(Nr Nc) + M x / Ip.
    /// </summary>
    public class EqBoltVerticalForce : EqEquation
    {
        private static void WriteToLog(double V, int Rows, int Columns, double M, double x, double Ip, double Result)
        {
            AddEquationToLog("{6} = {7}/({8}*{9}) + {10}*{11}/{12} = {13}/({14}*{15}) + {16}*{17}/{18} = {5}{19}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ENomenclature.R_v), Nomenclature.DisplayName(Nomenclature.ENomenclature.V_uw),
                Nomenclature.DisplayName(Nomenclature.ENomenclature.N_rows), Nomenclature.DisplayName(Nomenclature.ENomenclature.N_columns),
                Nomenclature.DisplayName(Nomenclature.ENomenclature.M_bolts), Nomenclature.DisplayName(Nomenclature.ENomenclature.x_bolt), Nomenclature.DisplayName(Nomenclature.ENomenclature.I_p),
                V.ToSmartString(DataType.Force, "{2}[", "]{2}"), Rows.ToString(), Columns.ToString(), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Ip.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "C6.13.6.1.4b", EQuationPriority.Medium);
        }

        /// <summary>
        /// For example V = 120 kip on 4 rows by 2 columns, M = 300 kip-in, x = 1.5 in and Ip = 90 in2
        /// give 15 + 5 = 20 kip. Ip is the polar moment of inertia of the bolt group, Σ(x² + y²).
        /// </summary>
        public static double Calc(double V, int Rows, int Columns, double M, double x, double Ip)
        {
            double result = V / (Rows * Columns) + M * x / Ip;
            if (IsLogginActive())
                WriteToLog(V, Rows, Columns, M, x, Ip, result);
            return result;
        }
    }
}
