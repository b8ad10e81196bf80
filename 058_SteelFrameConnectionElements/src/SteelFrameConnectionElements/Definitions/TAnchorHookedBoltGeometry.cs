namespace SteelFrameConnectionElements.Definitions
{
    /// <summary>
    /// An anchor rod bent into an L or J hook at its lower end. The bend has a centreline radius
    /// of HookRadius (two diameters) and ends in a straight tail of HookExtraLength (four
    /// diameters).
    /// </summary>
    public class TAnchorHookedBoltGeometry : TAnchorBoltGeometry
    {
        public TAnchorHookedBoltGeometry(double Diameter, double Length, bool LockNutProvided)
            : base(Diameter, Length, LockNutProvided, AnchorHeadTypes.Hexagonal)
        {
        }

        /// <summary>
        /// Radius of the rod.
        /// </summary>
        public double Radius { get { return Diameter / 2.0; } }

        public double HookRadius { get { return 2.0 * Diameter; } }

        public double HookExtraLength { get { return 4.0 * Diameter; } }

        /// <summary>
        /// Clear width inside a J hook, between the rod and its tail.
        /// </summary>
        public double HookInternalWidth { get { return 2.0 * (HookRadius - Radius); } }

        /// <summary>
        /// Clear reach of the hook from the inside of the bend to the end of the tail.
        /// </summary>
        public double HookInternalHeight { get { return HookRadius - Radius + HookExtraLength; } }

        /// <summary>
        /// The bend reaches a hook radius plus the rod radius below the end of the straight rod.
        /// </summary>
        public override double HeadLength { get { return HookRadius + Radius; } }
    }
}
