using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Support member data for a beam connection. The connected element is the part the
    /// connector bears on: a flange of a column connected at its flange, the web of a column or
    /// girder connected at its web, a face of a hollow section, or a plate of given width.
    /// </summary>
    public struct RSupportInfo
    {
        private readonly Section FSection;
        private readonly Material FMaterial;
        private readonly JointType FPositionType;
        private readonly MemberSectionType FSupportType;
        private readonly BuiltUpIFlangePosition FFlangePosition;
        private readonly double FSlopeAngle;
        private readonly double? FConnectedDepth;
        private readonly double FPlateWidth;
        private readonly RRectangularPlateInfo? FPlateInfo;

        private SectionIInfo GetSectionInfo()
        {
            return new SectionIInfo(FSection, FFlangePosition);
        }

        private bool GetIsWebConnected()
        {
            return FPositionType == JointType.BeamToColumnWeb || FPositionType == JointType.BeamToGirder;
        }

        private bool GetSectionIsHSS()
        {
            return FSection != null && (FSection.Shape == SectionShapes.HSS_RECT || FSection.Shape == SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// Depth of the support in the beam direction: the section depth when the beam meets a
        /// flange or a hollow section, the section width when it meets a web. A support given its
        /// depth keeps it.
        /// </summary>
        private double GetConnectedDepth()
        {
            if (FConnectedDepth.HasValue)
                return FConnectedDepth.Value;
            if (FSection == null)
                return 0.0;
            if (GetIsWebConnected() && !GetSectionIsHSS())
                return FSection.Width;
            return FSection.Depth;
        }

        /// <summary>
        /// Thickness of the connected element: the wall of a hollow section, the web when the beam
        /// meets the web, otherwise the connected (bottom, by flange position) flange.
        /// </summary>
        private double GetConnectedThickness()
        {
            if (FSection == null)
                return 0.0;
            if (GetSectionIsHSS())
                return FSection.T;
            if (GetIsWebConnected())
                return FSection.tw;
            return GetSectionInfo().tfBot;
        }

        /// <summary>
        /// Width of the connected element: the flange width, the web depth between the flanges,
        /// the face width of a hollow section, or the plate width of a plate support.
        /// </summary>
        private double GetConnectedWidth()
        {
            if (FSection == null)
                return FPlateWidth;
            if (GetSectionIsHSS())
                return FSection.Width;
            if (GetIsWebConnected())
                return FSection.Depth - FSection.tfTop - FSection.tfBot;
            return GetSectionInfo().bfBot;
        }

        /// <summary>
        /// The flange on the far side of the support, opposite the connected flange.
        /// </summary>
        private double GetUnconnectedThickness()
        {
            if (FSection == null)
                return 0.0;
            if (GetSectionIsHSS())
                return FSection.T;
            return GetSectionInfo().tfTop;
        }

        private double GetUnconnectedWidth()
        {
            if (FSection == null)
                return 0.0;
            if (GetSectionIsHSS())
                return FSection.Width;
            return GetSectionInfo().bfTop;
        }

        public RSupportInfo(Section Section, Material Material, JointType PositionType)
        {
            FSection = Section;
            FMaterial = Material;
            FPositionType = PositionType;
            FSupportType = MemberSectionType.Prismatic;
            FFlangePosition = BuiltUpIFlangePosition.None;
            FSlopeAngle = 0.0;
            FConnectedDepth = null;
            FPlateWidth = 0.0;
            FPlateInfo = null;
        }

        /// <summary>
        /// A support connected at its flange whose depth at the connection is given, as for a
        /// tapered column whose section does not hold the depth at the joint.
        /// </summary>
        public RSupportInfo(Section Section, Material Material, double SlopeAngle, double ConnectedDepth, BuiltUpIFlangePosition FlangePosition)
        {
            FSection = Section;
            FMaterial = Material;
            FPositionType = JointType.BeamToColumnFlange;
            FSupportType = MemberSectionType.Tapered;
            FFlangePosition = FlangePosition;
            FSlopeAngle = SlopeAngle;
            FConnectedDepth = ConnectedDepth;
            FPlateWidth = 0.0;
            FPlateInfo = null;
        }

        /// <summary>
        /// As above, with the connection plate that lies on the support.
        /// </summary>
        public RSupportInfo(Section Section, Material Material, double SlopeAngle, double ConnectedDepth, BuiltUpIFlangePosition FlangePosition, RRectangularPlateInfo PlateInfo)
            : this(Section, Material, SlopeAngle, ConnectedDepth, FlangePosition)
        {
            FPlateInfo = PlateInfo;
        }

        /// <summary>
        /// A plate of the given width acting as the support, as the end plate of the other beam of
        /// a splice.
        /// </summary>
        public RSupportInfo(Material Material, double PlateWidth)
        {
            FSection = null;
            FMaterial = Material;
            FPositionType = JointType.BeamToColumnFlange;
            FSupportType = MemberSectionType.Prismatic;
            FFlangePosition = BuiltUpIFlangePosition.None;
            FSlopeAngle = 0.0;
            FConnectedDepth = null;
            FPlateWidth = PlateWidth;
            FPlateInfo = null;
        }

        public Section Section { get => FSection; }

        public Material Material { get => FMaterial; }

        public JointType PositionType { get => FPositionType; }

        public MemberSectionType SupportType { get => FSupportType; }

        public BuiltUpIFlangePosition FlangePosition { get => FFlangePosition; }

        public double SlopeAngle { get => FSlopeAngle; }

        public bool SectionIsHSS { get => GetSectionIsHSS(); }

        public double SectionTw { get => FSection == null ? 0.0 : FSection.tw; }

        public double SectionK { get => FSection == null ? 0.0 : FSection.k; }

        public double ConnectedDepth { get => GetConnectedDepth(); }

        public double ConnectedThickness { get => GetConnectedThickness(); }

        public double ConnectedWidth { get => GetConnectedWidth(); }

        public double UnconnectedThickness { get => GetUnconnectedThickness(); }

        public double UnconnectedWidth { get => GetUnconnectedWidth(); }

        /// <summary>
        /// The connection plate on the support, when one was given.
        /// </summary>
        public RRectangularPlateInfo? PlateInfo { get => FPlateInfo; }
    }
}
