/*
 * Two immutable value types carry the drawing inputs for a single-plate splice. The first holds
 * the member data: connector types and sections for the left and right beams and the bottom and
 * top columns, plus eccentricities, setback, rotation angle and plate placement. The second holds
 * the splice plate data: thickness, length, separate left and right widths and edge distances,
 * double-plate and filler settings. Both are filled only through their constructors and exposed
 * through getter-only properties, with no computation. Paired left/right fields let the two sides
 * of a splice differ.
 */
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Because this is a struct, each copy is independent. A default instance has null sections,
    /// zero distances and false flags, so callers should build it with the constructor.
    /// </summary>
    internal struct SinglePlateSpliceMembersDrawingInfo
    {
        private readonly ConnectionTypes m_leftBeamConnectorType;
        private readonly ConnectionTypes m_rightBeamConnectorType;
        private readonly ConnectionTypes m_bottomColumnConnectorType;
        private readonly ConnectionTypes m_topColumnConnectorType;
        /// <summary>
        /// Sections are stored as references, so a copy of the struct shares the same Section
        /// objects as the original.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.Section m_sectionLeftBeam;
        private readonly ConnectionDesignFramework.Database.Section m_sectionRightBeam;
        private readonly ConnectionDesignFramework.Database.Section m_sectionBottomColumn;
        private readonly ConnectionDesignFramework.Database.Section m_sectionTopColumn;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        private readonly double m_setback;
        private readonly JointType m_supportPositionType;
        private readonly double m_rotationAngle;
        private readonly double m_userBeamThickness;
        private readonly bool m_beveledEdge;
        private readonly double m_platePositionOnBeam;
        private readonly double m_connectedMembersThickness;
        private readonly bool m_centeredMembers;

        /// <summary>
        /// Each stored argument maps one-to-one onto a field of the same name. The argument order
        /// is fixed and many arguments share a type, so swapped doubles or bools will still
        /// compile.
        /// </summary>
        public SinglePlateSpliceMembersDrawingInfo(
            ConnectionTypes leftBeamConnectorType,
            ConnectionTypes rightBeamConnectorType,
            ConnectionTypes bottomColumnConnectorType,
            ConnectionTypes topColumnConnectorType,
            ConnectionDesignFramework.Database.Section sectionLeftBeam,
            ConnectionDesignFramework.Database.Section sectionRightBeam,
            ConnectionDesignFramework.Database.Section sectionBottomColumn,
            ConnectionDesignFramework.Database.Section sectionTopColumn,
            double horizontalEccentricity,
            double verticalEccentricity,
            double setback,
            bool doubleConnector,
            JointType supportPositionType,
            double rotationAngle,
            double userBeamThickness,
            bool beveledEdge,
            double platePositionOnBeam,
            double connectedMembersThickness,
            bool centeredMembers
        )
        {
            m_leftBeamConnectorType = leftBeamConnectorType;
            m_rightBeamConnectorType = rightBeamConnectorType;
            m_bottomColumnConnectorType = bottomColumnConnectorType;
            m_topColumnConnectorType = topColumnConnectorType;
            m_sectionLeftBeam = sectionLeftBeam;
            m_sectionRightBeam = sectionRightBeam;
            m_sectionBottomColumn = sectionBottomColumn;
            m_sectionTopColumn = sectionTopColumn;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricity = verticalEccentricity;
            m_setback = setback;
            m_supportPositionType = supportPositionType;
            m_rotationAngle = rotationAngle;
            m_userBeamThickness = userBeamThickness;
            m_beveledEdge = beveledEdge;
            m_platePositionOnBeam = platePositionOnBeam;
            m_connectedMembersThickness = connectedMembersThickness;
            m_centeredMembers = centeredMembers;
        }

        /// <summary>
        /// Each property returns its stored field as is. Nothing is derived or checked here, so
        /// range rules come from whoever builds the struct.
        /// </summary>
        public ConnectionTypes LeftBeamConnectorType => m_leftBeamConnectorType;

        public ConnectionTypes RightBeamConnectorType => m_rightBeamConnectorType;

        public ConnectionTypes BottomColumnConnectorType => m_bottomColumnConnectorType;

        public ConnectionTypes TopColumnConnectorType => m_topColumnConnectorType;

        public ConnectionDesignFramework.Database.Section SectionLeftBeam => m_sectionLeftBeam;

        public ConnectionDesignFramework.Database.Section SectionRightBeam => m_sectionRightBeam;
        public ConnectionDesignFramework.Database.Section SectionBottomColumn => m_sectionBottomColumn;

        public ConnectionDesignFramework.Database.Section SectionTopColumn => m_sectionTopColumn;

        /// <summary>
        /// The eccentricity, setback and angle values are passed through in whatever unit system
        /// the caller uses. Nothing here converts them.
        /// </summary>
        public double HorizontalEccentricity => m_horizontalEccentricity;

        public double VerticalEccentricity => m_verticalEccentricity;

        public double Setback => m_setback;

        public JointType SupportPositionType => m_supportPositionType;

        public double RotationAngle => m_rotationAngle;

        public double UserBeamThickness => m_userBeamThickness;

        public bool BeveledEdge => m_beveledEdge;

        public double PlatePositionOnBeam => m_platePositionOnBeam;

        public double ConnectedMembersThickness => m_connectedMembersThickness;

        public bool CenteredMembers => m_centeredMembers;
    }

    /// <summary>
    /// Plate data for a beam splice, with separate left and right values for width, horizontal and
    /// vertical edge distances, filler offset and longitudinal edge distance. Symmetrical and
    /// DoublePlate are only stored here; nothing in this type enforces them.
    /// </summary>
    internal struct SinglePlateBeamSpliceDrawingInfo
    {
        private readonly bool m_symmetrical;
        private readonly double m_thickness;
        private readonly double m_plateLength;
        private readonly double m_plateWidthOnLeftBeam;
        private readonly double m_plateWidthOnRightBeam;
        private readonly double m_singlePlateLeftLeH;
        private readonly double m_singlePlateLeftLeV;
        private readonly double m_singlePlateRightLeH;
        private readonly double m_singlePlateRightLeV;
        private readonly double m_posOfConnection;
        private readonly double m_distTopEdge;
        /// <summary>
        /// The filler values are kept even when HasLeftFiller and HasRightFiller are false. Readers
        /// should check those flags before using the filler dimensions.
        /// </summary>
        private readonly bool m_doublePlate;
        private readonly bool m_hasLeftFiller;
        private readonly bool m_hasRightFiller;
        private readonly double m_fillerThickness;
        private readonly double m_fillerVerticalTranslation;
        private readonly double m_fillerLeftSideOutOfPlateTraslation;
        private readonly double m_fillerRightSideOutOfPlateTraslation;
        /// <summary>
        /// These two fields are not readonly. Within this type they are still written only by the
        /// constructor and read only through getter-only properties.
        /// </summary>
        private double m_leftLongDistToEdge;
        private double m_rightLongDistToEdge;

        /// <summary>
        /// The parameter order is not the field order: both LeH values come before both LeV values.
        /// For example, passing (…, 1.5, 1.5, 2.0, 2.0, …) sets left and right LeH to 1.5 and left
        /// and right LeV to 2.0.
        /// </summary>
        public SinglePlateBeamSpliceDrawingInfo(
            bool symmetrical, double thickness, double plateLength, double plateWidthOnLeftBeam, double plateWidthOnRightBeam, 
            double singlePlateLeftLeH, double singlePlateRightLeH, double singlePlateLeftLeV, double singlePlateRightLeV, 
            double posOfConnection, double distTopEdge, bool doublePlate, 
            bool hasLeftFiller, bool hasRightFiller, double fillerThickness, double fillerVerticalTranslation,
            double fillerLeftSideOutOfPlateTraslation, double fillerRightSideOutOfPlateTraslation,
            double leftLongDistToEdge, double rightLongDistToEdge
         )
        {
            m_symmetrical = symmetrical;
            m_thickness = thickness;
            m_plateLength = plateLength;
            m_plateWidthOnLeftBeam = plateWidthOnLeftBeam;
            m_plateWidthOnRightBeam = plateWidthOnRightBeam;
            m_singlePlateLeftLeH = singlePlateLeftLeH;
            m_singlePlateRightLeH = singlePlateRightLeH;
            m_singlePlateLeftLeV = singlePlateLeftLeV;
            m_singlePlateRightLeV = singlePlateRightLeV;
            m_posOfConnection = posOfConnection;
            m_distTopEdge = distTopEdge;
            m_doublePlate = doublePlate;
            m_hasLeftFiller = hasLeftFiller;
            m_hasRightFiller = hasRightFiller;
            // One filler thickness and one vertical translation serve both sides. Only the
            // out-of-plate translation is stored separately for left and right.
            m_fillerThickness = fillerThickness;
            m_fillerVerticalTranslation = fillerVerticalTranslation;
            m_fillerLeftSideOutOfPlateTraslation = fillerLeftSideOutOfPlateTraslation;
            m_fillerRightSideOutOfPlateTraslation = fillerRightSideOutOfPlateTraslation;
            m_leftLongDistToEdge = leftLongDistToEdge;
            m_rightLongDistToEdge = rightLongDistToEdge;
        }

        public bool Symmetrical => m_symmetrical;

        public double Thickness => m_thickness;

        public double PlateLength => m_plateLength;

        public double PlateWidthOnLeftBeam => m_plateWidthOnLeftBeam;
        
        public double PlateWidthOnRightBeam => m_plateWidthOnRightBeam;
        
        public double SinglePlateLeftLeH => m_singlePlateLeftLeH;

        public double SinglePlateRightLeH => m_singlePlateRightLeH;

        public double SinglePlateLeftLeV => m_singlePlateLeftLeV;

        public double SinglePlateRightLeV => m_singlePlateRightLeV;

        /// <summary>
        /// PosOfConnection and DistTopEdge are passed through as given, with no link to PlateLength
        /// checked here.
        /// </summary>
        public double PosOfConnection => m_posOfConnection;

        public double DistTopEdge => m_distTopEdge;

        public bool DoublePlate => m_doublePlate;

        public bool HasLeftFiller => m_hasLeftFiller;

        public bool HasRightFiller => m_hasRightFiller;

        public double FillerThickness => m_fillerThickness;

        public double FillerVerticalTranslation => m_fillerVerticalTranslation;

        /// <summary>
        /// The left and right out-of-plate translations pair with HasLeftFiller and HasRightFiller
        /// respectively.
        /// </summary>
        public double FillerLeftSideOutOfPlateTraslation => m_fillerLeftSideOutOfPlateTraslation;

        public double FillerRightSideOutOfPlateTraslation => m_fillerRightSideOutOfPlateTraslation;

        /// <summary>
        /// These expose the longitudinal edge distances set in the constructor, one for each beam
        /// side.
        /// </summary>
        public double LeftLongDistToEdge => m_leftLongDistToEdge;

        public double RightLongDistToEdge => m_rightLongDistToEdge;
    }
}
