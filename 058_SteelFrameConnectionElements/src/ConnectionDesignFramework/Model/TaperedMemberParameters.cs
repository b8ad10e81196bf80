using MathExtensions;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A mutable struct held boxed by its member. Edits through the interface persist on that
    /// member.
    /// </summary>
    internal struct TaperedMemberParameters : ITaperedMemberParameters
    {
        private string m_SectionTapered;
        private double m_InitialDepth;
        private double m_FinalDepth;

        public string SectionTapered
        {
            get => m_SectionTapered;
            set => m_SectionTapered = value;
        }

        public double InitialDepth
        {
            get
            {
                return m_InitialDepth;
            }

            set
            {
                m_InitialDepth = value;
            }
        }

        public double FinalDepth
        {
            get
            {
                return m_FinalDepth;
            }

            set
            {
                m_FinalDepth = value;
            }
        }

        /// <summary>
        /// Only the two depths decide equality. The tapered section name is ignored.
        /// </summary>
        public bool IsEqual(ITaperedMemberParameters other)
        {
            if(!this.InitialDepth.IsEqual(other.InitialDepth))
                return false;
            if(!this.FinalDepth.IsEqual(other.FinalDepth))
                return false;

            return true;
        }
    }
}
