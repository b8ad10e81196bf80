using MathExtensions;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A rectangular end plate on a beam end as the drawings need it: its size, how far it runs
    /// below the beam's bottom flange, and the beam it closes (section, slope and skew, member
    /// type). The beam depth on the plate is the depth over cos(slope), or the initial depth of a
    /// tapered beam once AssignTaperedInfo has given it. The flange position and plate alignment
    /// are accepted but not kept: the section already has its flanges in place.
    /// </summary>
    public struct RPlateDrawingInfo
    {
        private readonly SectionIInfo FSection;
        private readonly double FHeight;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly double FBeamPositionFromPlateLowerBorder;
        private readonly double FSkewAngle;
        private readonly double FSlopeAngle;
        private readonly MemberSectionType FMemberType;
        private double FBeamInitialDepth;
        private double FSlopeAngleBottomFlange;

        public RPlateDrawingInfo(SectionIInfo Section, double Height, double Width, double Thickness, double LengthBelowBeamFlange,
            double SkewAngle, double SlopeAngle, BuiltUpIFlangePosition FlangePosition, MemberSectionType MemberType, PlateDirection PlateAlignment)
        {
            FSection = Section;
            FHeight = Height;
            FWidth = Width;
            FThickness = Thickness;
            FBeamPositionFromPlateLowerBorder = LengthBelowBeamFlange;
            FSkewAngle = SkewAngle;
            FSlopeAngle = SlopeAngle;
            FMemberType = MemberType;
            FBeamInitialDepth = Section.d / MathEx.CosDeg(SlopeAngle);
            FSlopeAngleBottomFlange = SlopeAngle;
        }

        /// <summary>
        /// This mutates the struct: call it on the variable that keeps the value.
        /// </summary>
        public void AssignTaperedInfo(double InitialDepth, double SlopeAngleBottomFlange)
        {
            FBeamInitialDepth = InitialDepth;
            FSlopeAngleBottomFlange = SlopeAngleBottomFlange;
        }

        public SectionIInfo Section { get { return FSection; } }
        public double Height { get { return FHeight; } }
        public double Width { get { return FWidth; } }
        public double Thickness { get { return FThickness; } }
        public double BeamPositionFromPlateLowerBorder { get { return FBeamPositionFromPlateLowerBorder; } }
        public double SkewAngle { get { return FSkewAngle; } }
        public double SlopeAngle { get { return FSlopeAngle; } }
        public double SlopeAngleBottomFlange { get { return FSlopeAngleBottomFlange; } }
        public MemberSectionType MemberType { get { return FMemberType; } }
        public double BeamInitialDepth { get { return FBeamInitialDepth; } }
        public double BeamTopBf { get { return FSection.bfTop; } }
        public double BeamBottomBf { get { return FSection.bfBot; } }
        public double BeamTopTf { get { return FSection.tfTop; } }
        public double BeamBottomTf { get { return FSection.tfBot; } }
        public double BeamTw { get { return FSection.tw; } }

        /// <summary>
        /// Height of the plate's lower edge above the beam's centre line (negative: below it). A
        /// plate running 2 below a beam 20 deep sits at -(2 + 10) = -12.
        /// </summary>
        public double VerticalEccentricity { get { return -(FBeamPositionFromPlateLowerBorder + FBeamInitialDepth / 2); } }
    }
}
