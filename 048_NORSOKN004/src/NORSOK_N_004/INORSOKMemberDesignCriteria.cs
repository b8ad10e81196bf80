using SteelDesignLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// Every factor is nullable so that "not given" is kept apart from zero. For Lstiff, Hyd and
    /// PSD, zero is itself a meaningful value, as their summaries show.
    /// </summary>
    public interface INORSOKMemberDesignCriteria: IMemberDesignCriteria
    {
        /// <summary>
        /// Partial safety factor for yield stress on shear capacity, (default 1.15)
        /// </summary>
        double? GammaM0 { get; set; }
        /// <summary>
        /// Partial safety factor for all resistance, except welding (default 1.25)
        /// </summary>
        double? GammaM1 { get; set; }
        /// <summary>
        /// Partial safety factor on all other resistances (default 1.25)
        /// </summary>
        double? GammaM2 { get; set; }
        /// <summary>
        /// Partial safety factor for welding (default 1.25)
        /// </summary>
        double? GammaMw { get; set; }
        /// <summary>
        /// Partial safety factor for buckling  (default Normal=1.25, Abnormal=1.25, Implicit=1.35)
        /// </summary>
        double? GammaMb { get; set; }
        /// <summary>
        /// Splice factor along z-axis, KEz (default 1.0)
        /// </summary>
        double? Ker { get; set; }
        /// <summary>
        /// Splice factor along y-axis, KEy (default 1.0)
        /// </summary>
        double? Ket { get; set; }
        /// <summary>
        /// Stiff length = max. unstiffened Length, LStiff (default 0=continuous stiffening))
        /// </summary>
        double? Lstiff { get; set; }
        /// <summary>
        /// Axial stress caused by hydrostatic "pressure", Hyd (default 0)
        /// </summary>
        double? Hyd { get; set; }
        /// <summary>
        /// Design pressure, PSD (default 0)
        /// </summary>
        double? PSD { get; set; }
        /// <summary>
        /// Distribution factor for Cm reduction, CMy (default 0.85, end moments)
        /// </summary>
        double? CMy { get; set; }
        /// <summary>
        /// Distribution factor for Cm reduction, CMz  (default 0.85, end moments)
        /// </summary>
        double? CMz { get; set; }
        /// <summary>
        /// State-of-stress parameter mth, applied to the tubular section, Mth (default 0)
        /// </summary>
        double? Mth { get; set; }
    }
}
