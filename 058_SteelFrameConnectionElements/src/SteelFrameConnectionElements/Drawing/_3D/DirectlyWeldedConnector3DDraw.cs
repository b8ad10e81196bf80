/*
 * Holds the inputs for drawing a directly welded connection in 3D as two immutable structs. One
 * covers the joined members and their placement; the other covers the extension plate and the
 * vertical stiffener. Each value is set once in a constructor and read back through a get-only
 * property, so a filled struct can be handed around without being changed.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Member-side data: connector types, sections, slope and skew, three eccentricities, setback,
    /// joint type, cope data, a slant transformer for the right side, the vertical-stiffener flag
    /// and an extra support offset.
    /// </summary>
    internal struct DirectlyWeldedMembersDrawingInfo
    {
        #region Struct Fields
        private readonly ConnectionTypes m_beamConnectorType;
        private readonly ConnectionTypes m_supportConnectorType;
        private readonly ConnectionDesignFramework.Database.Section m_sectionBeam;
        private readonly ConnectionDesignFramework.Database.Section m_sectionSupport;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        private readonly double m_lateralEccentricity;
        private readonly double m_setback;
        private readonly JointType m_supportPositionType;
        private readonly SlantAnglesTransformer m_rightTransformer;
        private readonly Plates.TCoped m_copeData;
        private readonly bool m_hasVerticalStiffener;
        private readonly double m_supportExtraOffset;
        #endregion

        #region Constructors
        /// <summary>
        /// The support section is passed before the beam section, unlike the field order; all the
        /// other parameters follow the field order.
        /// </summary>
        public DirectlyWeldedMembersDrawingInfo(ConnectionTypes beamConnectorType, ConnectionTypes supportConnectorType, ConnectionDesignFramework.Database.Section sectionSupport, ConnectionDesignFramework.Database.Section sectionBeam, double slopeAngle, double skewAngle, double horizontalEccentricity, double verticalEccentricity, double lateralEccentricity, double setback, JointType supportPositionType, SlantAnglesTransformer rightTransformer, Plates.TCoped copeData, bool hasVerticalStiffener, double supportExtraOffset)
        {
            m_beamConnectorType = beamConnectorType;
            m_supportConnectorType = supportConnectorType;
            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricity = verticalEccentricity;
            m_lateralEccentricity = lateralEccentricity;
            m_setback = setback;
            m_supportPositionType = supportPositionType;
            m_rightTransformer = rightTransformer;
            // Stores the reference passed in; the struct's readonly fields do not stop changes
            // made through the cope or transformer objects themselves.
            m_copeData = copeData;
            m_hasVerticalStiffener = hasVerticalStiffener;
            m_supportExtraOffset = supportExtraOffset;
        }
        #endregion
        #region Properties
        public ConnectionTypes BeamConnectorType
        {
            get { return m_beamConnectorType; }
        }

        public ConnectionTypes SupportConnectorType
        {
            get { return m_supportConnectorType; }
        }

        public ConnectionDesignFramework.Database.Section SectionBeam
        {
            get { return m_sectionBeam; }
        }

        public ConnectionDesignFramework.Database.Section SectionSupport
        {
            get { return m_sectionSupport; }
        }

        public double SlopeAngle
        {
            get { return m_slopeAngle; }
        }

        public double SkewAngle
        {
            get { return m_skewAngle; }
        }

        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
        }

        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
        }

        public double LateralEccentricity
        {
            get { return m_lateralEccentricity; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public JointType SupportPositionType
        {
            get { return m_supportPositionType; }
        }

        public SlantAnglesTransformer RightTransformer
        {
            get { return m_rightTransformer; }
        }

        public Plates.TCoped CopeData
        {
            get { return m_copeData; }
        }

        /// <summary>
        /// Expression-bodied, but read-only like the other properties.
        /// </summary>
        public bool HasVerticalStiffener => m_hasVerticalStiffener;

        public double SupportExtraOffset
        {
            get { return m_supportExtraOffset; }
        }
        #endregion


    }

    /// <summary>
    /// Plate size (thickness, length, width, corner clip) and the vertical stiffener thickness,
    /// kept together in one value.
    /// </summary>
    internal struct DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo
    {
        #region Struct Fields
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_cornerClip;
        private readonly double m_verticalStiffenerThickness;
        #endregion

        #region Constructors

        /// <summary>
        /// Values are stored as given, with no range checks, so zero or negative sizes pass
        /// straight through to whatever reads them.
        /// </summary>
        public DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo(double thickness, double length, double width, double cornerClip, double verticalStiffenerThickness)
        {
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_cornerClip = cornerClip;
            m_verticalStiffenerThickness = verticalStiffenerThickness;
        }
        #endregion

        #region Properties
        public double Thickness
        {
            get { return m_thickness; }
        }

        public double Length
        {
            get { return m_length; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double CornerClip
        {
            get { return m_cornerClip; }
        }

        public double VerticalStiffenerThickness
        {
            get { return m_verticalStiffenerThickness; }
        }
        #endregion
    }
}
