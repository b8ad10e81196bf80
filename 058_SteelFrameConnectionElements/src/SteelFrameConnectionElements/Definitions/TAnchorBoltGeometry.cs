namespace SteelFrameConnectionElements.Definitions
{
    /// <summary>
    /// An anchor rod: the embedded and projecting length (Separation), a washer, one nut or a nut
    /// and a lock nut, the threaded stick-out, and a headed end below.
    /// </summary>
    public class TAnchorBoltGeometry : TBoltGeometry
    {
        private readonly bool FLockNutProvided;
        private readonly AnchorHeadTypes FHeadType;

        public TAnchorBoltGeometry(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType)
            : base(Diameter, Length)
        {
            FLockNutProvided = LockNutProvided;
            FHeadType = HeadType;
        }

        public bool LockNutProvided { get { return FLockNutProvided; } }
        public AnchorHeadTypes HeadType { get { return FHeadType; } }

        private double NutsThickness { get { return (FLockNutProvided ? 2.0 : 1.0) * NutThickness; } }

        public override double Length { get { return Separation + WasherThickness + NutsThickness + ExtraLength; } }

        /// <summary>
        /// Threaded length at the top: stick-out, nuts and washer, and two diameters below them.
        /// </summary>
        public double ThreadEngagementLength { get { return ExtraLength + NutsThickness + WasherThickness + 2.0 * Diameter; } }

        /// <summary>
        /// What the end below the rod adds to its length: the head.
        /// </summary>
        public virtual double HeadLength { get { return BoltConstants.GetHeadThickness(Diameter); } }
    }
}
