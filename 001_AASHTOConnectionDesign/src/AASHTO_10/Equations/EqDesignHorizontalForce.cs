/*
 * Computes a design horizontal force as the flange stress Fcf times the area A_e, optionally
 * scaled by a factor. Both Calc overloads compute the product before logging, so the logged Result
 * is exactly the value returned. WriteToLog chooses between a factored and a plain equation layout
 * and passes an empty clause label.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    public class EqDesignHorizontalForce : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Fcf, double A_e, double Result)
        {
            // The factored layout repeats {7} so that the factor appears in both the symbolic and
            // the numeric halves of the line.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_h),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_cf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_A_e),
                    Fcf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "");
            }
            else
            {
                // In the plain layout the indices shift down by one because no factor slot exists;
                // {9} and {10} are the numeric Fcf and A_e.
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_h),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_F_cf),
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.XML_A_e),
                    Fcf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "");
            }
        }
        public static double Calc(double TimesFactor, double Fcf, double A_e)
        {
            // Example: Fcf 40 and A_e 10 give 400; with TimesFactor 1.5 the result becomes 600. No
            // check is made on signs or zero, so a negative stress yields a negative force.
            double Result = TimesFactor * (Fcf * A_e);

            if (EqEquation.IsLogginActive())
                EqDesignHorizontalForce.WriteToLog(TimesFactor, Fcf, A_e, Result);

            return Result;
        }
        public static double Calc(double Fcf, double A_e)
        {
            // Same product as the factored overload without scaling; the factor 1 is passed to
            // WriteToLog only for choosing the layout.
            double Result = (Fcf * A_e);

            if (EqEquation.IsLogginActive())
                EqDesignHorizontalForce.WriteToLog(1, Fcf, A_e, Result);

            return Result;
        }
    }
}
