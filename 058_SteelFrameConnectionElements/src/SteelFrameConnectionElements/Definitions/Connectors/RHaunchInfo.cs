/*
 * Holds a haunch's design values in an immutable struct that the constructor fills once, together
 * with a flag that says whether the haunch is present at all.
 */
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Haunch design data: the haunch section's flange and web sizes, its depth at the
    /// connection, its length and the slope of its bottom flange.
    /// </summary>
    public struct RHaunchInfo
    {
        private readonly double FSectionTf;
        private readonly double FSectionTw;
        private readonly double FSectionBf;
        private readonly double FInitialDepth;
        private readonly double FMemberLength;
        private readonly double FBottomFlangeAngle;
        /// <summary>
        /// Nothing ties the other values to this flag: the constructor stores them as given whether
        /// it is true or false.
        /// </summary>
        private readonly bool FExists;

        /// <summary>
        /// Every value is stored as passed, with no check of sign or range, so a zero or negative
        /// size goes through unchanged.
        /// </summary>
        public RHaunchInfo(double SectionTf, double SectionTw, double SectionBf, double InitialDepth, double MemberLength, double BottomFlangeAngle, bool Exists)
        {
            FSectionTf = SectionTf;
            FSectionTw = SectionTw;
            FSectionBf = SectionBf;
            FInitialDepth = InitialDepth;
            FMemberLength = MemberLength;
            FBottomFlangeAngle = BottomFlangeAngle;
            FExists = Exists;
        }

        public double SectionTf { get => FSectionTf; }

        public double SectionTw { get => FSectionTw; }

        public double SectionBf { get => FSectionBf; }

        public double InitialDepth { get => FInitialDepth; }

        public double MemberLength { get => FMemberLength; }

        public double BottomFlangeAngle { get => FBottomFlangeAngle; }

        public bool Exists { get => FExists; }
    }
}
