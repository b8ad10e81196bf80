/*
 * Holds a read-only snapshot of a column panel zone's stiffening choices and beam geometry. The
 * constructor fills every field once, and the properties only read them, so the values cannot
 * change after construction. The slope stored is the left beam's slope. The flags record whether
 * an opposite beam exists, whether the flange forces coincide, and whether the beam members are
 * centred. default(RColumnPanelZoneInfo) gives zero arms and slope and all flags false without
 * running the constructor.
 */
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Column panel zone data of a moment connection: the web stiffening, doubler and transverse
    /// stiffener locations, the lever arms of the beams on each side, the opposite beam slope and
    /// how the beams frame in.
    /// </summary>
    public struct RColumnPanelZoneInfo
    {
        private readonly WebStiffenerType FWebStiffenerType;
        private readonly WebDoublerLocation FDoublerLocation;
        private readonly TransverseStiffenerLocation FTransverseStiffenersLocation;
        /// <summary>
        /// Separate right and left lever arms are kept, one for each side's beam.
        /// </summary>
        private readonly double FRightArm;
        private readonly double FLeftArm;
        private readonly double FLeftBeamSlopeAngle;
        private readonly bool FHasOppositeBeam;
        private readonly bool FFlangeForcesCoincide;
        private readonly bool FCenteredBeamMembers;

        /// <summary>
        /// Copies the arguments unchanged, with no range or consistency checks. For example, a
        /// nonzero LeftArm is kept even when HasOppositeBeam is false.
        /// </summary>
        public RColumnPanelZoneInfo(WebStiffenerType WebStiffenerType, WebDoublerLocation DoublerLocation, TransverseStiffenerLocation TransverseStiffenersLocation,
            double RightArm, double LeftArm, double LeftBeamSlopeAngle, bool HasOppositeBeam, bool FlangeForcesCoincide, bool CenteredBeamMembers)
        {
            FWebStiffenerType = WebStiffenerType;
            FDoublerLocation = DoublerLocation;
            FTransverseStiffenersLocation = TransverseStiffenersLocation;
            FRightArm = RightArm;
            FLeftArm = LeftArm;
            FLeftBeamSlopeAngle = LeftBeamSlopeAngle;
            FHasOppositeBeam = HasOppositeBeam;
            FFlangeForcesCoincide = FlangeForcesCoincide;
            FCenteredBeamMembers = CenteredBeamMembers;
        }

        public WebStiffenerType WebStiffenerType { get => FWebStiffenerType; }
        public WebDoublerLocation DoublerLocation { get => FDoublerLocation; }
        public TransverseStiffenerLocation TransverseStiffenersLocation { get => FTransverseStiffenersLocation; }
        public double RightArm { get => FRightArm; }
        public double LeftArm { get => FLeftArm; }
        public double LeftBeamSlopeAngle { get => FLeftBeamSlopeAngle; }
        public bool HasOppositeBeam { get => FHasOppositeBeam; }
        public bool FlangeForcesCoincide { get => FFlangeForcesCoincide; }
        public bool CenteredBeamMembers { get => FCenteredBeamMembers; }
    }
}
