/*
 * Immutable value type that carries four doubles, fixed by its constructor and returned unchanged
 * by read-only properties of the same names.
 */
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Analysis
{
    public struct EffectiveLengthResults
    {
        private readonly double m_leffcp;
        private readonly double m_leffnc;
        private readonly double m_emin;
        private readonly double m_m;

        /// <summary>
        /// Each argument is stored as given, with no range checks, so zero or negative values pass
        /// through.
        /// </summary>
        public EffectiveLengthResults(double leffcp, double leffnc, double emin, double m)
        {
            m_leffcp = leffcp;
            m_leffnc = leffnc;
            m_emin = emin;
            m_m = m;

        }
        public double leffcp => m_leffcp;
        public double leffnc => m_leffnc;
        public double emin => m_emin;
        public double m => m_m;


    }
}
