/*
 * Holds four immutable value types that carry the inputs for drawing a single-plate connection in
 * 3D: member and placement data, plate and stiffener geometry, the bolt layout, and the beam-side
 * and support-side welds. None of them computes anything. Each constructor copies its arguments
 * into readonly fields, and each property returns one field unchanged. They parallel the four
 * end-plate structs, but they split connector types and welds per side and add placement values
 * such as setback, rotation angle and plate position on the beam.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    using ConnectionDesignFramework.Database;
    using MathExtensions;
    using global::SteelFrameConnectionElements.Drawing;

    /// <summary>
    /// Member-level data for a single-plate connection. Like every struct here, a default instance
    /// carries default values in all fields, so meaningful data only comes through the constructor.
    /// </summary>
    internal struct SinglePlateMembersDrawingInfo
    {
        /// <summary>
        /// Unlike the end-plate members struct, connection types are stored per side: one for the
        /// beam and one for the support.
        /// </summary>
        private readonly ConnectionTypes m_beamConnectorType;
        private readonly ConnectionTypes m_supportConnectorType;
        /// <summary>
        /// The constructor takes the support section before the beam section, which is the reverse
        /// of these fields. Both parameters are Section, so swapped arguments at a call site
        /// compile without complaint.
        /// </summary>
        private readonly Section m_sectionBeam;
        private readonly Section m_sectionSupport;
        private readonly RCopedData m_copedData;
        private readonly double m_slopeAngle;
        /// <summary>
        /// Slope, skew and the horizontal eccentricity are kept as plain numbers, exactly as in the
        /// end-plate members struct.
        /// </summary>
        private readonly double m_skewAngle;
        private readonly double m_horizontalEccentricity;

        //This is different from eccentricity in the Girder Dialog.
        //It is the eccentricity that works for the girder connections on the top flange position type
        private readonly double m_verticalEccentricityForGirderBeams;
        /// <summary>
        /// Setback, rotation angle, beam length over support, plate position and support extra
        /// offset are all stored as given; no unit or range is enforced here.
        /// </summary>
        private readonly double m_setback;
        private readonly JointType m_supportPositionType;
        private readonly double m_rotationAngle;
        /// <summary>
        /// Kept apart from ConnectedMemberThickness further down; the struct does not relate the
        /// two values.
        /// </summary>
        private readonly double m_userBeamThickness;
        private readonly double m_beamLengthOverSupport;
        /// <summary>
        /// Bevel, beam-inside-support and moment-connection flags are independent booleans, and
        /// nothing here checks them against each other.
        /// </summary>
        private readonly bool m_beveledEdge;
        private readonly double m_extendedPlateSupportSideEccenctricity;
        private readonly bool m_isBeamInsideSupport;
        private readonly double m_platePositionOnBeam;
        private readonly double m_supportExtraOffset;
        private readonly double m_connectedMemberThickness;
        private readonly bool m_momentConnection;
        /// <summary>
        /// Read through the property ShearPlateSupporSideVertEccentricity, so look for that name at
        /// call sites rather than the field's name.
        /// </summary>
        private readonly double m_shearPlateSupportSideEccentricity;

        /// <summary>
        /// Values are stored as passed without validation. Parameter order differs from field order
        /// only for the two sections, where sectionSupport comes first.
        /// </summary>
        public SinglePlateMembersDrawingInfo(
            ConnectionTypes beamConnectorType,
            ConnectionTypes supportConnectorType,
            Section sectionSupport,
            Section sectionBeam,
            RCopedData copedData,
            double slopeAngle,
            double skewAngle,
            double horizontalEccentricity,
            double verticalEccentricityForGirderBeams,
            double setback,
            bool doubleConnector,
            JointType supportPositionType,
            double rotationAngle,
            double userBeamThickness,
            double beamLengthOverSupport,
            bool beveledEdge,
            double extendedPlateSupportSideEccenctricity,
            bool isBeamInsideSupport,
            double platePositionOnBeam,
            double supportExtraOffset,
            double connectedMemberThickness,
            bool momentConnection,
            double shearPlateSupportSideEccentricity)
        {
            m_beamConnectorType = beamConnectorType;
            m_supportConnectorType = supportConnectorType;
            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;
            m_copedData = copedData;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricityForGirderBeams = verticalEccentricityForGirderBeams;
            m_setback = setback;
            m_supportPositionType = supportPositionType;
            m_rotationAngle = rotationAngle;
            m_userBeamThickness = userBeamThickness;
            m_beamLengthOverSupport = beamLengthOverSupport;
            m_beveledEdge = beveledEdge;
            m_extendedPlateSupportSideEccenctricity = extendedPlateSupportSideEccenctricity;
            m_isBeamInsideSupport = isBeamInsideSupport;
            m_platePositionOnBeam = platePositionOnBeam;
            m_supportExtraOffset = supportExtraOffset;
            m_connectedMemberThickness = connectedMemberThickness;
            m_momentConnection = momentConnection;
            m_shearPlateSupportSideEccentricity = shearPlateSupportSideEccentricity;
        }

        /// <summary>
        /// Each property below is a plain getter over one field, with no derived values.
        /// </summary>
        public ConnectionTypes BeamConnectorType
        {
            get
            {
                return m_beamConnectorType;
            }
        }

        public ConnectionTypes SupportConnectorType
        {
            get
            {
                return m_supportConnectorType;
            }
        }

        public Section SectionBeam
        {
            get
            {
                return m_sectionBeam;
            }
        }

        public Section SectionSupport
        {
            get
            {
                return m_sectionSupport;
            }
        }

        public RCopedData CopedData
        {
            get
            {
                return m_copedData;
            }
        }

        public double SlopeAngle
        {
            get
            {
                return m_slopeAngle;
            }
        }

        public double SkewAngle
        {
            get
            {
                return m_skewAngle;
            }
        }

        public double HorizontalEccentricity
        {
            get
            {
                return m_horizontalEccentricity;
            }
        }

        public double VerticalEccentricityForGirderBeams
        {
            get
            {
                return m_verticalEccentricityForGirderBeams;
            }
        }

        public double Setback
        {
            get
            {
                return m_setback;
            }
        }

        public JointType SupportPositionType
        {
            get
            {
                return m_supportPositionType;
            }
        }

        public double RotationAngle
        {
            get
            {
                return m_rotationAngle;
            }
        }

        public double UserBeamThickness
        {
            get
            {
                return m_userBeamThickness;
            }
        }

        public double BeamLengthOverSupport
        {
            get
            {
                return m_beamLengthOverSupport;
            }
        }

        public bool BeveledEdge
        {
            get
            {
                return m_beveledEdge;
            }
        }

        public double ExtendedPlateSupportSideEccentricity
        {
            get
            {
                return m_extendedPlateSupportSideEccenctricity;
            }
        }

        public bool IsBeamInsideSupport
        {
            get
            {
                return m_isBeamInsideSupport;
            }
        }

        public double PlatePositionOnBeam
        {
            get
            {
                return m_platePositionOnBeam;
            }
        }

        public double SupportExtraOffset
        {
            get
            {
                return m_supportExtraOffset;
            }
        }

        public double ConnectedMemberThickness
        {
            get
            {
                return m_connectedMemberThickness;
            }
        }

        public bool MomentConnection
        {
            get
            {
                return m_momentConnection;
            }
        }

        public double ShearPlateSupporSideVertEccentricity
        {
            get
            {
                return m_shearPlateSupportSideEccentricity;
            }
        }
    }

    /// <summary>
    /// Geometry for the plate and its optional stiffeners. Plate length and width are held
    /// separately for the beam side and the support side.
    /// </summary>
    internal struct SinglePlateAndStiffenerDrawingInfo
    {
        /// <summary>
        /// Plate kind as a SinglePlateTypes value; DoublePlate is a separate flag.
        /// </summary>
        private readonly SinglePlateTypes m_singlePlateType;
        private readonly double m_thickness;
        private readonly double m_plateLengthOnBeam;
        private readonly double m_plateLengthOnSupport;
        private readonly double m_plateWidthOnBeam;
        private readonly double m_plateWidthOnSupport;
        private readonly double m_singlePlateLeH;
        private readonly double m_singlePlateLeV;
        /// <summary>
        /// Held as a double here, whereas the end-plate struct uses a ConnectionPosition enum for
        /// the field of the same name.
        /// </summary>
        private readonly double m_posOfConnection;
        private readonly double m_distTopEdge;
        private readonly bool m_doublePlate;
        private readonly bool m_isSimpleSinglePlate;
        private readonly bool m_isExtendedSinglePlate;
        private readonly bool m_isValidStiffener;
        /// <summary>
        /// Stiffener width and length are shared values, but thickness is stored separately for the
        /// top stiffener and the bottom stiffener.
        /// </summary>
        private readonly double m_stiffenerWidth;
        private readonly double m_stiffenerLength;
        private readonly double m_topStiffenerThickness;
        private readonly double m_bottomStiffenerThickness;
        /// <summary>
        /// Exposed as StiffenPlateAssigned, and filled from the constructor parameter
        /// stiffenPlateAssigned.
        /// </summary>
        private readonly bool m_stiffenPlateAssign;

        /// <summary>
        /// Stores each value as passed. Nothing checks that the beam-side and support-side sizes
        /// agree, or that stiffener sizes are positive when IsValidStiffener is true.
        /// </summary>
        public SinglePlateAndStiffenerDrawingInfo(
            SinglePlateTypes singlePlateType,
            double thickness,
            double plateLengthOnBeam,
            double plateLengthOnSupport,
            double plateWidthOnBeam,
            double plateWidthOnSupport,
            double singlePlateLeH,
            double singlePlateLeV,
            double posOfConnection,
            double distTopEdge,
            bool doublePlate,
            bool isSimpleSinglePlate,
            bool isExtendedSinglePlate,
            bool isValidStiffener,
            double stiffenerWidth,
            double stiffenerLength,
            double topStiffenerThickness,
            double bottomStiffenerThickness,
            bool stiffenPlateAssigned)
        {
            m_singlePlateType = singlePlateType;
            m_thickness = thickness;
            m_plateLengthOnBeam = plateLengthOnBeam;
            m_plateLengthOnSupport = plateLengthOnSupport;
            m_plateWidthOnBeam = plateWidthOnBeam;
            m_plateWidthOnSupport = plateWidthOnSupport;
            m_singlePlateLeH = singlePlateLeH;
            m_singlePlateLeV = singlePlateLeV;
            m_posOfConnection = posOfConnection;
            m_distTopEdge = distTopEdge;
            m_doublePlate = doublePlate;
            m_isSimpleSinglePlate = isSimpleSinglePlate;
            m_isExtendedSinglePlate = isExtendedSinglePlate;
            m_isValidStiffener = isValidStiffener;
            m_stiffenerWidth = stiffenerWidth;
            m_stiffenerLength = stiffenerLength;
            m_topStiffenerThickness = topStiffenerThickness;
            m_bottomStiffenerThickness = bottomStiffenerThickness;
            m_stiffenPlateAssign = stiffenPlateAssigned;
        }

        public SinglePlateTypes SinglePlateType
        {
            get
            {
                return m_singlePlateType;
            }
        }

        public double Thickness
        {
            get
            {
                return m_thickness;
            }
        }

        public double PlateLengthOnBeam
        {
            get
            {
                return m_plateLengthOnBeam;
            }
        }

        public double PlateLengthOnSupport
        {
            get
            {
                return m_plateLengthOnSupport;
            }
        }

        public double PlateWidthOnBeam
        {
            get
            {
                return m_plateWidthOnBeam;
            }
        }

        public double PlateWidthOnSupport
        {
            get
            {
                return m_plateWidthOnSupport;
            }
        }

        public double SinglePlateLeH
        {
            get
            {
                return m_singlePlateLeH;
            }
        }

        public double SinglePlateLeV
        {
            get
            {
                return m_singlePlateLeV;
            }
        }

        public double PosOfConnection
        {
            get
            {
                return m_posOfConnection;
            }
        }

        public double DistTopEdge
        {
            get
            {
                return m_distTopEdge;
            }
        }

        public bool DoublePlate
        {
            get
            {
                return m_doublePlate;
            }
        }

        public bool IsValidStiffener
        {
            get
            {
                return m_isValidStiffener;
            }
        }

        public double StiffenerWidth
        {
            get
            {
                return m_stiffenerWidth;
            }
        }

        public double StiffenerLength
        {
            get
            {
                return m_stiffenerLength;
            }
        }

        public double TopStiffenerThickness
        {
            get
            {
                return m_topStiffenerThickness;
            }
        }

        public double BottomStiffenerThickness
        {
            get
            {
                return m_bottomStiffenerThickness;
            }
        }

        public bool StiffenPlateAssigned
        {
            get
            {
                return m_stiffenPlateAssign;
            }
        }
    }

    /// <summary>
    /// Bolt layout in the same shape as the end-plate bolt struct (rows, columns, diameter,
    /// longitudinal and transverse spacing), with member names prefixed SinglePlate. It adds
    /// DistanceBoltLineWeldLine but carries no bolt length.
    /// </summary>
    internal struct SinglePlateBoltDrawingInfo
    {
        /// <summary>
        /// Filled from the constructor's singlePlateBeamNRows parameter.
        /// </summary>
        private readonly int m_singlePlateNRows;
        private readonly int m_singlePlateNCols;
        private readonly double m_singlePlateBoltDiameter;
        private readonly double m_singlePlateLongitudinalSpacing;
        private readonly double m_singlePlateTransverseSpacing;
        private readonly double m_distanceBoltLineWeldLine;

        /// <summary>
        /// Row and column counts are ints, and the struct itself does not reject zero or negative
        /// counts or spacings.
        /// </summary>
        public SinglePlateBoltDrawingInfo(
                    int singlePlateBeamNRows,
                    int singlePlateNCols,
                    double singlePlateBoltDiameter,
                    double singlePlateLongitudinalSpacing,
                    double singlePlateTransverseSpacing,
                    double distanceBoltLineWeldLine)
        {
            m_singlePlateNRows = singlePlateBeamNRows;
            m_singlePlateNCols = singlePlateNCols;
            m_singlePlateBoltDiameter = singlePlateBoltDiameter;
            m_singlePlateLongitudinalSpacing = singlePlateLongitudinalSpacing;
            m_singlePlateTransverseSpacing = singlePlateTransverseSpacing;
            m_distanceBoltLineWeldLine = distanceBoltLineWeldLine;
        }

        public int SinglePlateNRows
        {
            get
            {
                return m_singlePlateNRows;
            }
        }

        public int SinglePlateNCols
        {
            get
            {
                return m_singlePlateNCols;
            }
        }

        public double SinglePlateBoltDiameter
        {
            get
            {
                return m_singlePlateBoltDiameter;
            }
        }

        public double SinglePlateLongitudinalSpacing
        {
            get
            {
                return m_singlePlateLongitudinalSpacing;
            }
        }

        public double SinglePlateTransverseSpacing {
            get
            {
                return m_singlePlateTransverseSpacing;
            }
        }

        public double DistanceBoltLineWeldLine
        {
            get
            {
                return m_distanceBoltLineWeldLine;
            }
        }
    }

    /// <summary>
    /// Unlike the end-plate weld struct, which shares one Weld and one size across every weld, this
    /// struct keeps a separate Weld and size for the beam side and for the support side.
    /// </summary>
    internal struct SinglePlateWeldDrawingInfo
    {
        private readonly Weld m_singlePlateBeamWeld;
        private readonly Weld m_singlePlateSupportWeld;
        private readonly double m_singlePlateBeamWeldSize;
        private readonly double m_singlePlateSupportWeldSize;

        /// <summary>
        /// Argument order is beam weld, support weld, beam size, support size. The two Weld
        /// parameters, or the two double parameters, can be swapped without a compile error.
        /// </summary>
        public SinglePlateWeldDrawingInfo(
            Weld singlePlateBeamWeld,
            Weld singlePlateSupportWeld,
            double singlePlateBeamWeldSize,
            double singlePlateSupportWeldSize)
        {
            m_singlePlateBeamWeld = singlePlateBeamWeld;
            m_singlePlateSupportWeld = singlePlateSupportWeld;
            m_singlePlateBeamWeldSize = singlePlateBeamWeldSize;
            m_singlePlateSupportWeldSize = singlePlateSupportWeldSize;
        }

        public Weld SinglePlateBeamWeld
        {
            get
            {
                return m_singlePlateBeamWeld;
            }
        }

        public Weld SinglePlateSupportWeld
        {
            get
            {
                return m_singlePlateSupportWeld;
            }
        }

        public double SinglePlateBeamWeldSize
        {
            get
            {
                return m_singlePlateBeamWeldSize;
            }
        }

        public double SinglePlateSupportWeldSize
        {
            get
            {
                return m_singlePlateSupportWeldSize;
            }
        }
    }
}
