using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// I-shaped beam data handed to connector design and drawing: its section (read through the
    /// flange position), material, member type and angles. A tapered beam takes its depth from the
    /// initial depth at the connection instead of from the section.
    /// </summary>
    public struct RBeamIInfo
    {
        private readonly SectionIInfo FSection;
        private readonly Material FMaterial;
        private readonly MemberSectionType FBeamType;
        private readonly double FSkewAngle;
        private readonly double FSlopeAngle;
        private readonly double FSlopeAngleBottomFlange;
        private readonly double FInitialDepth;

        /// <summary>
        /// Depth at the connection: the initial depth of a tapered beam, the section depth of any
        /// other.
        /// </summary>
        private double GetDepth()
        {
            if (FBeamType == MemberSectionType.Tapered)
                return FInitialDepth;
            return FSection.d;
        }

        /// <summary>
        /// Depth measured on the connection face. A sloped prismatic beam cuts the face along the
        /// slope, so its depth grows by 1 / cos(slope); for example 400 at 10° gives about 406.2.
        /// A tapered beam's initial depth is already measured on the face.
        /// </summary>
        private double GetProjectedDepth()
        {
            if (FBeamType == MemberSectionType.Tapered)
                return FInitialDepth;
            return FSection.d / MathEx.CosDeg(FSlopeAngle);
        }

        public RBeamIInfo(SectionIInfo Section, Material Material, MemberSectionType BeamType, double SkewAngle, double SlopeAngle)
        {
            FSection = Section;
            FMaterial = Material;
            FBeamType = BeamType;
            FSkewAngle = SkewAngle;
            FSlopeAngle = SlopeAngle;
            // A beam that is not tapered has parallel flanges, so the bottom flange follows the
            // beam slope.
            FSlopeAngleBottomFlange = SlopeAngle;
            FInitialDepth = Section.d;
        }

        public RBeamIInfo(SectionIInfo Section, Material Material, double SkewAngle, double SlopeAngle, MemberSectionType BeamType)
            : this(Section, Material, BeamType, SkewAngle, SlopeAngle)
        {
        }

        /// <summary>
        /// A tapered beam: the bottom flange has its own slope and the depth at the connection is
        /// the initial depth.
        /// </summary>
        public RBeamIInfo(SectionIInfo Section, Material Material, double SkewAngle, double SlopeAngle, double SlopeAngleBottomFlange, double InitialDepth)
        {
            FSection = Section;
            FMaterial = Material;
            FBeamType = MemberSectionType.Tapered;
            FSkewAngle = SkewAngle;
            FSlopeAngle = SlopeAngle;
            FSlopeAngleBottomFlange = SlopeAngleBottomFlange;
            FInitialDepth = InitialDepth;
        }

        public SectionIInfo Section { get => FSection; }

        public Material Material { get => FMaterial; }

        public MemberSectionType BeamType { get => FBeamType; }

        public double SkewAngle { get => FSkewAngle; }

        public double SlopeAngle { get => FSlopeAngle; }

        public double SlopeAngleBottomFlange { get => FSlopeAngleBottomFlange; }

        public double d { get => GetDepth(); }

        public double ProjectedDepth { get => GetProjectedDepth(); }

        public double tw { get => FSection.tw; }

        public double tftop { get => FSection.tfTop; }

        public double tfbot { get => FSection.tfBot; }

        public double bftop { get => FSection.bfTop; }

        public double bfbot { get => FSection.bfBot; }

        public double maxbf { get => System.Math.Max(FSection.bfTop, FSection.bfBot); }

        public double k1 { get => FSection.k1; }

        public double T { get => FSection.T; }
    }
}
