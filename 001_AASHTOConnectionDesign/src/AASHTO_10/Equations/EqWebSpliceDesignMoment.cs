using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
	
	/// <summary>
	/// Records and computes the web design moment Muw, reported under clause C6.13.6.1.4b-1.
	/// </summary>
	public class EqWebSpliceDesignMoment : EqEquation
	{
		/// <summary>
		/// Placeholder {1} wraps the 2 in D^2 as a superscript marker. The values start at index 14
		/// or 13, depending on whether the TimesFactor entry is present.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_w, double D, double R_h, double F_cf, double R_cf, double f_ncf, double Result)
		{
		    if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}/12.0)*Abs({10}*{11} - {12}*{13})) = {7} * (({14}*{15}{1}2{1}/12.0)*Abs({16}*{17} - {18}*{19})) = {5}{20}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Muw), 
                    TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.t_w), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.D), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.R_h), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.F_cf), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.R_cf), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_ncf), 
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    R_h.ToSmartString(DataType.None), 
                    F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    R_cf.ToSmartString(DataType.None), 
                    f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 
                    "C6.13.6.1.4b-1");
		    else 
			    AddEquationToLog("{6} = ({7}*{8}{1}2{1}/12.0)*Abs({9}*{10} - {11}*{12}) = ({13}*{14}{1}2{1}/12.0)*Abs({15}*{16} - {17}*{18}) = {5}{19}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Muw), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.t_w), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.D), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.R_h), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.F_cf), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.R_cf), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_ncf), 
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    R_h.ToSmartString(DataType.None), 
                    F_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    R_cf.ToSmartString(DataType.None), 
                    f_ncf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 
                    "C6.13.6.1.4b-1");
		}
		
		

        /// <summary>
        /// Calculates the design moment in the web.
        /// </summary>
        /// <param name="TimesFactor">Number of times the corresponding value is used in the design</param>
        ///<param name="t_w">Web Thickness</param>
        ///<param name="D">Web Height</param>
        /// <param name="R_h">Hybrid Factor</param>
        /// <param name="F_cf">Flange Stress this sums column and total moment</param>
        ///<param name="R_cf">Flange or Segment Stress Total</param>
        ///<param name="f_ncf">Stress of continuity in this flange or segment. Stress is in the direction of the force.</param>
        ///<returns>Muw</returns>
        public static double Calc(double TimesFactor, double t_w, double D, double R_h, double F_cf, double R_cf, 
            double f_ncf)
		{
		    // Abs keeps Muw non-negative whichever of the two stress products is larger. For
		    // example, t_w=0.5, D=60, R_h=1, F_cf=50, R_cf=1 and f_ncf=20 give 0.5*3600/12*30 =
		    // 4500.
		    double Result = TimesFactor * (((t_w * Math.Pow(D,2)) / 12.0) * Math.Abs((R_h * F_cf) - (R_cf * f_ncf)));

			// This call has no effect on Result. It only adds the equation to the report when
			// logging is active.
			if ( IsLogginActive() )
			    WriteToLog(TimesFactor, t_w, D, R_h, F_cf, R_cf, f_ncf, Result);

		    return Result;
		}
		

        /// <summary>
        /// Calculates the design moment in the web.
        /// </summary>
        /// <param name="t_w">Web Thickness</param>
        /// <param name="D">Web Height</param>
        /// <param name="R_h">Hybrid Factor</param>
        /// <param name="F_cf">Flange Stress this sums column and total moment</param>
        /// <param name="R_cf">Flange or Segment Stress Total</param>
        /// <param name="f_ncf">Stress of continuity in this flange or segment. Stress is in the direction of the force.</param>
        /// <returns>Muw</returns>
        public static double Calc(double t_w, double D, double R_h, double F_cf, double R_cf, 
            double f_ncf)
        {
            // This overload is the same as passing a TimesFactor of 1. Both overloads must keep
            // the same formula so the reported values agree.
            double Result = ((t_w * Math.Pow(D, 2)) / 12.0) * Math.Abs((R_h * F_cf) - (R_cf * f_ncf));

            if (IsLogginActive())
                WriteToLog(1, t_w, D, R_h, F_cf, R_cf, f_ncf, Result);

            return Result;
        }
	}
}
