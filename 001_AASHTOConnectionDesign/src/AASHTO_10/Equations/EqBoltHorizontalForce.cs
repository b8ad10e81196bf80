using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Horizontal force on the extreme bolt of a web splice bolt group by the elastic method
    /// (C6.13.6.1.4b): the horizontal force shared by all bolts plus the moment's share at the
    /// vertical distance y of the extreme bolt row, H/(Nr Nc) + M y / Ip.
    /// </summary>
    public class EqBoltHorizontalForce : EqEquation
    {
        private static void WriteToLog(double H, int Rows, int Columns, double M, double y, double Ip, double Result)
        {
            AddEquationToLog("{6} = {7}/({8}*{9}) + {10}*{11}/{12} = {13}/({14}*{15}) + {16}*{17}/{18} = {5}{19}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ENomenclature.R_hb), Nomenclature.DisplayName(Nomenclature.ENomenclature.H_uw),
                Nomenclature.DisplayName(Nomenclature.ENomenclature.N_rows), Nomenclature.DisplayName(Nomenclature.ENomenclature.N_columns),
                Nomenclature.DisplayName(Nomenclature.ENomenclature.M_bolts), Nomenclature.DisplayName(Nomenclature.ENomenclature.y_bolt), Nomenclature.DisplayName(Nomenclature.ENomenclature.I_p),
                H.ToSmartString(DataType.Force, "{2}[", "]{2}"), Rows.ToString(), Columns.ToString(), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                y.ToSmartString(DataType.Length, "{2}[", "]{2}"), Ip.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "C6.13.6.1.4b", EQuationPriority.Medium);
        }

        /// <summary>
        /// For example H = 80 kip on 4 rows by 2 columns, M = 300 kip-in, y = 4.5 in and Ip = 90 in2
        /// give 10 + 15 = 25 kip.
        /// </summary>
        public static double Calc(double H, int Rows, int Columns, double M, double y, double Ip)
        {
            double result = H / (Rows * Columns) + M * y / Ip;
            if (IsLogginActive())
                WriteToLog(H, Rows, Columns, M, y, Ip, result);
            return result;
        }
    }
}
