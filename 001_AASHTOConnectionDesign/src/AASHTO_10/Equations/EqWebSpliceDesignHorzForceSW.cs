using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
	/// <summary>
	/// Records and computes the horizontal force Hs carried by the web at the splice, reported
	/// under clause C6.13.6.1.4b-2.
	/// </summary>
	public class EqWebSpliceDesignHorzForceSW : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t_w, double D, double f_s, double f_os, double Result)
		{
		    // Both branches use the same placeholder list, and the index order in each format
		    // string must match its array. The first branch shifts every value index up by one,
		    // because the TimesFactor value sits at {7}.
		    if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (({8}*{9}/2.0)*({10} + {11})) = {7} * (({12}*{13}/2.0)*({14} + {15})) = {5}{16}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Hs), 
                    TimesFactor.ToSmartString(DataType.None), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.t_w), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.D), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_s), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_os), 
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    f_os.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
                    "C6.13.6.1.4b-2");
		    else 
			    AddEquationToLog("{6} = ({7}*{8}/2.0)*({9} + {10}) = ({11}*{12}/2.0)*({13} + {14}) = {5}{15}{5}",
                    new string[] {
                    "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.Hs), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.t_w), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.D), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_s), 
                    Nomenclature.DisplayName(Nomenclature.ENomenclature.f_os), 
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    f_s.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    f_os.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
                    "C6.13.6.1.4b-2");
		}
		
		
		
		
		/// <summary>
		/// Calculates the design horizontal force in the web.
		/// </summary>
		/// <param name="TimesFactor">Number of times the corresponding value is used in the design</param>
		///<param name="t_w">Web Thickness</param>
		///<param name="D">Web Height</param>
		///<param name="f_s">Stress when web is netted and both HS and HN are set</param>
		///<param name="f_os">Stress when simple check is used (HN and HS are not used) or both HS and HN are empty</param>
		///<returns>Hs</returns>
		public static double Calc(double TimesFactor, double t_w, double D, double f_s, double f_os)
		{
            // The force is half the web area times the sum of the two stresses. For example,
            // t_w=0.5, D=60, f_s=20 and f_os=10 give 0.5*60/2*30 = 450, and with TimesFactor 2 the
            // result is 900.
            double Result = TimesFactor * (((t_w * D) / 2.0) * (f_s + f_os));

			// The report line is written only after the result is computed, because the logged
			// text shows Result.
			if ( IsLogginActive() )
			    WriteToLog(TimesFactor, t_w, D, f_s, f_os, Result);
			    
		    return Result;
		}
		

        /// <summary>
        /// Calculates the design horizontal force in the web.
        /// </summary>
        /// <param name="t_w">Web Thickness</param>
        /// <param name="D">Web Height</param>
        /// <param name="f_s">Stress when web is netted and both HS and HN are set</param>
        /// <param name="f_os">Stress when simple check is used (HN and HS are not used) or both HS and HN are empty</param>
        /// <returns>Hs</returns>
        public static double Calc(double t_w, double D, double f_s, double f_os)
        {
            // This is the same formula as the factored overload with the factor left out. It is
            // logged with a factor of 1, so MustApplyTimesFactor can drop the multiplier from the
            // report.
            double Result =  ((t_w * D) / 2.0) * (f_s + f_os);

            if (IsLogginActive())
                WriteToLog(1, t_w, D, f_s, f_os, Result);
            
            return Result;
        }
	}
}
