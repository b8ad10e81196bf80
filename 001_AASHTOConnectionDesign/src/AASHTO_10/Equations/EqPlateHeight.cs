using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>Height of a web splice plate: an edge distance above and below its rows of bolts.</summary>
    public class EqPlateHeight : EqEquation
    {
        private static void WriteToLog(double L_ev, int Rows, double s, double Result)
        {
            AddEquationToLog("{6} = 2*{7} + ({8} - 1)*{9} = 2*{10} + ({11} - 1)*{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ENomenclature.h_plate), Nomenclature.DisplayName(Nomenclature.ENomenclature.L_ev),
                Nomenclature.DisplayName(Nomenclature.ENomenclature.N_rows), Nomenclature.DisplayName(Nomenclature.ENomenclature.s_rows),
                L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), Rows.ToString(), s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
        }

        /// <summary>For example 1.5 in edge distances and 4 rows at 3 in give 3 + 9 = 12 in.</summary>
        public static double Calc(double L_ev, int Rows, double s)
        {
            double result = 2.0 * L_ev + (Rows - 1) * s;
            if (IsLogginActive())
                WriteToLog(L_ev, Rows, s, result);
            return result;
        }
    }
}
