using System;
using System.Collections;
using System.Linq;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using MathExtensions;

namespace ConnectionDesignFramework.Joint
{
    public class BS4AnglesJoint : SteelFrameJoint
    {
        #region Private data

        /// <summary>
        /// Segment location codes for coped beam ends, checked against RightLocation in GetCopedD.
        /// </summary>
        private const int TopCopedRightSegment = 9;
        private const int TopCopedLeftSegment = 11;
        private const int BottomCopedRightSegment = 13;
        private const int BottomCopedLeftSegment = 15;

        /// <summary>
        /// if you want to use the same angles in left and rigth side of girder
        /// </summary>
        private bool m_symmetricalAngles;

        private bool m_shortSideonBeam;
        private double m_clearance;

        private ConnectionPosition m_posOfConnection;
        private double m_distTopGirder;
        private double m_userLengthRight;
        private double m_userLengthLeft;
        private bool m_useUserLengthRight;
        private bool m_useUserLengthLeft;
        private double m_setback;
        /// <summary>
        /// Stored and exposed only. The drawing methods shown here do not read it.
        /// </summary>
        private double m_eccentricity;
        private GirderBeamAlignment m_girderBeamAlignment;
        private bool m_centeredMembers;
        private ConnectionTypes m_supportConnectionType;
        private double m_gravityCenterX;

        private double m_distTopEdge;

        private FilletArrangeType m_rightWeldArrangeType;
        private FilletArrangeType m_leftWeldArrangeType;

        private Material m_material;

        private double m_verticalEccentricity;
        private RCopedData m_copeData;

        #region Right Beam Data

        private Section m_rightBeamSection;
        private Material m_rightBeamMaterial;
        private ConnectionTypes m_rightBeamConnectionType;
        private Bolt m_rightBeamBolts;

        private double m_rightAngleLength;
        private Section m_rightAngleSection;

        private int m_rightAngleBeamNcol;
        private int m_rightAngleBeamNrow;
        private double m_rightAngleBeamSpaV;
        private double m_rightAngleBeamSpaH;
        private double m_rightAngleBeamLeV;
        private double m_rightAngleBeamLeH;
        private HoleTypes m_rightBeamHoleType;
        private SlotDirection m_rightBeamVertSlot;
        private HoleTypes m_rightAngleBeamHoleType;
        private SlotDirection m_rightAngleBeamVertSlot;

        private Weld m_rightBeamWeld;

        private BuiltUpIFlangePosition m_rightBeamFlangePosition;

        private double m_rightBeamWebWeldSize;

        #endregion

        #region Left Beam Data

        private Section m_leftBeamSection;
        private Material m_leftBeamMaterial;
        private ConnectionTypes m_leftBeamConnectionType;
        private Bolt m_leftBeamBolts;

        private double m_leftAngleLength;
        private Section m_leftAngleSection;

        private int m_leftAngleBeamNcol;
        private int m_leftAngleBeamNrow;
        private double m_leftAngleBeamSpaV;
        private double m_leftAngleBeamSpaH;
        private double m_leftAngleBeamLeV;
        private double m_leftAngleBeamLeH;
        private HoleTypes m_leftBeamHoleType;
        private SlotDirection m_leftBeamVertSlot;
        private HoleTypes m_leftAngleBeamHoleType;
        private SlotDirection m_leftAngleBeamVertSlot;

        private Weld m_leftBeamWeld;

        private BuiltUpIFlangePosition m_leftBeamFlangePosition;

        private double m_leftBeamWebWeldSize;

        #endregion

        #region Support Data

        private Bolt m_supportBolts;

        private int m_angleSupportNcol;
        private int m_angleSupportNrow;
        private double m_angleSupportSpaV;
        private double m_angleSupportSpaH;
        private double m_angleSupportLeV;
        private double m_angleSupportLeH;
        private HoleTypes m_angleSupportHoleType;
        private SlotDirection m_angleSupportVertSlot;

        #endregion

        #endregion

        #region Private functions

        /// <summary>
        /// Cope length of the right beam, chosen by its segment location. A location that is none
        /// of the four constants gives 0. RightLocation is fixed by its getter, so the result
        /// depends on how that value compares with these constants.
        /// </summary>
        private double GetCopedD()
        {
            double d = 0.0;

            switch (RightLocation)
            {
                case TopCopedRightSegment:
                case TopCopedLeftSegment:
                    d = m_copeData.TopCopeLength;
                    break;

                case BottomCopedRightSegment:
                case BottomCopedLeftSegment:
                    d = m_copeData.BottomCopeLength;
                    break;
            }

            return d;
        }

        /// <summary>
        /// Web weld size counts only on a welded right beam. On a bolted beam any stored size is
        /// ignored here.
        /// </summary>
        private double GetRightBeamWebWeldSize()
        {
            if (RightBeamConnectionType == ConnectionTypes.Welded)
                return m_rightBeamWebWeldSize;

            return 0;
        }

        /// <summary>
        /// Dividing by cos 0 equals 1, so this is the beam depth. With no right section, the angle
        /// length is used instead, so the centre and bottom cases still compute.
        /// </summary>
        private double GetRightBeamLengthOverSupport()
        {
            if (RightBeamSection == null)
                return AngleLength;

            return RightBeamSection.d / MathEx.CosDeg(0);
        }

        /// <summary>
        /// Distance from the right beam's top to the top of the angles, chosen by connection
        /// position. Any other position throws.
        /// </summary>
        public double GetDistTopEdge()
        {
            switch (PosOfConnection)
            {
                case ConnectionPosition.TopLocated:

                    // Top: the angle may not sit higher than the flange fillet (kTop) plus any web
                    // weld, even if DistTopEdge asks for less.
                    return System.Math.Max(DistTopEdge, RightBeamSection.kTop + GetRightBeamWebWeldSize());

                case ConnectionPosition.CenterLocated:

                    // Center: equal gaps above and below. A depth of 18 with a 12 angle gives (18
                    // - 12) / 2 = 3.
                    return (GetRightBeamLengthOverSupport() - ConnectorAngleLength) / 2;

                case ConnectionPosition.BottomLocated:

                    // Bottom: the angle bottom sits at kBot plus the weld above the lower flange.
                    // Depth 18, kBot 1.5, no weld and a 12 angle give 18 - 1.5 - 12 = 4.5.
                    return GetRightBeamLengthOverSupport() - RightBeamSection.kBot - GetRightBeamWebWeldSize() - ConnectorAngleLength;

                default:

                    throw new ArgumentException("Invalid connector position");
            }
        }

        /// <summary>
        /// Bolted: (rows - 1) * spacing + 2 * end distance. For example, 4 rows at 3 with 1.5 ends
        /// give 3*3 + 3 = 12. Welded: the given length is returned unchanged. Any other type
        /// throws.
        /// </summary>
        private double GetLength(ConnectionTypes type, double rows, double spaV, double leV, double length)
        {
            switch (type)
            {
                case ConnectionTypes.Bolted:

                    // A zero row count gives 2 * leV - spaV, which can be negative. Callers get no
                    // guard against this.
                    return ((double)rows - 1) * spaV + 2 * leV;

                case ConnectionTypes.Welded:

                    return length;

                default:

                    throw new System.InvalidOperationException("Invalid connector type");
            }
        }

        /// <summary>
        /// Vertical shift of the left beam relative to the right, used both to place the left beam
        /// and to offset the angles. Any other alignment throws.
        /// </summary>
        private double GetBeamVerticalEccentricityForDrawing()
        {
            switch (GirderBeamAlignment)
            {
                case GirderBeamAlignment.Centered:
                    {
                        return 0;
                    }
                case GirderBeamAlignment.Custom:
                    {
                        // Custom: the top-alignment shift less the user's distance. Right depth
                        // 18, left 14 and DistTopGirder 0.5 give 2 - 0.5 = 1.5.
                        return ((RightBeamSection.d - LeftBeamSection.d) / 2 - DistTopGirder);
                    }
                case GirderBeamAlignment.Top:
                    {
                        // Top: half the depth difference lines the top flanges up. Depths of 18
                        // and 14 give 2.
                        return (RightBeamSection.d - LeftBeamSection.d) / 2;
                    }
                default:

                    throw new System.InvalidOperationException("Invalid girder alignment");
            }
        }

        /// <summary>
        /// Vertical centre of the angles measured from the right beam's centreline, which is the
        /// drawing origin. Any other position throws.
        /// </summary>
        private double GetAnglePositionOnBeam()
        {
            switch (PosOfConnection)
            {
                case ConnectionPosition.BottomLocated:

                    // Bottom: start from minus half of the smaller clear web (d - kTop - kBot) of
                    // the two beams, then go up half the angle length, so the angle bottom rests
                    // on the lower flange fillet of the tighter beam.
                    return -MathEx.Min((RightBeamSection.d - RightBeamSection.kTop - RightBeamSection.kBot), 
                        (LeftBeamSection.d - LeftBeamSection.kTop - LeftBeamSection.kBot)) / 2 + 
                        ConnectorAngleLength / 2 + GetBeamVerticalEccentricityForDrawing();

                case ConnectionPosition.CenterLocated:

                    return 0 + GetBeamVerticalEccentricityForDrawing();

                case ConnectionPosition.TopLocated:

                    // Top: the highest centre a centred angle may reach in the shallower beam.
                    // From it, subtract the larger of the user distance and the smaller kTop.
                    // Depths 18 and 14 with a 10 angle give 7 - 5 = 2 before the kTop step.
                    double disMax = MathEx.Min(RightBeamSection.d, LeftBeamSection.d) / 2 - ConnectorAngleLength / 2;
                    return disMax - MathEx.Max(DistTopEdge, MathEx.Min(RightBeamSection.kTop, LeftBeamSection.kTop))  + GetBeamVerticalEccentricityForDrawing();

                default:

                    throw new System.InvalidOperationException("Invalid connector position");
            }
        }

        private SectionIInfo CreateRightBeamSectionInfo()
        {
            return new SectionIInfo(RightBeamSection, RightBeamFlangePosition);
        }

        private SectionIInfo CreateLeftBeamSectionInfo()
        {
            return new SectionIInfo(LeftBeamSection, LeftBeamFlangePosition);
        }

        /// <summary>
        /// The right beam sits at the origin with no eccentricity. Its drawn length is twice the
        /// section depth, and it is offset by half the setback.
        /// </summary>
        private RDrawingBeamData CreateRightDrawingBeamData()
        {
            return new RDrawingBeamData(
                CreateRightBeamSectionInfo(),
                new REccentricity(0.0, 0.0, 0.0),
                2 * RightBeamSection.Depth,
                Setback / 2,
                0.0,
                0.0,
                false,
                (int)BeamSegmentLocation.TOP_RIGHT,
                PlateDirection.NotConsidered,
                RightBeamFlangePosition);
        }

        /// <summary>
        /// The left beam carries the vertical alignment eccentricity, so its drawing data matches
        /// the translation used in Draw3DMembers.
        /// </summary>
        private RDrawingBeamData CreateLeftDrawingBeamData()
        {
            return new RDrawingBeamData(
                CreateLeftBeamSectionInfo(),
                new REccentricity(0.0, GetBeamVerticalEccentricityForDrawing(), 0.0),
                2 * LeftBeamSection.Depth,
                Setback / 2,
                0.0,
                0.0,
                false,
                (int)BeamSegmentLocation.TOP_LEFT,
                PlateDirection.NotConsidered,
                LeftBeamFlangePosition);
        }

        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
        {
            var membersDataToDraw = new TBeamSpliceMembersDataToDraw(
                CreateRightDrawingBeamData(),
                CreateLeftDrawingBeamData());
            return membersDataToDraw;
        }

        #region 3D

        private ClipAngleMembersDrawingInfo CreateRightClipAngleMembersDrawingInfo()
        {
            return new ClipAngleMembersDrawingInfo(
                                RightBeamConnectionType, ConnectionTypes.Bolted,
                                RightBeamSection.tw, LeftAngleSection.T,
                                sectionSupport: null,
                                sectionBeam: RightBeamSection,
                                copedData: m_copeData,
                                horizontalEccentricity: 0.0, skewAngle: 0.0, slopeAngle: 0.0,
                                verticalEccentricityForGirderBeams: GetBeamVerticalEccentricityForDrawing(),
                                setback: Setback,
                                doubleConnector: true,
                                supportPositionType: SteelFrameConnectionElements.JointType.BeamSplice,
                                beamSpliceLeftBeamBolts: false);
        }

        private ClipAngleDrawingInfo CreateRightClipAngleDrawingInfo()
        {
            return new ClipAngleDrawingInfo(
                ShortSideonBeam,
                RightAngleSection.T,
                ConnectorAngleLength,
                RightAngleSection.b,
                RightAngleSection.a,
                RightAngleSection.k,
                RightAngleBeamLeH,
                RightAngleBeamLeV,
                AngleSupportLeH,
                AngleSupportLeV,
                PosOfConnection,
                GetDistTopEdge(),
                GetAnglePositionOnBeam());
        }

        private ClipAngleBoltDrawingInfo CreateRightClipAngleBoltDrawingInfo()
        {
            return new ClipAngleBoltDrawingInfo(
                RightAngleBeamNrow,
                AngleSupportNrow,
                RightAngleBeamNcol,
                AngleSupportNcol,
                RightBeamBolts.Diameter,
                SupportBolts.Diameter,
                RightAngleBeamSpaV,
                AngleSupportSpaV,
                RightAngleBeamSpaH,
                AngleSupportSpaH);
        }

        private ClipAngleWeldDrawingInfo CreateRightClipAngleWeldDrawingInfo()
        {
            return new ClipAngleWeldDrawingInfo(
                RightBeamWeld, RightBeamWeld,
                m_rightBeamWebWeldSize, 0);
        }

        private ClipAngleMembersDrawingInfo CreateLeftClipAngleMembersDrawingInfo()
        {
            return new ClipAngleMembersDrawingInfo(
                                LeftBeamConnectionType, ConnectionTypes.Bolted,
                                LeftBeamSection.tw, RightAngleSection.T,
                                sectionSupport: null,
                                sectionBeam: LeftBeamSection,
                                copedData: m_copeData,
                                horizontalEccentricity: 0.0, skewAngle: 0.0, slopeAngle: 0,
                                verticalEccentricityForGirderBeams: GetBeamVerticalEccentricityForDrawing(),
                                setback: Setback,
                                doubleConnector: true,
                                supportPositionType: SteelFrameConnectionElements.JointType.BeamSplice,
                                beamSpliceLeftBeamBolts: true);
        }

        private ClipAngleDrawingInfo CreateLeftClipAngleDrawingInfo()
        {
            return new ClipAngleDrawingInfo(
                ShortSideonBeam,
                LeftAngleSection.T,
                ConnectorAngleLength,
                LeftAngleSection.b,
                LeftAngleSection.a,
                LeftAngleSection.k,
                LeftAngleBeamLeH,
                LeftAngleBeamLeV,
                AngleSupportLeH,
                AngleSupportLeV,
                PosOfConnection,
                GetDistTopEdge(),
                GetAnglePositionOnBeam());
        }

        private ClipAngleBoltDrawingInfo CreateLeftClipAngleBoltDrawingInfo()
        {
            return new ClipAngleBoltDrawingInfo(
                LeftAngleBeamNrow,
                AngleSupportNrow,
                LeftAngleBeamNcol,
                AngleSupportNcol,
                LeftBeamBolts.Diameter,
                0,
                LeftAngleBeamSpaV,
                AngleSupportSpaV,
                LeftAngleBeamSpaH,
                AngleSupportSpaH);
        }

        private ClipAngleWeldDrawingInfo CreateLeftClipAngleWeldDrawingInfo()
        {
            return new ClipAngleWeldDrawingInfo(
                LeftBeamWeld, LeftBeamWeld,
                m_leftBeamWebWeldSize, 0);
        }

        private ClipAngleConnectorDraw3D RightBeamConnectorData(Id3d d3d)
        {
            var connector = new ClipAngleConnectorDraw3D(
                CreateRightClipAngleMembersDrawingInfo(),
                CreateRightClipAngleDrawingInfo(),
                CreateRightClipAngleBoltDrawingInfo(),
                CreateRightClipAngleWeldDrawingInfo());
            return connector;
        }

        /// <summary>
        /// Rotates d3d by 180 degrees about Y before building the connector, with no push or pop.
        /// The rotation stays on d3d for everything drawn after this call.
        /// </summary>
        private ClipAngleConnectorDraw3D LeftBeamConnectorData(Id3d d3d)
        {
            d3d.RotateAboutY(180.0);
            var connector = new ClipAngleConnectorDraw3D(
                CreateLeftClipAngleMembersDrawingInfo(),
                CreateLeftClipAngleDrawingInfo(),
                CreateLeftClipAngleBoltDrawingInfo(),
                CreateLeftClipAngleWeldDrawingInfo());
            return connector;
        }

        #endregion

        #region Dxf

        private TConnectorTemplateDXF RightBeamDxfConnectorData(
                IDxf Dxf,
                SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            TConnectorTemplateDXF connector = new DoubleAnglesConnectorDXF(
                Dxf, viewPositions,
                CreateRightClipAngleMembersDrawingInfo(),
                CreateRightClipAngleDrawingInfo(),
                CreateRightClipAngleBoltDrawingInfo(),
                CreateRightClipAngleWeldDrawingInfo(),
                RightLocation,
                rightBeamConnectorInverted: false);
            return connector;
        }

        private TConnectorTemplateDXF LeftBeamDxfConnectorData(
                IDxf Dxf,
                SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            TConnectorTemplateDXF connector = new DoubleAnglesConnectorDXF(
                Dxf, viewPositions,
                CreateLeftClipAngleMembersDrawingInfo(),
                CreateLeftClipAngleDrawingInfo(),
                CreateLeftClipAngleBoltDrawingInfo(),
                CreateLeftClipAngleWeldDrawingInfo(),
                LeftLocation,
                rightBeamConnectorInverted: true);
            return connector;
        }

        #endregion

        #endregion

        #region Rendering

        /// <summary>
        /// Each beam is drawn inside its own push/pop, so the Setback/2 shifts and the left beam's
        /// vertical offset do not leak into the connector drawing.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            TBeam3DDrawingShapeI rightBeamShape = new TBeam3DDrawingShapeI(
                d3d: d3d,
                Data: CreateRightDrawingBeamData(),
                DogBone: null,
                Coped: null);

            TBeam3DDrawingShapeI leftBeamShape = new TBeam3DDrawingShapeI(
                d3d: d3d,
                Data: CreateLeftDrawingBeamData(),
                DogBone: null,
                Coped: null);

            d3d.PushMatrix();
            d3d.Translate(Setback / 2, 0, 0);
            rightBeamShape.Draw(0.0, false);
            d3d.PopMatrix();

            d3d.PushMatrix();
            // The left beam moves the other way by half the setback and drops by the alignment
            // eccentricity. Draw(180) turns it to face the right beam.
            d3d.Translate(-Setback / 2, GetBeamVerticalEccentricityForDrawing(), 0.0);
            leftBeamShape.Draw(180, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The right connector must be drawn before LeftBeamConnectorData applies its rotation.
        /// Reversing the order would draw the right side mirrored.
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {
            ClipAngleConnectorDraw3D rightConnector = RightBeamConnectorData(d3d);
            rightConnector.DrawSupportPointView(d3d);

            ClipAngleConnectorDraw3D leftConnector = LeftBeamConnectorData(d3d);
            leftConnector.DrawSupportPointView(d3d);
        }

        /// <summary>
        /// Bottom and detail views are turned off, so only the remaining views get positions for
        /// the connectors.
        /// </summary>
        private void DrawDxfMembers(
                IDxf Dxf,
                out SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF ViewPositionsDXF)
        {
            TBeamSpliceMembersDataToDraw beamSpliceData = GetJointMembersDataToDraw();
            BeamSpliceJointDXF BeamSplice = new BeamSpliceJointDXF(
                Dxf,
                beamSpliceData,
                Setback / 2,
                OnDxfVariable);
            BeamSplice.ShowBottomView = false;
            BeamSplice.ShowDetailView = false;
            BeamSplice.DrawDxf(0);
            ViewPositionsDXF = BeamSplice.ViewPositionsDXF;
        }

        /// <summary>
        /// Each connector receives OnDxfVariable before DrawDxf, so its variables go to the same
        /// handler as the members.
        /// </summary>
        private void DrawDxfConnector(
                IDxf Dxf,
                SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            TConnectorTemplateDXF rightConnector = RightBeamDxfConnectorData(Dxf, viewPositions);
            rightConnector.OnDxfVariable = OnDxfVariable;
            rightConnector.DrawDxf();
            TConnectorTemplateDXF leftConnector = LeftBeamDxfConnectorData(Dxf, viewPositions);
            leftConnector.OnDxfVariable = OnDxfVariable;
            leftConnector.DrawDxf();
        }
        
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        #endregion

        /// <summary>
        /// Defaults: support bolted, both weld layouts Full, top-aligned beams, and an empty cope
        /// record so the drawing helpers never receive a null cope.
        /// </summary>
        public BS4AnglesJoint()
            : base()
        {
            m_supportConnectionType = ConnectionTypes.Bolted;
            m_rightWeldArrangeType = FilletArrangeType.Full;
            m_leftWeldArrangeType = FilletArrangeType.Full;
            m_girderBeamAlignment = GirderBeamAlignment.Top;
            m_copeData = new RCopedData();
        }

        #region Rendering

        /// <summary>
        /// With DrawMembers off, only the connectors are drawn. The beams are then left out, but
        /// the connector rotation still applies.
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(
            Id3d d3d,
            bool DrawMembers)
        {
            if (DrawMembers)
                DrawMembersAndConnectors(d3d);
            else
                Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Members are drawn first because they produce the view positions the connectors are
        /// placed into.
        /// </summary>
        [RenderingDxfMethod()]
        public void RenderDxf(
            IDxf Dxf,
            int Index)
        {
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions;

            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }

        #endregion

        #region SteelFrameJoint

        /// <summary>
        /// The box spans the left beam length plus setback in negative x, and the right beam length
        /// plus setback in positive x. In y and z it spans half the larger depth and half the
        /// larger width. It always reports success.
        /// </summary>
        public override bool Drawing3DLimits(
            out double Aminx,
            out double Aminy,
            out double Aminz,
            out double Amaxx,
            out double Amaxy,
            out double Amaxz)
        {
            Aminx =
                -CreateLeftDrawingBeamData().Length
                - Setback;
            Aminy =
                System.Math.Min(
                    -CreateLeftDrawingBeamData().SectionDepth / 2,
                    -CreateRightDrawingBeamData().SectionDepth / 2);
            Aminz =
                System.Math.Min(
                    -CreateLeftDrawingBeamData().SectionWidth / 2,
                    -CreateRightDrawingBeamData().SectionWidth / 2);
            Amaxx =
                CreateRightDrawingBeamData().Length
                + Setback;
            Amaxy =
                System.Math.Max(
                    CreateLeftDrawingBeamData().SectionDepth / 2,
                    CreateRightDrawingBeamData().SectionDepth / 2);
            Amaxz =
                System.Math.Max(
                    CreateLeftDrawingBeamData().SectionWidth / 2,
                    CreateRightDrawingBeamData().SectionWidth / 2);

            return true;
        }

        #endregion

        #region Public Data

        #region Global data

        public double Setback
        {
            get { return m_setback; }
            set { m_setback = value; }
        }

        public double Eccentricity
        {
            get { return m_eccentricity; }
            set { m_eccentricity = value; }
        }

        /// <summary>
        /// Gets or sets the girder beam alignment.
        /// </summary>
        /// <value>The girder beam alignment.</value>
        public GirderBeamAlignment GirderBeamAlignment
        {
            get { return m_girderBeamAlignment; }
            set { m_girderBeamAlignment = value; }
        }

        public bool CenteredMembers
        {
            get { return m_centeredMembers; }
            set { m_centeredMembers = value; }
        }

        public ConnectionTypes SupportConnectionType
        {
            get { return m_supportConnectionType; }
            set { m_supportConnectionType = value; }
        }

        public double GravityCenterX
        {
            get { return m_gravityCenterX; }
            set { m_gravityCenterX = value; }
        }

        public double DistTopEdge
        {
            get { return m_distTopEdge; }
            set { m_distTopEdge = value; }
        }

        /// <summary>
        /// Reads the right user length only. Setting it writes both sides, so the two sides stay
        /// equal only when set through this property.
        /// </summary>
        public double AngleLength
        {
            get
            {
                return UserLengthRight;
            }
            set
            {
                UserLengthRight = value;
                UserLengthLeft = value;
            }
        }

        /// <summary>
        /// Angle length used for drawing and for the side fillets. Each step below overrides the
        /// one before, so their order decides the result.
        /// </summary>
        public double ConnectorAngleLength
        {
            get
            {
                double l = m_userLengthRight;

                // An explicit user length wins outright, and none of the rules below apply.
                if (m_useUserLengthRight)
                    return l;

                // The length must at least hold the support bolts. Three rows at 3 spacing with
                // 1.25 end distance give 2*3 + 2*1.25 = 8.5, so a stored length of 6 becomes 8.5.
                l = System.Math.Max(l, GetLength(ConnectionTypes.Bolted, AngleSupportNrow,
                    AngleSupportSpaV, AngleSupportLeV, AngleLength));

                // With bolts on the right beam, the length must also hold the right bolt group.
                // The larger of the support-based value and this one is kept.
                if (RightBeamConnectionType == ConnectionTypes.Bolted)
                    l = System.Math.Max(l, GetLength(RightBeamConnectionType, RightAngleBeamNrow, RightAngleBeamSpaV,
                        RightAngleBeamLeV, AngleLength));

                // When both the left beam and the support are welded, the stored user length is
                // used even if a bolted right beam set a different value above.
                if (LeftBeamConnectionType == ConnectionTypes.Welded && SupportConnectionType == ConnectionTypes.Welded)
                    l = m_userLengthRight;

                return l;
            }
        }

        public Material Material
        {
            get { return m_material; }
            set { m_material = value; }
        }

        /// <summary>
        /// Gets or sets the type of the left weld arrange.
        /// </summary>
        /// <value>The type of the left weld arrange.</value>
        public FilletArrangeType LeftWeldArrangeType
        {
            get { return m_leftWeldArrangeType; }
            set { m_leftWeldArrangeType = value; }
        }

        /// <summary>
        /// Gets or sets the type of the right weld arrange.
        /// </summary>
        /// <value>The type of the right weld arrange.</value>
        public FilletArrangeType RightWeldArrangeType
        {
            get { return m_rightWeldArrangeType; }
            set { m_rightWeldArrangeType = value; }
        }

        /// <summary>
        /// Gets the top fillet right beam.
        /// </summary>
        /// <value>The top fillet right beam.</value>
        public double TopFilletRightBeam
        {
            get
            {
                if (RightBeamConnectionType == ConnectionTypes.Welded)
                {
                    // ArrayList.Contains compares boxed enum values with Equals, so each value
                    // matches by value.
                    ArrayList settings = new ArrayList(
                        new object[] {
                        FilletArrangeType.Full,
                        FilletArrangeType.TopLateral});

                    if (settings.Contains(m_rightWeldArrangeType))
                        return (ShortSideonBeam ? RightAngleSection.b : RightAngleSection.a) - Setback / 2;
                    else
                        return 0;

                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Gets the bottom fillet right beam.
        /// </summary>
        /// <value>The bottom fillet right beam.</value>
        public double BottomFilletRightBeam
        {
            get
            {
                if (RightBeamConnectionType == ConnectionTypes.Welded)
                {
                    ArrayList settings = new ArrayList(
                        new object[] {
                        FilletArrangeType.BottomLateral,
                        FilletArrangeType.Full});

                    if (settings.Contains(m_rightWeldArrangeType))
                        return (ShortSideonBeam ? RightAngleSection.b : RightAngleSection.a) - Setback / 2;
                    else
                        return 0;

                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Gets the side fillet right beam.
        /// </summary>
        /// <value>The side fillet right beam.</value>
        public double SideFilletRightBeam
        {
            get
            {
                ArrayList settings = new ArrayList(
                    new object[] {
                        FilletArrangeType.Lateral,
                        FilletArrangeType.BottomLateral,
                        FilletArrangeType.Full,
                        FilletArrangeType.TopLateral});

                return settings.Contains(m_rightWeldArrangeType) ?
                    ConnectorAngleLength : 0;
            }
        }

        /// <summary>
        /// Gets the top fillet left beam.
        /// </summary>
        /// <value>The top fillet left beam.</value>
        public double TopFilletLeftBeam
        {
            get
            {
                if (LeftBeamConnectionType == ConnectionTypes.Welded)
                {
                    ArrayList settings = new ArrayList(
                        new object[] {
                        FilletArrangeType.Full,
                        FilletArrangeType.TopLateral});

                    if (settings.Contains(m_leftWeldArrangeType))
                        return (ShortSideonBeam ? LeftAngleSection.b : LeftAngleSection.a) - Setback/2;
                    else
                        return 0;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Gets the bottom fillet left beam.
        /// </summary>
        /// <value>The bottom fillet left beam.</value>
        public double BottomFilletLeftBeam
        {
            get
            {
                if (LeftBeamConnectionType == ConnectionTypes.Welded)
                {
                    ArrayList settings = new ArrayList(
                        new object[] {
                        FilletArrangeType.BottomLateral,
                        FilletArrangeType.Full});

                    if (settings.Contains(m_leftWeldArrangeType))
                        return (ShortSideonBeam ? LeftAngleSection.b : LeftAngleSection.a) - Setback / 2;
                    else
                        return 0;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Gets the side fillet left beam.
        /// </summary>
        /// <value>The side fillet left beam.</value>
        public double SideFilletLeftBeam
        {
            get
            {
                ArrayList settings = new ArrayList(
                    new object[] {
                        FilletArrangeType.Lateral,
                        FilletArrangeType.BottomLateral,
                        FilletArrangeType.Full,
                        FilletArrangeType.TopLateral});
                return settings.Contains(m_leftWeldArrangeType) ?
                    ConnectorAngleLength : 0;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use user length right angle].
        /// </summary>
        /// <value><c>true</c> if [use user length right angle]; otherwise, <c>false</c>.</value>
        public bool UseUserLengthRight
        {
            get { return m_useUserLengthRight; }
            set { m_useUserLengthRight = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use user length left angle].
        /// </summary>
        /// <value><c>true</c> if [use user length left angle]; otherwise, <c>false</c>.</value>
        public bool UseUserLengthLeft
        {
            get { return m_useUserLengthLeft; }
            set { m_useUserLengthLeft = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [symmetrical angles].
        /// </summary>
        /// <value><c>true</c> if [symmetrical angles]; otherwise, <c>false</c>.</value>
        public bool SymmetricalAngles
        {
            get { return m_symmetricalAngles; }
            set { m_symmetricalAngles = value; }
        }

        public bool ShortSideonBeam
        {
            get { return m_shortSideonBeam; }
            set { m_shortSideonBeam = value; }
        }

        public double Clearance
        {
            get { return m_clearance; }
            set { m_clearance = value; }
        }

        public ConnectionPosition PosOfConnection
        {
            get { return m_posOfConnection; }
            set { m_posOfConnection = value; }
        }

        public double DistTopGirder
        {
            get { return m_distTopGirder; }
            set { m_distTopGirder = value; }
        }

        public double UserLengthRight
        {
            get { return m_userLengthRight; }
            set { m_userLengthRight = value; }
        }

        public double UserLengthLeft
        {
            get { return m_userLengthLeft; }
            set { m_userLengthLeft = value; }
        }

        #endregion

        #region Right Beam Data

        /// <summary>
        /// Gets or sets the right beam section.
        /// </summary>
        /// <value>The right beam section.</value>
        public Section RightBeamSection
        {
            get { return m_rightBeamSection; }
            set { m_rightBeamSection = value; }
        }

        /// <summary>
        /// Gets or sets the right beam material.
        /// </summary>
        /// <value>The right beam material.</value>
        public Material RightBeamMaterial
        {
            get { return m_rightBeamMaterial; }
            set { m_rightBeamMaterial = value; }
        }

        /// <summary>
        /// Gets or sets the type of the connector.
        /// </summary>
        /// <value>The type of the connector.</value>
        public ConnectionTypes RightBeamConnectionType
        {
            get { return m_rightBeamConnectionType; }
            set { m_rightBeamConnectionType = value; }
        }

        /// <summary>
        /// Gets or sets the right beam bolts.
        /// </summary>
        /// <value>The right beam bolts.</value>
        public Bolt RightBeamBolts
        {
            get { return m_rightBeamBolts; }
            set { m_rightBeamBolts = value; }
        }

        /// <summary>
        /// Gets or sets the right angle length.
        /// </summary>
        /// <value>The right angle length.</value>
        public double RightAngleLength
        {
            get { return m_rightAngleLength; }
            set { m_rightAngleLength = value; }
        }

        /// <summary>
        /// Gets or sets the right angle section.
        /// </summary>
        /// <value>The right angle section.</value>
        public Section RightAngleSection
        {
            get { return m_rightAngleSection; }
            set 
            { 
                m_rightAngleSection = value; 
            }
        }

        /// <summary>
        /// Gets or sets the right angle column number of the beam's part.
        /// </summary>
        /// <value>The right angle beam ncol.</value>
        public int RightAngleBeamNcol
        {
            get { return m_rightAngleBeamNcol; }
            set { m_rightAngleBeamNcol = value; }
        }

        /// <summary>
        /// Gets or sets the right angle rows number of the beam's part.
        /// </summary>
        /// <value>The right angle beam nrow.</value>
        public int RightAngleBeamNrow
        {
            get { return m_rightAngleBeamNrow; }
            set { m_rightAngleBeamNrow = value; }
        }

        /// <summary>
        /// Gets or sets the right angle beam distance between rows of the beam's part.
        /// </summary>
        /// <value>The right angle beam distance vertical.</value>
        public double RightAngleBeamSpaV
        {
            get { return m_rightAngleBeamSpaV; }
            set { m_rightAngleBeamSpaV = value; }
        }

        /// <summary>
        /// Gets or sets the right angle beam horizontal space.
        /// </summary>
        /// <value>The right angle beam distance horizontal.</value>
        public double RightAngleBeamSpaH
        {
            get { return m_rightAngleBeamSpaH; }
            set { m_rightAngleBeamSpaH = value; }
        }

        /// <summary>
        /// Gets or sets the distance between the second row and the
        /// first one of bolt in the beam's part.
        /// </summary>
        /// <value>The right angle beam LV.</value>
        public double RightAngleBeamLeV
        {
            get { return m_rightAngleBeamLeV; }
            set { m_rightAngleBeamLeV = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal distance.
        /// </summary>
        /// <value>The right angle beam LH.</value>
        public double RightAngleBeamLeH
        {
            get { return m_rightAngleBeamLeH; }
            set { m_rightAngleBeamLeH = value; }
        }

        /// <summary>
        /// Gets or sets the hole type on beam.
        /// </summary>
        /// <value>The hole type on beam.</value>
        public HoleTypes RightBeamHoleType
        {
            get { return m_rightBeamHoleType; }
            set { m_rightBeamHoleType = value; }
        }

        /// <summary>
        /// Gets or sets the vertical slot.
        /// </summary>
        /// <value>The vertical slot.</value>
        public SlotDirection RightBeamVertSlot
        {
            get { return m_rightBeamVertSlot; }
            set { m_rightBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets or sets the type of the hole on the beam' part.
        /// </summary>
        /// <value>The type of the angle beam hole.</value>
        public HoleTypes RightAngleBeamHoleType
        {
            get { return m_rightAngleBeamHoleType; }
            set { m_rightAngleBeamHoleType = value; }
        }

        /// <summary>
        /// Gets or sets the direction of the vertical slot.
        /// </summary>
        /// <value>The type of the angle beam vert slot.</value>
        public SlotDirection RightAngleBeamVertSlot
        {
            get { return m_rightAngleBeamVertSlot; }
            set { m_rightAngleBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets or sets the right beam weld.
        /// </summary>
        /// <value>The right beam weld.</value>
        public Weld RightBeamWeld
        {
            get { return m_rightBeamWeld; }
            set { m_rightBeamWeld = value; }
        }

        /// <summary>
        /// Gets or sets the weld d.
        /// </summary>
        /// <value>The weld d.</value>
        public int RightBeamWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_rightBeamWebWeldSize);
            }
            // The connection type must already be Welded when this is set. Otherwise the stored
            // size becomes 0, and reading it back converts 0.
            set
            {
                if (RightBeamConnectionType == ConnectionTypes.Welded)
                    m_rightBeamWebWeldSize = WeldTools.WeldDToWeldSize(value);
                else
                    m_rightBeamWebWeldSize = 0;
            }
        }

        /// <summary>
        /// Gets or sets the right beam flange position.
        /// </summary>
        /// <value>The right beam flange position.</value>
        public BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get { return m_rightBeamFlangePosition; }
            set { m_rightBeamFlangePosition = value; }
        }
        #endregion

        #region Left Beam Data

        /// <summary>
        /// Gets or sets the left beam section.
        /// </summary>
        /// <value>The left beam section.</value>
        public Section LeftBeamSection
        {
            get { return m_leftBeamSection; }
            set { m_leftBeamSection = value; }
        }

        /// <summary>
        /// Gets or sets the left beam material.
        /// </summary>
        /// <value>The left beam material.</value>
        public Material LeftBeamMaterial
        {
            get { return m_leftBeamMaterial; }
            set { m_leftBeamMaterial = value; }
        }

        /// <summary>
        /// Gets or sets the type of the left beam connection.
        /// </summary>
        /// <value>The type of the left beam connection.</value>
        public ConnectionTypes LeftBeamConnectionType
        {
            get { return m_leftBeamConnectionType; }
            set { m_leftBeamConnectionType = value; }
        }

        /// <summary>
        /// Gets or sets the left beam bolts.
        /// </summary>
        /// <value>The left beam bolts.</value>
        public Bolt LeftBeamBolts
        {
            get { return m_leftBeamBolts; }
            set { m_leftBeamBolts = value; }
        }

        /// <summary>
        /// Gets or sets the length of the left angle.
        /// </summary>
        /// <value>The length of the left angle.</value>
        public double LeftAngleLength
        {
            get { return m_leftAngleLength; }
            set { m_leftAngleLength = value; }
        }

        /// <summary>
        /// Gets or sets the left angle section.
        /// </summary>
        /// <value>The left angle section.</value>
        public Section LeftAngleSection
        {
            get { return m_leftAngleSection; }
            // With SymmetricalAngles on, the left section is copied to the right. The right setter
            // never copies back, so set SymmetricalAngles before this property.
            set 
            { 
                m_leftAngleSection = value;
                if (SymmetricalAngles)
                    m_rightAngleSection = value;
            }
        }

        /// <summary>
        /// Gets or sets the angle beam ncol.
        /// </summary>
        /// <value>The left angle beam ncol.</value>
        public int LeftAngleBeamNcol
        {
            get { return m_leftAngleBeamNcol; }
            set { m_leftAngleBeamNcol = value; }
        }

        /// <summary>
        /// Gets or sets the left angle beam rows number of the part.
        /// </summary>
        /// <value>The left angle beam nrow.</value>
        public int LeftAngleBeamNrow
        {
            get { return m_leftAngleBeamNrow; }
            set { m_leftAngleBeamNrow = value; }
        }

        /// <summary>
        /// Gets or sets the left angle beam vertical space of the part.
        /// </summary>
        /// <value>The left angle beam distance vertical space.</value>
        public double LeftAngleBeamSpaV
        {
            get { return m_leftAngleBeamSpaV; }
            set { m_leftAngleBeamSpaV = value; }
        }

        /// <summary>
        /// Gets or sets the left angle beam horizontal space of the part.
        /// </summary>
        /// <value>The left angle beam distance horizontal space.</value>
        public double LeftAngleBeamSpaH
        {
            get { return m_leftAngleBeamSpaH; }
            set { m_leftAngleBeamSpaH = value; }
        }

        /// <summary>
        /// Gets or sets left angle vertical distance between the second and the first row of the part.
        /// </summary>
        /// <value>The left angle beam LV.</value>
        public double LeftAngleBeamLeV  
        {
            get { return m_leftAngleBeamLeV; }
            set { m_leftAngleBeamLeV = value; }
        }

        /// <summary>
        /// Gets or sets the left angle horizontal distance.
        /// </summary>
        /// <value>The left angle beam LH.</value>
        public double LeftAngleBeamLeH
        {
            get { return m_leftAngleBeamLeH; }
            set { m_leftAngleBeamLeH = value; }
        }

        /// <summary>
        /// Gets or sets the type of the hole on the beam's part.
        /// </summary>
        /// <value>The type of the left beam hole.</value>
        public HoleTypes LeftBeamHoleType
        {
            get { return m_leftBeamHoleType; }
            set { m_leftBeamHoleType = value; }
        }

        /// <summary>
        /// Gets or sets the direction of the vertical hole of the part.
        /// </summary>
        /// <value>The type of the left beam vert slot.</value>
        public SlotDirection LeftBeamVertSlot
        {
            get { return m_leftBeamVertSlot; }
            set { m_leftBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets or sets the left angle beam hole type.
        /// </summary>
        /// <value>The type of the left angle beam hole.</value>
        public HoleTypes LeftAngleBeamHoleType
        {
            get { return m_leftAngleBeamHoleType; }
            set { m_leftAngleBeamHoleType = value; }
        }

        /// <summary>
        /// Gets or sets the direction of the left angle beam vertical hole.
        /// </summary>
        /// <value>The type of the left angle beam vert slot.</value>
        public SlotDirection LeftAngleBeamVertSlot
        {
            get { return m_leftAngleBeamVertSlot; }
            set { m_leftAngleBeamVertSlot = value; }
        }

        /// <summary>
        /// Gets or sets the left angle beam weld.
        /// </summary>
        /// <value>The left beam weld.</value>
        public Weld LeftBeamWeld
        {
            get { return m_leftBeamWeld; }
            set { m_leftBeamWeld = value; }
        }

        /// <summary>
        /// Gets or sets the size of the weld.
        /// </summary>
        /// <value>The size of the weld.</value>
        public int LeftBeamWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_leftBeamWebWeldSize);
            }
            // Same order rule as the right side: set LeftBeamConnectionType to Welded first, or
            // the weld size is cleared to 0.
            set
            {
                if (LeftBeamConnectionType == ConnectionTypes.Welded)
                    m_leftBeamWebWeldSize = WeldTools.WeldDToWeldSize(value);
                else
                    m_leftBeamWebWeldSize = 0;
            }
        }

        /// <summary>
        /// Gets or sets the left beam flange position.
        /// </summary>
        /// <value>The left beam flange position.</value>
        public BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get { return m_leftBeamFlangePosition; }
            set { m_leftBeamFlangePosition = value; }
        }
        #endregion

        #region Support Data
        /// <summary>
        /// Gets or sets the support column bolts.
        /// </summary>
        /// <value>The support bolts.</value>
        public Bolt SupportBolts
        {
            get { return m_supportBolts; }
            set { m_supportBolts = value; }
        }

        /// <summary>
        /// Gets or sets the angle support ncol.
        /// </summary>
        /// <value>The angle support ncol.</value>
        public int AngleSupportNcol
        {
            get { return m_angleSupportNcol; }
            set { m_angleSupportNcol = value; }
        }

        public int AngleSupportNrow
        {
            get { return m_angleSupportNrow; }
            set { m_angleSupportNrow = value; }
        }

        public double AngleSupportSpaV
        {
            get { return m_angleSupportSpaV; }
            set { m_angleSupportSpaV = value; }
        }

        public double AngleSupportSpaH
        {
            get { return m_angleSupportSpaH; }
            set { m_angleSupportSpaH = value; }
        }

        public double AngleSupportLeV
        {
            get { return m_angleSupportLeV; }
            set { m_angleSupportLeV = value; }
        }

        public double AngleSupportLeH
        {
            get { return m_angleSupportLeH; }
            set { m_angleSupportLeH = value; }
        }

        public HoleTypes AngleSupportHoleType
        {
            get { return m_angleSupportHoleType; }
            set { m_angleSupportHoleType = value; }
        }

        public SlotDirection AngleSupportVertSlot
        {
            get { return m_angleSupportVertSlot; }
            set { m_angleSupportVertSlot = value; }
        }

        #endregion
        #endregion

        /// <summary>
        /// Calculates the maximum angle length based on beam's thickness.
        /// </summary>
        /// <returns>The maximum angle length.</returns>
        public double GetMaxAngleLength()
        {
            // The smaller T of the two beam sections bounds the angle length, so the angle fits
            // the shallower beam. Both sections must be set.
            return System.Math.Min(RightBeamSection.T, LeftBeamSection.T);
        }

        /// <summary>
        /// Gets or sets the vertical eccentricity.
        /// </summary>
        /// <value>The vertical eccentricity.</value>
        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
            set { m_verticalEccentricity = value; }
        }


        /// <summary>
        /// Starts from half of MathEx.INFINITE so that the distance counts as far from any member
        /// end. Vertical eccentricity and cope length are added on top.
        /// </summary>
        public double ConcentratedForceToMemberEndDistance
        {
            get
            {
                return MathEx.INFINITE / 2 + VerticalEccentricity + GetCopedD();
            }
        }

        /// <summary>
        /// Fixed segment codes: left is always TOP_LEFT and right is always TOP_RIGHT. They are
        /// passed to the DXF connectors and the cope lookup.
        /// </summary>
        public int LeftLocation
        {
            get { return (int)SteelFrameConnectionElements.BeamSegmentLocation.TOP_LEFT; }
        }

        public int RightLocation
        {
            get { return (int)SteelFrameConnectionElements.BeamSegmentLocation.TOP_RIGHT; }
        }

        /// <summary>
        /// The first beam bolt measured from the beam top: the angle end distance plus the angle's
        /// offset from the top edge. For example, 1.25 + 3 = 4.25.
        /// </summary>
        public double BeamLeV
        {
            get { return RightAngleBeamLeV + DistTopEdge; }
        }

        /// <summary>
        /// This joint has no design tag, so an empty string is returned.
        /// </summary>
        public override string DesignTag
        {
            get { return string.Empty; }
        }
    }
}
