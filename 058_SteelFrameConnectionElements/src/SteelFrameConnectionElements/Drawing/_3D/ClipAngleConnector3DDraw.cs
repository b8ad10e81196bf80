/*
 * Turns the design data of a clip angle connection into 3D drawing calls on an Id3d context. Four
 * immutable structs carry the member data, the angle geometry, the bolt layout and the weld sizes.
 * ClipAngleConnectorDraw3D stores one of each and reads them while drawing. DrawSupportPointView
 * is the entry point: it shifts the frame by the angle's position on the beam and the horizontal
 * eccentricity, then draws the angles, then the bolts, then the welds. Each of those steps pushes
 * and pops its own matrix, so all three start from the same frame. The gap between the two angles
 * of a double connector is the beam web thickness unless OverrideDoubleAngleSeparation is called
 * before drawing.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Immutable bundle of member-side inputs read by ClipAngleConnectorDraw3D: the connector type
    /// on each leg, the section data, skew, setback, eccentricity and the double-connector flag.
    /// </summary>
    internal struct ClipAngleMembersDrawingInfo
    {
        #region Struct Fields
        private readonly ConnectionTypes m_beamConnectorType;
        private readonly ConnectionTypes m_supportConnectorType;
        private readonly double m_angleBeamConnectedMemberThickness;
        private readonly double m_angleSupportConnectedMemberThickness;
        private readonly ConnectionDesignFramework.Database.Section m_sectionBeam;
        private readonly ConnectionDesignFramework.Database.Section m_sectionSupport;
        private readonly RCopedData m_copedData;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricityForGirderBeams;
        private readonly double m_setback;
        private readonly bool m_doubleConnector;
        private readonly JointType m_supportPositionType;
        private readonly bool m_beamSpliceLeftBeamBolts;
        #endregion
        #region Constructors
        /// <summary>
        /// The support section comes before the beam section in this parameter list, the reverse of
        /// the field order, so callers must pass them in that order.
        /// </summary>
        public ClipAngleMembersDrawingInfo(ConnectionTypes beamConnectorType,
            ConnectionTypes supportConnectorType,
            double angleBeamConnectedMemberThickness,
            double angleSupportConnectedMemberThickness,
            ConnectionDesignFramework.Database.Section sectionSupport,
            ConnectionDesignFramework.Database.Section sectionBeam, RCopedData copedData,
            double slopeAngle,
            double skewAngle,
            double horizontalEccentricity,
            double verticalEccentricityForGirderBeams, double setback, bool doubleConnector,
            JointType supportPositionType, bool beamSpliceLeftBeamBolts)
        {
            m_beamConnectorType = beamConnectorType;
            m_supportConnectorType = supportConnectorType;
            m_angleBeamConnectedMemberThickness = angleBeamConnectedMemberThickness;
            m_angleSupportConnectedMemberThickness = angleSupportConnectedMemberThickness;
            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;
            m_copedData = copedData;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricityForGirderBeams = verticalEccentricityForGirderBeams;
            m_setback = setback;
            m_doubleConnector = doubleConnector;
            m_supportPositionType = supportPositionType;
            m_beamSpliceLeftBeamBolts = beamSpliceLeftBeamBolts;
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

        public double AngleBeamConnectedMemberThickness
        {
            get { return m_angleBeamConnectedMemberThickness; }
        }

        public double AngleSupportConnectedMemberThickness
        {
            get { return m_angleSupportConnectedMemberThickness; }
        }

        public ConnectionDesignFramework.Database.Section SectionBeam
        {
            get { return m_sectionBeam; }
        }

        public ConnectionDesignFramework.Database.Section SectionSupport
        {
            get { return m_sectionSupport; }
        }

        public RCopedData CopedData
        {
            get { return m_copedData; }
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

        public double VerticalEccentricityForGirderBeams
        {
            get { return m_verticalEccentricityForGirderBeams; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public bool DoubleConnector
        {
            get { return m_doubleConnector; }
        }

        public JointType SupportPositionType
        {
            get { return m_supportPositionType; }
        }

        public bool BeamSpliceLeftBeamBolts
        {
            get { return m_beamSpliceLeftBeamBolts; }
        }
        #endregion
    }

    /// <summary>
    /// Immutable geometry of one clip angle: the two leg sizes (Width and Height), thickness,
    /// length, K and the bolt edge distances on each leg.
    /// </summary>
    internal struct ClipAngleDrawingInfo
    {
        #region Struct Fields
        /// <summary>
        /// Decides which leg lies on the beam; GetAngleSizeOnBeam and GetAngleSizeOnSupport read
        /// it.
        /// </summary>
        private readonly bool m_shortSideOnBeam;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_height;
        private readonly double m_k;
        private readonly double m_angleBeamLeH;
        private readonly double m_angleBeamLeV;
        private readonly double m_angleSupportLeH;
        private readonly double m_angleSupportLeV;
        private readonly ConnectionPosition m_posOfConnection;
        private readonly double m_distTopEdge;
        private readonly double m_anglePositionOnBeam;
        #endregion
        #region Constructors
        public ClipAngleDrawingInfo(bool shortSideOnBeam, double thickness, double length, double width, double height, double k, double angleBeamLeH, double angleBeamLeV, double angleSupportLeH, double angleSupportLeV, ConnectionPosition posOfConnection, double distTopEdge, double anglePositionOnBeam)
        {
            m_shortSideOnBeam = shortSideOnBeam;
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_height = height;
            m_k = k;
            m_angleBeamLeH = angleBeamLeH;
            m_angleBeamLeV = angleBeamLeV;
            m_angleSupportLeH = angleSupportLeH;
            m_angleSupportLeV = angleSupportLeV;
            m_posOfConnection = posOfConnection;
            m_distTopEdge = distTopEdge;
            m_anglePositionOnBeam = anglePositionOnBeam;
        }
        #endregion
        #region Properties

        public bool ShortSideOnBeam
        {
            get { return m_shortSideOnBeam; }
        }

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

        public double Height
        {
            get { return m_height; }
        }

        public double K
        {
            get { return m_k; }
        }

        public double AngleBeamLeH
        {
            get { return m_angleBeamLeH; }
        }

        public double AngleBeamLeV
        {
            get { return m_angleBeamLeV; }
        }

        public double AngleSupportLeH
        {
            get { return m_angleSupportLeH; }
        }

        public double AngleSupportLeV
        {
            get { return m_angleSupportLeV; }
        }

        public ConnectionPosition PosOfConnection
        {
            get { return m_posOfConnection; }
        }

        public double DistTopEdge
        {
            get { return m_distTopEdge; }
        }

        public double AnglePositionOnBeam
        {
            get { return m_anglePositionOnBeam; }
        }
        #endregion
    }

    /// <summary>
    /// Immutable bolt layout for the beam leg and the support leg: row and column counts,
    /// diameters, and spacings along the angle length (longitudinal) and across it (transverse).
    /// </summary>
    internal struct ClipAngleBoltDrawingInfo
    {
        #region Struct Fields
        private readonly int m_angleBeamNRows;
        private readonly int m_angleSupportNRows;
        private readonly int m_angleBeamNCols;
        private readonly int m_angleSupportNCols;

        private readonly double m_angleBeamBoltDiameter;
        private readonly double m_angleSupportBoltDiameter;

        private readonly double m_angleBeamLongitudinalSpacing;
        private readonly double m_angleSupportLongitudinalSpacing;

        private readonly double m_angleBeamTransverseSpacing;
        private readonly double m_angleSupportTransverseSpacing;

        #endregion

        #region Constructors

        public ClipAngleBoltDrawingInfo(int angleBeamNRows, int angleSupportNRows, int angleBeamNCols, int angleSupportNCols, double angleBeamBoltDiameter, double angleSupportBoltDiameter, double angleBeamLongitudinalSpacing, double angleSupportLongitudinalSpacing, double angleBeamTransverseSpacing, double angleSupportTransverseSpacing)
        {
            m_angleBeamNRows = angleBeamNRows;
            m_angleSupportNRows = angleSupportNRows;
            m_angleBeamNCols = angleBeamNCols;
            m_angleSupportNCols = angleSupportNCols;
            m_angleBeamBoltDiameter = angleBeamBoltDiameter;
            m_angleSupportBoltDiameter = angleSupportBoltDiameter;
            m_angleBeamLongitudinalSpacing = angleBeamLongitudinalSpacing;
            m_angleSupportLongitudinalSpacing = angleSupportLongitudinalSpacing;
            m_angleBeamTransverseSpacing = angleBeamTransverseSpacing;
            m_angleSupportTransverseSpacing = angleSupportTransverseSpacing;
        }
        #endregion
        #region Properties

        public int AngleBeamNRows
        {
            get { return m_angleBeamNRows; }
        }

        public int AngleSupportNRows
        {
            get { return m_angleSupportNRows; }
        }

        public int AngleBeamNCols
        {
            get { return m_angleBeamNCols; }
        }

        public int AngleSupportNCols
        {
            get { return m_angleSupportNCols; }
        }

        public double AngleBeamBoltDiameter
        {
            get { return m_angleBeamBoltDiameter; }
        }

        public double AngleSupportBoltDiameter
        {
            get { return m_angleSupportBoltDiameter; }
        }

        public double AngleBeamLongitudinalSpacing
        {
            get { return m_angleBeamLongitudinalSpacing; }
        }

        public double AngleSupportLongitudinalSpacing
        {
            get { return m_angleSupportLongitudinalSpacing; }
        }

        public double AngleBeamTransverseSpacing
        {
            get { return m_angleBeamTransverseSpacing; }
        }

        public double AngleSupportTransverseSpacing
        {
            get { return m_angleSupportTransverseSpacing; }
        }
        #endregion
    }

    /// <summary>
    /// Immutable weld data for the beam leg and the support leg; the drawing code reads the two
    /// sizes from it.
    /// </summary>
    internal struct ClipAngleWeldDrawingInfo
    {
        #region Struct Fields
        private readonly ConnectionDesignFramework.Database.Weld m_angleBeamWeld;
        private readonly ConnectionDesignFramework.Database.Weld m_angleSupportWeld;
        private readonly double m_angleBeamWeldSize;
        private readonly double m_angleSupportWeldSize;
        #endregion
        #region Constructors
        public ClipAngleWeldDrawingInfo(ConnectionDesignFramework.Database.Weld angleBeamWeld, ConnectionDesignFramework.Database.Weld angleSupportWeld, double angleBeamWeldSize, double angleSupportWeldSize)
        {
            m_angleBeamWeld = angleBeamWeld;
            m_angleSupportWeld = angleSupportWeld;
            m_angleBeamWeldSize = angleBeamWeldSize;
            m_angleSupportWeldSize = angleSupportWeldSize;
        }
        #endregion
        #region Properties
        public ConnectionDesignFramework.Database.Weld AngleBeamWeld
        {
            get { return m_angleBeamWeld; }
        }

        public ConnectionDesignFramework.Database.Weld AngleSupportWeld
        {
            get { return m_angleSupportWeld; }
        }

        public double AngleBeamWeldSize
        {
            get { return m_angleBeamWeldSize; }
        }

        public double AngleSupportWeldSize
        {
            get { return m_angleSupportWeldSize; }
        }
        #endregion
    }

    /// <summary>
    /// Draws a single or double clip angle connection from the four info structs. Only the
    /// separation override can change after construction.
    /// </summary>
    internal class ClipAngleConnectorDraw3D
    {
        #region Fields
        private readonly ClipAngleMembersDrawingInfo m_membersInfo;
        private readonly ClipAngleDrawingInfo m_angleInfo;
        private readonly ClipAngleBoltDrawingInfo m_boltInfo;
        private readonly ClipAngleWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Set by OverrideDoubleAngleSeparation; while it is false, AngleClearance falls back to
        /// the beam web thickness and m_clearance is not read.
        /// </summary>
        private bool m_overrideSeparation;
        private double m_clearance;
        #endregion
        #region Privates
        /// <summary>
        /// Returns the leg against the support: Height when the short side is on the beam,
        /// otherwise Width. It is always the opposite leg of the one GetAngleSizeOnBeam returns.
        /// </summary>
        private double GetAngleSizeOnSupport()
        {
            return m_angleInfo.ShortSideOnBeam ? m_angleInfo.Height : m_angleInfo.Width;
        }

        private double GetAngleSizeOnBeam()
        {
            return m_angleInfo.ShortSideOnBeam ? m_angleInfo.Width : m_angleInfo.Height;
        }

        private xyz GetAngleBeamBoltInsertionPoint(bool angleShortSideOnBeam)
        {
            // The first bolt column sits LeH in from the leg edge, with the whole group shifted
            // back by its span. Example: a leg of 100, LeH of 30 and 2 columns at 40 give x = 100
            // - 30 - 40 = 30.
            double x = GetAngleSizeOnBeam() - m_angleInfo.AngleBeamLeH - (m_boltInfo.AngleBeamNCols - 1) * m_boltInfo.AngleBeamTransverseSpacing;
            // Starts from the top row: with a length of 200 and LeV of 30, y = 100 - 30 = 70,
            // measured from the mid-length of the angle.
            double y = 0.5 * m_angleInfo.Length - m_angleInfo.AngleBeamLeV;
            // The group starts on the outer face of the angle, which lies half the gap plus one
            // thickness from the centre plane.
            double z = 0.5 * AngleClearance() + m_angleInfo.Thickness;

            return new xyz(x, y, z);
        }

        private xyz GetAngleSupportBoltInsertionPoint(bool rightBolts, bool angleShortSideOnBeam)
        {
            // Each term is multiplied by s = +1 for the right group and -1 for the left, so x = s
            // * (leg - LeH - (cols - 1) * spacing + clearance / 2). Example: leg 100, LeH 30, 2
            // columns at 40 and a gap of 10 give 35 on the right and -35 on the left.
            double x = (GetAngleSizeOnSupport() - m_angleInfo.AngleSupportLeH) * (rightBolts ? 1 : -1) - (m_boltInfo.AngleSupportNCols - 1) * ((rightBolts ? 1 : -1) * m_boltInfo.AngleSupportTransverseSpacing) + AngleClearance() / 2 * (rightBolts ? 1 : -1);
            double y = 0.5 * m_angleInfo.Length - m_angleInfo.AngleSupportLeV;
            // Support bolts start one thickness from the reference plane; the gap is already
            // counted in x.
            double z = m_angleInfo.Thickness;
            return new xyz(x, y, z);
        }

        /// <summary>
        /// Traces a rectangle horizontalFillet wide and verticalFillet tall from the current origin
        /// as one weld group, inside its own push/pop.
        /// </summary>
        private void DrawBeamWeldGroups(Id3d d3d, double horizontalFillet, double verticalFillet, double weldSize, Rotation angle)
        {
            d3d.PushMatrix();

            RWeldGroups weldGroups = new RWeldGroups(new []
            {
                new xyz(0, 0), new xyz(horizontalFillet, 0), new xyz(horizontalFillet, verticalFillet), new xyz(0, verticalFillet)
            }, new xyz(0, 0), weldSize, FilletArrangeType.TopLateralBottom);

            d3d.DrawWeldGroups(weldGroups, angle);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Builds two candidate outlines and draws one of them. The top outline is L-shaped, made
        /// of the vertical edge and a topFillet-long return. The bottom outline runs bottomFillet
        /// along the base and then up verticalFillet.
        /// </summary>
        private void DrawSupportWeldGroups(Id3d d3d, double bottomFillet, double verticalFillet, double topFillet, double weldSize, Rotation angle)
        {
            d3d.PushMatrix();
            RWeldGroups topWeldGroups = new RWeldGroups(new []
            {
                new xyz(0, 0), new xyz(0, verticalFillet), new xyz(topFillet, verticalFillet)
            }, new xyz(0, 0), weldSize, FilletArrangeType.TopLateral);
            RWeldGroups bottomWeldGroups = new RWeldGroups(new []
            {
                new xyz(0, 0), new xyz(bottomFillet, 0), new xyz(bottomFillet, verticalFillet)
            }, new xyz(0, 0), weldSize, FilletArrangeType.BottomLateral);
            // A double connector draws the top outline; a single connector draws the bottom one.
            if (m_membersInfo.DoubleConnector)
            {
                d3d.DrawWeldGroups(topWeldGroups, angle);
            }
            else
            {
                d3d.DrawWeldGroups(bottomWeldGroups, angle);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Turns and shifts the frame that DrawWelds set up, then draws one support weld group per
        /// angle.
        /// </summary>
        private void DrawSupportWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            d3d.RotateAboutY(90);
            d3d.Translate(0, -m_angleInfo.Length, 0);
            if (m_membersInfo.DoubleConnector)
            {
                // The arguments map to bottomFillet = support leg, verticalFillet = angle length,
                // topFillet = twice the support weld size, and weldSize = the support weld size.
                DrawSupportWeldGroups(d3d, GetAngleSizeOnSupport(), m_angleInfo.Length, 2 * m_weldInfo.AngleSupportWeldSize, m_weldInfo.AngleSupportWeldSize, Rotation.Angle90);
                // Moves across both support legs plus the gap, then turns 180° so the second group
                // faces back toward the first. Example: legs of 100 and a gap of 10 give a move of
                // 210.
                d3d.Translate(GetAngleSizeOnSupport() * 2 + AngleClearance(), 0, 0);
                d3d.RotateAboutY(180);
                DrawSupportWeldGroups(d3d, GetAngleSizeOnSupport(), m_angleInfo.Length, 2 * m_weldInfo.AngleSupportWeldSize, m_weldInfo.AngleSupportWeldSize, Rotation.Angle180);
            }
            else
            {
                // A single angle is turned first, so the shift by the negative leg size brings the
                // outline back onto the leg.
                d3d.RotateAboutY(180);
                d3d.Translate(-GetAngleSizeOnSupport(), 0, 0);
                DrawSupportWeldGroups(d3d, GetAngleSizeOnSupport(), m_angleInfo.Length, 2 * m_weldInfo.AngleSupportWeldSize, m_weldInfo.AngleSupportWeldSize, Rotation.Angle270);

            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Returns the gap between the back-to-back angles, which also sets how far bolt and weld
        /// positions sit from the centre plane. Example: with no override and a beam web tw of 8,
        /// each angle sits 4 from the centre.
        /// </summary>
        private double AngleClearance()
        {
            if (m_overrideSeparation)
            {
                return m_clearance;
            }
            return m_membersInfo.SectionBeam.tw;
        }

        /// <summary>
        /// Moves from the weld frame onto the beam leg and draws one rectangular weld outline per
        /// angle.
        /// </summary>
        private void DrawBeamWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            // Steps back by the support leg, then along by the setback, before the skew rotation.
            d3d.Translate(0, 0, -GetAngleSizeOnSupport());
            d3d.RotateAboutZ(90);
            d3d.Translate(m_membersInfo.Setback, -m_angleInfo.Length, 0);
            // Rotating about Y by the skew tilts the outline the same way DrawAngle slants the
            // angle.
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            // The outline width is the beam leg less the setback; for example, a leg of 100 and a
            // setback of 13 give 87.
            DrawBeamWeldGroups(d3d, GetAngleSizeOnBeam() - m_membersInfo.Setback, m_angleInfo.Length, m_weldInfo.AngleBeamWeldSize, Rotation.Angle0);
            if (m_membersInfo.DoubleConnector)
            {
                // The second angle's outline sits one gap further along -Z.
                d3d.Translate(0, 0, -AngleClearance());
                DrawBeamWeldGroups(d3d, GetAngleSizeOnBeam() - m_membersInfo.Setback, m_angleInfo.Length, m_weldInfo.AngleBeamWeldSize, Rotation.Angle270);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws one slanted angle, or two mirrored ones for a double connector, centred on the
        /// gap.
        /// </summary>
        internal void DrawAngle(Id3d d3d)
        {
            d3d.PushMatrix();
            // On a skewed joint the gap measured along the slant grows by 1/cos(skew), and each
            // angle shifts half of it. Example: a clearance of 10 at 60° gives 20. Skews near ±90°
            // make this grow without bound.
            double translation = AngleClearance() / Math.Cos(MathEx.DegToRad(m_membersInfo.SkewAngle));
            d3d.Translate(0, 0, 0.5 * translation);
            d3d.RotateAboutZ(-90);
            d3d.RotateAboutY(-90);

            // a is the beam leg and b the support leg, the same choice that GetAngleSizeOnBeam and
            // GetAngleSizeOnSupport make.
            var a = m_angleInfo.ShortSideOnBeam ? m_angleInfo.Width : m_angleInfo.Height;
            var b = m_angleInfo.ShortSideOnBeam ? m_angleInfo.Height : m_angleInfo.Width;
            d3d.DrawSlantedAngle(a, b, m_angleInfo.Thickness, m_angleInfo.K, m_angleInfo.Length, m_membersInfo.SkewAngle);
            if (m_membersInfo.DoubleConnector)
            {
                // After the rotations the offset across the gap lies along X. The 180° turn
                // mirrors the second angle, so its skew is negated to keep the slant matching.
                d3d.Translate(-translation, 0, 0);
                d3d.RotateAboutY(-180);
                d3d.DrawSlantedAngle(a, b, m_angleInfo.Thickness, m_angleInfo.K, m_angleInfo.Length, -m_membersInfo.SkewAngle);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the beam bolt group and the support bolt groups, each inside its own matrix so the
        /// beam-side rotations do not reach the support side.
        /// </summary>
        internal void DrawBolts(Id3d d3d)
        {
            d3d.PushMatrix();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                // The left-beam flag flips the group about X before the skew is applied.
                if (m_membersInfo.BeamSpliceLeftBeamBolts)
                {
                    d3d.RotateAboutX(180);
                }
                d3d.RotateAboutY(m_membersInfo.SkewAngle);
                // Longitudinal spacing is negated so rows step toward -Y from the top row at
                // Length/2 - LeV. The grip covers both angle thicknesses on a double connector,
                // plus the connected member.
                d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleBeamBoltInsertionPoint(m_angleInfo.ShortSideOnBeam), m_boltInfo.AngleBeamNCols, m_boltInfo.AngleBeamNRows, m_boltInfo.AngleBeamBoltDiameter,
                    m_boltInfo.AngleBeamTransverseSpacing, -m_boltInfo.AngleBeamLongitudinalSpacing, (m_membersInfo.DoubleConnector ? m_angleInfo.Thickness * 2 : m_angleInfo.Thickness) + m_membersInfo.AngleBeamConnectedMemberThickness));
            }
            d3d.PopMatrix();

            d3d.PushMatrix();
            // Support bolts are drawn in a frame turned 90° about Y, and each group grips only one
            // angle thickness plus the support member.
            d3d.RotateAboutY(90);
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                // The right-hand group (positive x) is drawn only for a double connector.
                if (m_membersInfo.DoubleConnector)
                {
                    d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleSupportBoltInsertionPoint(true, m_angleInfo.ShortSideOnBeam), m_boltInfo.AngleSupportNCols, m_boltInfo.AngleSupportNRows, m_boltInfo.AngleSupportBoltDiameter,
                        m_boltInfo.AngleSupportTransverseSpacing, -m_boltInfo.AngleSupportLongitudinalSpacing, m_angleInfo.Thickness + m_membersInfo.AngleSupportConnectedMemberThickness));
                }
            }

            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                // The left-hand group is drawn for single and double connectors alike. Its
                // negative transverse spacing makes the columns step toward -X, mirroring the
                // right group.
                d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleSupportBoltInsertionPoint(false, m_angleInfo.ShortSideOnBeam), m_boltInfo.AngleSupportNCols, m_boltInfo.AngleSupportNRows, m_boltInfo.AngleSupportBoltDiameter,
                  -m_boltInfo.AngleSupportTransverseSpacing, -m_boltInfo.AngleSupportLongitudinalSpacing, m_angleInfo.Thickness + m_membersInfo.AngleSupportConnectedMemberThickness));
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Sets up one weld frame and draws support welds, then beam welds, each only when that leg
        /// is welded.
        /// </summary>
        internal void DrawWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            // The frame is centred on the angle length and pushed out by half the gap plus the
            // support leg. DrawSupportWelds and DrawBeamWelds each push their own matrix on top of
            // it.
            d3d.Translate(-m_angleInfo.Length / 2, 0, AngleClearance() / 2 + GetAngleSizeOnSupport());

            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded)
            {
                DrawSupportWelds(d3d);
            }
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                DrawBeamWelds(d3d);
            }

            d3d.PopMatrix();
        }
        #endregion
        #region Constructors
        /// <summary>
        /// endPlateInfo is stored as the angle geometry read by every drawing method.
        /// </summary>
        public ClipAngleConnectorDraw3D(ClipAngleMembersDrawingInfo membersInfo, ClipAngleDrawingInfo endPlateInfo, ClipAngleBoltDrawingInfo boltInfo, ClipAngleWeldDrawingInfo weldInfo)
        {
            m_membersInfo = membersInfo;
            m_angleInfo = endPlateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }
        #endregion
        #region Methods
        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.DrawOrigin();
            // Both offsets are applied before any part is drawn, so the angles, bolts and welds
            // move together.
            d3d.Translate(0, m_angleInfo.AnglePositionOnBeam, m_membersInfo.HorizontalEccentricity);
            DrawAngle(d3d);
            DrawBolts(d3d);
            DrawWelds(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Affects every later draw call, because AngleClearance reads the flag on each use;
        /// nothing in this class clears it again.
        /// </summary>
        public void OverrideDoubleAngleSeparation(double clearance)
        {
            m_overrideSeparation = true;
            m_clearance = clearance;
        }
        #endregion
    }
}
