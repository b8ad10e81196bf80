using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
	/// <summary>
	/// Computes the web moment Msw from the two stresses f_s and f_os. It is reported under the
	/// same clause as Muw, C6.13.6.1.4b-1.
	/// </summary>
	public class EqWebSpliceDesignMomentSW : EqEquation
	{
		/// <summary>
		/// The value placeholders follow the order of the parameters. If an entry is added or
		/// removed, every later index in the format strings must be renumbered.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_w, double D, double f_s, double f_os, double Result)
		{
		    if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}/12.0)*Abs({10} - {11})) = {7} * (({12}*{13}{1}2{1}/12.0)*Abs({14} - {15})) = {5}{16}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Msw), 
                    TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.t_w), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.D), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_s), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_os), 
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    f_os.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 
                    "C6.13.6.1.4b-1");
		    else 
			    AddEquationToLog("{6} = ({7}*{8}{1}2{1}/12.0)*Abs({9} - {10}) = ({11}*{12}{1}2{1}/12.0)*Abs({13} - {14}) = {5}{15}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Msw), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.t_w), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.D), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_s), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_os), 
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    f_os.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 
                    "C6.13.6.1.4b-1");
		}
		
		

        /// <summary>
        /// Calculates the design moment in the web.
        /// </summary>
        /// <param name="TimesFactor">Number of times the corresponding value is used in the design</param>
        ///<param name="t_w">Web Thickness</param>
        ///<param name="D">Web Height</param>
        ///<param name="f_s">Stress when web is netted and both HS and HN are set</param>
        ///<param name="f_os">Stress when simple check is used (HN and HS are not used) or both HS and HN are empty</param>
        ///<returns>Msw</returns>
        public static double Calc(double TimesFactor, double t_w, double D, double f_s, 
            double f_os)
		{
		    // Only the difference between the two stresses matters here, and the sign does not.
		    // For example, t_w=0.5, D=60, f_s=20 and f_os=10 give 150*10 = 1500, and swapping f_s
		    // and f_os gives the same value.
		    double Result = TimesFactor * (((t_w * Math.Pow(D,2)) / 12.0) * Math.Abs(f_s - f_os));

			if ( IsLogginActive() )
			    WriteToLog(TimesFactor, t_w, D, f_s, f_os, Result);

		    return Result;
		}


        /// <summary>
        /// Calculates the design moment in the web.
        /// </summary>
        /// <param name="t_w">Web Thickness</param>
        /// <param name="D">Web Height</param>
        /// <param name="f_s">Stress when web is netted and both HS and HN are set</param>
        /// <param name="f_os">Stress when simple check is used (HN and HS are not used) or both HS and HN are empty</param>
        /// <returns>Msw</returns>
        public static double Calc(double t_w, double D, double f_s, double f_os)
        {

            // This is the same formula as the factored overload, and it is logged with a factor of
            // 1.
            double Result = ((t_w * Math.Pow(D, 2)) / 12.0) * Math.Abs(f_s - f_os);

            if (IsLogginActive())
                WriteToLog(1, t_w, D, f_s, f_os, Result);

            return Result;
        }
    }
}
