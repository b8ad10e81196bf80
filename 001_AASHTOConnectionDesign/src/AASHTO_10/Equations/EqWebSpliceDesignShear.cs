using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using MathExtensions ;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
	/// <summary>
	/// Computes the web design shear. Condition decides between CalcTrue (1.5*Vu) and CalcFalse
	/// (the average of Vu and Phiv*Vn). The caller is expected to pick the branch using the result
	/// of Condition.
	/// </summary>
	public class EqWebSpliceDesignShear : EqEquation
	{
		
		/// <summary>
		/// The logged line shows the comparison, its substituted values and the boolean outcome. No
		/// clause reference is attached.
		/// </summary>
		private static void WriteConditionToLog(double Vu, double Phiv, double Vn, bool Result)
		{
			AddEquationToLog("{6}<0.5*{7}*{8}{3} \u00AE {3}{9}<0.5*{10}*{11}{3} \u00AE {3}{5}{12}{5}", 
                new string[] {
                "~*s~", 
                "~*S~", 
                "~Unit1~", 
                "~symbol~", 
                "~*I~", 
                "~*B~", 
                Nomenclature.DisplayName(Nomenclature.ENomenclature.Vu), 
                Nomenclature.DisplayName(Nomenclature.ENomenclature.Phiv), 
                Nomenclature.DisplayName(Nomenclature.ENomenclature.Vn), 
                Vu.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                Phiv.ToSmartString(DataType.None), 
                Vn.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                Convert.ToString(Result) }, 
                ""
			);
		}
		
		
		/// <summary>
		/// Logs CalcTrue under clause 6.13.6.1.4b-1.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double Vu, double Result)
		{
		    if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vcf), 
                    TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vu), 
                    Vu.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
                    "6.13.6.1.4b-1");
		    else 
			    AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vcf), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vu), 
                    Vu.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
                    "6.13.6.1.4b-1");
		}
		
		
		/// <summary>
		/// Logs CalcFalse under clause 6.13.6.1.4b-2.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double Vu, double Phiv, double Vn, double Result)
		{
		    if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (({8} + {9}*{10})/2.0) = {7} * (({11} + {12}*{13})/2.0) = {5}{14}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vcf), 
                    TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vu), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Phiv), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vn), 
                    Vu.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                    Phiv.ToSmartString(DataType.None), 
                    Vn.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
                    "6.13.6.1.4b-2");
		    else 
			    AddEquationToLog("{6} = ({7} + {8}*{9})/2.0 = ({10} + {11}*{12})/2.0 = {5}{13}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vcf), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vu), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Phiv), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Vn), 
                    Vu.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                    Phiv.ToSmartString(DataType.None), 
                    Vn.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
                    "6.13.6.1.4b-2");
		}
		
		
        /// <summary>
        ///  Checks if Vu =< 0.5 * Phiv * Vn 
        /// in other words, specifies whether the webs are subject to 
        /// low shear around the web condition.
        /// </summary>
        /// <param name="Vu">Web Shear, this should be set Vu/NumWebs </param>
        /// <param name="Phiv">Shear Resistance Factor Specification of Highway</param>
        /// <param name="Vn">Web Nominal Shear Strength </param>
        /// <returns>This equation is considering HS = HN = empty. </returns>
        public static bool Condition(double Vu, double Phiv, double Vn)
		{
		    // MathEx.ZERO is subtracted so that a Vu equal to 0.5*Phiv*Vn within tolerance counts
		    // as high shear. For example, Phiv=1 and Vn=200 give a limit of 100, so Vu=100 returns
		    // false and Vu=99 returns true.
		    bool Result = Vu < 0.5 * Phiv * Vn - MathEx.ZERO;

			if ( IsLogginActive() )
			    WriteConditionToLog(Vu, Phiv, Vn, Result);

		    return Result;
		}
		
		


        /// <summary>
        ///  Calculates the design shear when Vu =< 0.5 * Phiv * Vn 
        /// in other words, when the webs are subject to 
        /// low shear around the web condition.
        /// </summary>
        /// <param name="Vu">Web Shear, this should be set Vu/NumWebs </param>
        /// <returns>This equation is considering HS = HN = empty. </returns>
        public static double CalcTrue(double Vu)
        {
            // For example, Vu=60 gives 90.
            double Result = 1.5 * Vu;

            if (IsLogginActive())
                WriteCalcTrueToLog( 1, Vu, Result);

            return Result;
        }


        /// <summary>
        ///  Calculates the design shear when Vu =< 0.5 * Phiv * Vn 
        /// in other words, when the webs are subject to 
        /// low shear around the web condition.
        /// </summary>
        /// <param name="TimesFactor">Number of times the corresponding value is used in the design</param>
        /// <param name="Vu">Web Shear, this should be set Vu/NumWebs </param>
        /// <returns>This equation is considering HS = HN = empty. </returns>
        public static double CalcTrue(double TimesFactor, double Vu)
		{
		    // The factor multiplies the whole design shear. For example, TimesFactor=2 and Vu=60
		    // give 180.
		    double Result = TimesFactor * 1.5 * Vu;

			if ( IsLogginActive() )
			    WriteCalcTrueToLog( TimesFactor, Vu, Result);

		    return Result;
		}
		
		


        /// <summary>
        /// Calculates the design shear when Vu=>0.5*Phiv*Vn in other words, when 
        /// the webs are subject to high shear around the web condition.
        /// </summary>
        /// <param name="Vu">Web Shear, this should be set Vu/NumWebs</param>
        /// <param name="Phiv">Shear Resistance Factor Specification of Highway</param>
        /// <param name="Vn">Web Nominal Shear Strength </param>
        public static double CalcFalse(double Vu, double Phiv, double Vn)
		{
            // The design shear lies halfway between the applied shear and the factored resistance.
            // For example, Vu=150, Phiv=1 and Vn=200 give 175.
            double Result = (Vu + Phiv * Vn) / 2.0;

			if ( IsLogginActive() )
			    WriteCalcFalseToLog( 1, Vu, Phiv, Vn, Result);

		    return Result;
		}

        /// <summary>
        /// Calculates the design shear when Vu=>0.5*Phiv*Vn in other words, when 
        /// the webs are subject to high shear around the web condition.
        /// </summary>
        /// <param name="TimesFactor">Number of times the corresponding value is used in the design</param>
        /// <param name="Vu">Web Shear, this should be set Vu/NumWebs</param>
        /// <param name="Phiv">Shear Resistance Factor Specification of Highway</param>
        /// <param name="Vn">Web Nominal Shear Strength </param>
        public static double CalcFalse(double TimesFactor, double Vu, double Phiv, double Vn)
		{
		    // Division by 2.0 happens after the multiplication by TimesFactor. Because these are
		    // doubles, the result is the same as factoring the average. For example, with a factor
		    // of 2, Vu=150, Phiv=1 and Vn=200 give 350.
		    double Result = TimesFactor * (Vu + Phiv * Vn) / 2.0;

			if ( IsLogginActive() )
			    WriteCalcFalseToLog( TimesFactor, Vu, Phiv, Vn, Result);

		    return Result;
		}
	}
}
