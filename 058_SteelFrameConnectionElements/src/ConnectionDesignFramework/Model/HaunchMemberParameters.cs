/*
 * Value type holding a haunch's section name, length and start and end depths, with a comparison
 * of the numeric values.
 */
using MathExtensions;

namespace ConnectionDesignFramework.Model
{
    internal struct HaunchMemberParameters : IHaunchMemberParameters
    {
        private string m_HauchSection;
        private double m_InitialDepth;
        private double m_FinalDepth;
        private double m_Length;

        public string HaunchSection
        {
            get => m_HauchSection;
            set => m_HauchSection = value;
        }

        public double Length
        {
            get => m_Length;
            set => m_Length = value;
        }

        public double InitialDepth
        {
            get => m_InitialDepth;
            set => m_InitialDepth = value;
        }

        public double FinalDepth
        {
            get => m_FinalDepth;
            set => m_FinalDepth = value;
        }

        /// <summary>
        /// Compares initial depth, final depth and length through IsEqual; HaunchSection is not
        /// compared, so haunches with different section names but the same three values count as
        /// equal.
        /// </summary>
        public bool AreHaunchParametersEqual(IHaunchMemberParameters other)
        {
            if (!this.InitialDepth.IsEqual(other.InitialDepth))
                return false;
            if (!this.FinalDepth.IsEqual(other.FinalDepth))
                return false;
            if (!this.Length.IsEqual(other.Length))
                return false;

            return true;
        }
    }
}
