using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;


namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// A beam splice joint connected with flange plates.
    /// </summary>
    public class FlangePlateBSJoint: SteelFrameJoint
    {
        private Section m_beamSection;
        private Material m_beamMaterial;
        private double m_setback;
        private double m_horizontalEccentricity;
        private BuiltUpIFlangePosition m_beamFlangePosition;
        private RCopedData m_copeData;


        private double m_skewAngle;
        private double m_slopeAngle;
        private Section m_leftBeamSection;
        private Material m_leftBeamMaterial;
        private BuiltUpIFlangePosition m_leftBeamFlangePosition;

        private double m_topPlateLength;
        private double m_topPlateWidth;
        private double m_topPlateThickness;

        private double m_bottomPlateLength;
        private double m_bottomPlateWidth;
        private double m_bottomPlateThickness;

        private Material m_plateMaterial;

        private ConnectionTypes m_beamConnectionType;
        private Bolt m_boltsBeam;
        private int m_beamPlateNrow;
        private int m_beamPlateNcol;
        private double m_beamPlateSpaH;
        private double m_beamPlateSpaV;
        private double m_topPlateLeV;
        private double m_topPlateLeH;
        private double m_topLongDistToEdge;
        private double m_bottomPlateLeV;
        private double m_bottomPlateLeH;
        private double m_bottomLongDistToEdge;
        private HoleTypes m_beamHoleType;
        private SlotDirection m_beamVertSlot;


        private HoleTypes m_topPlateHoleType;
        private SlotDirection m_topPlateVertSlot;
        private HoleTypes m_bottomPlateHoleType;
        private SlotDirection m_bottomPlateVertSlot;
        private Weld m_weldsBeam;
        private FilletArrangeType m_weldsBeamArrangeF;
        private double m_topPlateWeldSize;
        private double m_bottomPlateWeldSize;
        private double m_topPlateWeldSetback;
        private double m_bottomPlateWeldSetback;
        private bool m_hasDoublePlate;
        private bool m_doubleConnector;
        private int m_location;
        private bool m_centeredBeamMembers;
        private bool m_considerWeldReduction;

        private SlantAnglesTransformer m_transformer;
        private JointType m_supportPositionType;

        /// <summary>
        /// Creates the coped data. 
        /// </summary>
        private TCoped CreateCopedData()
        {
            TCoped aCoped = new TCoped
            {
                dc1 = m_copeData.TopCopeDepth,
                ct = m_copeData.TopCopeLength,
                dc2 = m_copeData.BottomCopeDepth,
                cb = m_copeData.BottomCopeLength
            };

            return aCoped;
        }


        private RGeometricLimits CreateGeometricLimits()
        {
            double MinX;
            double MinY;
            double MinZ;
            double MaxX;
            double MaxY;
            double MaxZ;

            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);

            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        /// <summary>
        /// Checks if all DXF variables exists.
        /// </summary>
        private bool ExistsAllDxfVariable()
        {
            return false;
        }
     
        private double GetCosSlope()
        {
            return MathEx.CosDeg(SlopeAngle);
        }

        private double GetCosSkew()
        {
            return MathEx.CosDeg(SkewAngle);
        }

        private double GetSinSlope()
        {
            return MathEx.SinDeg(SlopeAngle);
        }

        private double GetSinSkew()
        {
            return MathEx.SinDeg(SkewAngle);
        }

        private double GetArm(MomentConnectorTypes connectorType, Section section, double thickness, double slope)
        {
            switch(connectorType)
            {
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return section.d - section.tfTop / 2 - section.tfBot / 2;
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return section.d + thickness;
                default:
                    throw new ArgumentException("Invalid moment connector type");
            }
        }

        private double GetTopFlangePlateLength()
        {
            double length = m_topPlateLength;
            if (BeamConnectionType == ConnectionTypes.Welded)
            {
                return length;
            }

            length = TopPlateLeV + (BeamPlateNrow - 1) * BeamPlateSpaV;
            length += TopLongDistToEdge + Setback / 2;

            return length;

        }

        /// <summary>
        /// Takes into account geometric data of the plate calculated from geometric equations
        /// and the data defined by user.
        /// </summary>
        private double GetBottomFlangePlateLength()
        {
            double length = m_bottomPlateLength;
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                length = BottomPlateLeV + (BeamPlateNrow - 1) * BeamPlateSpaV;
                length += BottomLongDistToEdge + Setback / 2;
            }

            return length;
        }

        private double GetTopFlangePlateBoltLength()
        {

            double length = BeamSection.tfTop + TopPlateThickness * (HasDoublePlate ? 2 : 1);
            return length;
        }

        private double GetBottomFlangePlateBoltLength()
        {

            double length = BeamSection.tfBot + BottomPlateThickness * (HasDoublePlate ? 2 : 1);
            return length;
        }
     
        private double GetTopFlangePlateDataReportPartialLengthSupportI()
        {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                return (TopLongDistToEdge + TopPlateLeV + (BeamPlateNrow - 1) * BeamPlateSpaV + Setback / 2);
            }

            switch(WeldsBeamArrangeF)
            {
                case FilletArrangeType.Lateral:
                    return m_topPlateLength;
                case FilletArrangeType.Full:
                    return Math.Max(TopPlateWeldSetback,m_topPlateLength);
                case FilletArrangeType.None:
                case FilletArrangeType.BottomLateral:
                case FilletArrangeType.TopLateral:
                case FilletArrangeType.TopLateralBottom:
                case FilletArrangeType.LateralBothSides:
                    throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                default:
                    return m_topPlateLength;
            }
        }

        private double GetBottomFlangePlateDataReportPartialLengthSupportI()
        {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                return (BottomLongDistToEdge + BottomPlateLeV + (BeamPlateNrow - 1) * BeamPlateSpaV + Setback / 2);
            }

            switch (WeldsBeamArrangeF)
            {
                case FilletArrangeType.Lateral:
                    return m_bottomPlateLength;
                case FilletArrangeType.Full:
                    return Math.Max(BottomPlateWeldSetback, m_bottomPlateLength);
                case FilletArrangeType.None:
                case FilletArrangeType.BottomLateral:
                case FilletArrangeType.TopLateral:
                case FilletArrangeType.TopLateralBottom:
                case FilletArrangeType.LateralBothSides:
                    throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                default:
                    return m_bottomPlateLength;
            }
        }

        private double GetTopPlateDrawingLength()
        {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                return (0.5 * Setback + (BeamPlateNrow - 1) * BeamPlateSpaV + TopPlateLeV + TopLongDistToEdge);
            }
            
            return TopPlateLength;
        }

        private double GetTopPlateDrawingWidth()
        {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                return  ( 0.5 * BeamPlateSpaH + (BeamPlateNCol / 2 - 1) * BeamPlateSpaH + TopPlateLeH);
            }

            return TopPlateWidth / 2;
        }

        private double GetBottomPlateDrawingLength()
        {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                return (0.5 * Setback + (BeamPlateNrow - 1) * BeamPlateSpaV + BottomPlateLeV + BottomLongDistToEdge);
            }
            return BottomPlateLength;
        }

        private double GetBottomPlateDrawingWidth()
        {
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                return (0.5 * BeamPlateSpaH + (BeamPlateNCol / 2 - 1) * BeamPlateSpaH + BottomPlateLeH);
            }

            return BottomPlateWidth / 2;
        }


        private FlangeSpliceProperties CreateFlangeSpliceProperties()
        {
            FlangeSpliceProperties flangeSpliceProperties = new FlangeSpliceProperties(CreateLeftBeamSectionInfo(),
                                                                                       CreateBeamSectionInfo(),
                                                                                       SpliceGirderAlignment.Centered,
                                                                                       false,
                                                                                       TopPlateThickness,
                                                                                       0.0,
                                                                                       BottomPlateThickness,
                                                                                       0.0);

            return flangeSpliceProperties;
        }  

        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
        {
            TBeamSpliceMembersDataToDraw jointMembersDataToDraw = new TBeamSpliceMembersDataToDraw(CreateRightDrawingBeamData(),
                                                                                                   CreateLeftDrawingBeamData())
                                                                    ;

            return jointMembersDataToDraw;
        }  
        
        private SectionIInfo CreateRightBeamSectionInfo()
        {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }

        private SectionIInfo CreateLeftBeamSectionInfo()
        {
            return new SectionIInfo(LeftBeamSection, BeamFlangePosition);
        }

        private RDrawingBeamData CreateRightDrawingBeamData()
        {
            return new RDrawingBeamData(CreateRightBeamSectionInfo(),
                                        new REccentricity(0, 0, 0),
                                        2 * BeamSection.Depth,
                                        Setback / 2,
                                        0,
                                        0,
                                        false,
                                        2,
                                        PlateDirection.NotConsidered,
                                        BeamFlangePosition);
        }

        private RDrawingBeamData CreateLeftDrawingBeamData()
        {
            return new RDrawingBeamData(CreateLeftBeamSectionInfo(),
                                        new REccentricity(0, 0, 0),
                                        2 * LeftBeamSection.Depth,
                                        Setback / 2,
                                        0,
                                        0,
                                        false,
                                        1,
                                        PlateDirection.NotConsidered,
                                        BeamFlangePosition);
        }
       
        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }

        private RBeamIInfo CreateBeamMemberInfo()
        {
            return new RBeamIInfo(CreateBeamSectionInfo(),
                                  BeamMaterial,
                                  0,
                                  0,
                                  MemberSectionType.Prismatic);
        }

        private RBeamToColumnConnectorInfo CreateConnectorInfo()
        {
                return new RBeamToColumnConnectorInfo(BoltsBeam,
                                                      MomentConnectorTypes.FlangePlate,
                                                      BeamConnectionType,
                                                      BeamPlateNCol,
                                                      TopPlateHoleType,
                                                      BeamSection.tw,
                                                      BeamSection.Depth,
                                                      BeamSection.Width,
                                                      BeamPlateSpaH,
                                                      TopPlateWeldSize,
                                                      TopPlateVertSlot);

        }
      
        private PlateDrawingInfo CreateTopOutsidePlateDrawingInfo()
        {
            return new PlateDrawingInfo(GetTopPlateDrawingWidth(),
                                        GetTopPlateDrawingLength(),
                                        TopPlateThickness, 0, 0, 
                                        CornerClip.None,
                                        TopPlateHoleType,
                                        TopPlateVertSlot);

        }

        private PlateDrawingInfo? CreateTopInsidePlateDrawingInfo()
        {

            if (!HasDoublePlate)
            {
                return null;
            }

            return new PlateDrawingInfo(GetTopPlateDrawingWidth(),
                                        GetTopPlateDrawingLength(),
                                        TopPlateThickness, 0, 0,
                                        CornerClip.None,
                                        TopPlateHoleType,
                                        TopPlateVertSlot);
        }
      
        private BoltGroupInfo? CreateTopFlangeUniformBoltInfo(xyz insertionPoint, double boltLength)
        {
            return new BoltGroupInfo(BoltsBeam,
                                     insertionPoint,
                                     BeamPlateNCol / 2,
                                     BeamPlateNrow,
                                     BeamPlateSpaH,
                                     BeamPlateSpaV,
                                     boltLength,
                                     BoltsBeam.Diameter,
                                     TopPlateHoleType,
                                     TopPlateVertSlot);
        }

        /// <summary>
        /// first quadrant of the support
        /// </summary>
        private xyz GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint()
        {
            return new xyz(Setback / 2 + TopLongDistToEdge,BeamPlateSpaH / 2);
        }

        private xyz GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint()
        {
            return new xyz(Setback / 2 + TopLongDistToEdge,GetTopPlateDrawingWidth() - BeamPlateSpaH / 2 - (BeamPlateNCol / 2.0 - 1) * BeamPlateSpaV);
        }

        private PlateDrawingInfo CreateBottomOutsidePlateDrawingInfo()
        {
            return new PlateDrawingInfo(GetBottomPlateDrawingWidth(),
                                        GetBottomPlateDrawingLength(),
                                        BottomPlateThickness, 0, 0,
                                        CornerClip.None,
                                        BottomPlateHoleType,
                                        BottomPlateVertSlot);
        }

        private PlateDrawingInfo? CreateBottomInsidePlateDrawingInfo()
        {

            if (!HasDoublePlate)
            {
                return null;
            }

            return new PlateDrawingInfo(GetBottomPlateDrawingWidth(),
                                        GetBottomPlateDrawingLength(),
                                        BottomPlateThickness, 0, 0,
                                        CornerClip.None,
                                        BottomPlateHoleType,
                                        BottomPlateVertSlot);
        }

        private BoltGroupInfo? CreateBottomFlangeUniformBoltInfo(xyz insertionPoint, double boltLength)
        {
            return new BoltGroupInfo(BoltsBeam,
                                     insertionPoint,
                                     BeamPlateNCol / 2,
                                     BeamPlateNrow,
                                     BeamPlateSpaH,
                                     BeamPlateSpaV,
                                     boltLength,
                                     BoltsBeam.Diameter, 
                                     BottomPlateHoleType,
                                     BottomPlateVertSlot);
        }

        /// <summary>
        /// first quadrant of the support
        /// </summary>
        private xyz GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint()
        {
            return new xyz(Setback / 2 + BottomLongDistToEdge, BeamPlateSpaH / 2);
        }

        private xyz GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint()
        {
            return new xyz(Setback / 2 + BottomLongDistToEdge, GetBottomPlateDrawingWidth() - BeamPlateSpaH / 2 - (BeamPlateNCol / 2.0 - 1) * BeamPlateSpaV);
        }

        private FlangePlateWeldDrawingInfo CreateRightBeamFlangePlateWeldDrawingInfo()
        {
            return new FlangePlateWeldDrawingInfo(WeldsBeamArrangeF,
                                                  WeldTypeDraw.Fillet,
                                                  WeldTypeDraw.Fillet,
                                                  0,0,TopPlateWeldSize,BottomPlateWeldSize,0,0,TopPlateWeldSetback,BottomPlateWeldSetback,ConsiderWeldReduction, 0.0);

        }

        /// <summary>
        /// Only for the flange plate, not for the coped off beam.
        /// </summary>

        private FlangePlateBoltDrawingInfo CreateRightBeamFlangePlateBoltDrawingInfo()
        {
            double plateBoltLength = GetTopFlangePlateBoltLength();
            double platesPlateBoltLength = GetBottomFlangePlateBoltLength();

            return new FlangePlateBoltDrawingInfo(BoltsBeam.Diameter,
                                                  plateBoltLength,
                                                  platesPlateBoltLength,
                                                  BeamPlateNCol,
                                                  BeamPlateNrow,  
                                                  BeamPlateSpaH,
                                                  BeamPlateSpaV,
                                                  TopPlateLeV, 
                                                  TopPlateLeH,
                                                  TopLongDistToEdge,
                                                  BottomPlateLeV,
                                                  BottomPlateLeH,
                                                  BottomLongDistToEdge);
        }

        private FlangePlateDrawingInfo CreateRightBeamFlangePlateDrawingInfo()
        {
            return new FlangePlateDrawingInfo(TopPlateThickness, BottomPlateThickness, 
                                              TopPlateLength, BottomPlateLength, 0, 
                                              TopPlateWidth, BottomPlateWidth, 0 ,0 ,
                                              UserPlatesSeparation, HasDoublePlate,
                                              TopLongDistToEdge, BottomLongDistToEdge,
                                              TopFlangePlateDescription, BottomFlangePlateDescription,
                                              0.0
                                              );
        }
      
        private FlangePlateMembersDrawingInfo CreateRightBeamFlangePlateMembersDrawingInfo()
        {
            return new FlangePlateMembersDrawingInfo(BeamConnectionType,
                                                     ConnectionTypes.Unconnected,
                                                     null,
                                                     BeamSection,
                                                     SlopeAngle,
                                                     SkewAngle,
                                                     0.0,
                                                     0.0,
                                                     0.0,
                                                     Setback / 2,
                                                     JointType.BeamSplice,
                                                     m_transformer,
                                                     m_copeData,
                                                     false,
                                                     false,
                                                     false,
                                                     false,
                                                     false,
                                                     0.0,
                                                     UserPlatesSeparation,
                                                     BuiltUpIFlangePosition.TopFlange);
        }

        private FlangePlateWeldDrawingInfo CreateLeftBeamFlangePlateWeldDrawingInfo()
        {
            return new FlangePlateWeldDrawingInfo(WeldsBeamArrangeF,
                                                  WeldTypeDraw.Fillet,
                                                  WeldTypeDraw.Fillet,
                                                  0,0,TopPlateWeldSize,BottomPlateWeldSize,0,0,TopPlateWeldSetback,BottomPlateWeldSetback,ConsiderWeldReduction, 0.0);

        }

        /// <summary>
        /// Only for the flange plate, not for the coped off beam.
        /// </summary>

        private FlangePlateBoltDrawingInfo CreateLeftBeamFlangePlateBoltDrawingInfo()
        {
            double plateBoltLength = GetTopFlangePlateBoltLength();
            double platesPlateBoltLength = GetBottomFlangePlateBoltLength();

            return new FlangePlateBoltDrawingInfo(BoltsBeam.Diameter,
                                                  plateBoltLength,
                                                  platesPlateBoltLength,
                                                  BeamPlateNCol,
                                                  BeamPlateNrow,
                                                  BeamPlateSpaH,
                                                  BeamPlateSpaV,
                                                  TopPlateLeV,
                                                  TopPlateLeH,
                                                  TopLongDistToEdge,
                                                  BottomPlateLeV,
                                                  BottomPlateLeH,
                                                  BottomLongDistToEdge);
        }

        private FlangePlateDrawingInfo CreateLeftBeamFlangePlateDrawingInfo()
        {
            return new FlangePlateDrawingInfo(TopPlateThickness, BottomPlateThickness,
                                              TopPlateLength, BottomPlateLength, 0,
                                              TopPlateWidth, BottomPlateWidth, 0, 0,
                                              UserPlatesSeparation, HasDoublePlate,
                                              TopLongDistToEdge, BottomLongDistToEdge,
                                              TopFlangePlateDescription, BottomFlangePlateDescription,
                                              0.0
                                              );
        }

        private FlangePlateMembersDrawingInfo CreateLeftBeamFlangePlateMembersDrawingInfo()
        {
            return new FlangePlateMembersDrawingInfo(BeamConnectionType,
                                                     ConnectionTypes.Unconnected,
                                                     null,
                                                     LeftBeamSection,
                                                     SlopeAngle,
                                                     SkewAngle,
                                                     0.0,
                                                     0.0,
                                                     0.0,
                                                     Setback / 2,
                                                     JointType.BeamSplice,
                                                     m_transformer,
                                                     m_copeData,
                                                     true,
                                                     false,
                                                     false,
                                                     false,
                                                     false,
                                                     0.0,
                                                     UserPlatesSeparation,
                                                     BuiltUpIFlangePosition.TopFlange);
        }


#if !WITH_KCC || KCC_NEW
        /// <summary>
        /// Draws the members
        /// </summary>
        /// <param name="d3d"></param>
        private void Draw3DMembers(Id3d d3d)
        {
            TBeam3DDrawingShapeI rightBeam = new TBeam3DDrawingShapeI(d3d, 
                                                                      CreateRightDrawingBeamData(),
                                                                      null,
                                                                      null
                                                                     );

            TBeam3DDrawingShapeI leftBeam = new TBeam3DDrawingShapeI(d3d,
                                                                     CreateLeftDrawingBeamData(),
                                                                     null,
                                                                     null
            );


            d3d.PushMatrix();
            d3d.Translate(Setback / 2, 0, 0);
            rightBeam.Draw(0,false);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(-Setback / 2, 0, 0);
            leftBeam.Draw(180, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Invokes the drawing methods in charge of showing the connection with 3D 
        /// 
        /// </summary>
        /// <param name="d3d">object for redering 3D objects</param>
        private void Draw3DConnectors(Id3d d3d)
        {

            FlangePlateConnectorDraw3D rightSplicePlateConnectorDraw3D = new FlangePlateConnectorDraw3D(CreateRightBeamFlangePlateMembersDrawingInfo(),
                                                                                                        CreateRightBeamFlangePlateDrawingInfo(),
                                                                                                        CreateRightBeamFlangePlateBoltDrawingInfo(),
                                                                                                        CreateRightBeamFlangePlateWeldDrawingInfo()
                                                                                                        );

            rightSplicePlateConnectorDraw3D.DrawSupportPointView(d3d);

            FlangePlateConnectorDraw3D leftSplicePlateConnectorDraw3D = new FlangePlateConnectorDraw3D(CreateLeftBeamFlangePlateMembersDrawingInfo(),
                                                                                                        CreateLeftBeamFlangePlateDrawingInfo(),
                                                                                                        CreateLeftBeamFlangePlateBoltDrawingInfo(),
                                                                                                        CreateLeftBeamFlangePlateWeldDrawingInfo()
                                                                                                        );

            leftSplicePlateConnectorDraw3D.DrawSupportPointView(d3d);
        }


        /// <summary>
        /// Invokes the drawing methods in charge of showing the connection with 3D 
        /// 
        /// </summary>
        /// <param name="d3d">object for redering 3D objects</param>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                Draw3DMembersAndConnectors(d3d);
                return;
            }

            Draw3DConnectors(d3d);
        }

        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }
#endif


#if !WITH_KCC || KCC_NEW

        /// <summary>
        /// Draws the beam members
        /// </summary>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            TBeamSpliceMembersDataToDraw aDrawingData;

            aDrawingData = GetJointMembersDataToDraw();

            BeamSpliceJointDXF aDxf = new BeamSpliceJointDXF(Dxf, aDrawingData,0.0,OnDxfVariable);

            aDxf.ShowDetailView = false;

            aDxf.DrawDxf(0);

            ViewPositionsDXF = aDxf.ViewPositionsDXF;
        }

        /// <summary>
        /// Draws the connector in the DXF
        /// </summary>
        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            FlangeSpliceProperties flangeSpliceProperties = CreateFlangeSpliceProperties();

            TConnectorTemplateDXF connectorDXF; 
            
            connectorDXF = new FlangePlateBSConnectorDXF(Dxf, 
                                                         viewPositions,
                                                         CreateBeamSectionInfo(),
                                                         CreateBeamSectionInfo(),
                                                         CreateTopOutsidePlateDrawingInfo(),
                                                         CreateTopInsidePlateDrawingInfo(),
                                                         CreateBottomOutsidePlateDrawingInfo(),
                                                         CreateBottomInsidePlateDrawingInfo(),
                                                         CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
                                                                                        GetTopFlangePlateBoltLength()),
                                                         null,
                                                         CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
                                                                                        GetTopFlangePlateBoltLength()),
                                                         null,
                                                         CreateTopFlangeUniformBoltInfo(GetFirstQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
                                                                                        GetTopFlangePlateBoltLength()),
                                                         null,
                                                         CreateTopFlangeUniformBoltInfo(GetFourthQuadrantTopFlangeUniformBoltGroupInsertionPoint(),
                                                                                        GetTopFlangePlateBoltLength()),
                                                         null, 
                                                         null,
                                                         FlangeSpliceBoltConfiguration.Uniform,
                                                         CreateBottomFlangeUniformBoltInfo(GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
                                                                                           GetBottomFlangePlateBoltLength()),
                                                         null,
                                                         CreateBottomFlangeUniformBoltInfo(GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
                                                                                           GetBottomFlangePlateBoltLength()),
                                                         null,
                                                         CreateBottomFlangeUniformBoltInfo(GetFirstQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
                                                                                           GetBottomFlangePlateBoltLength()),                                                         
                                                         null,
                                                         CreateBottomFlangeUniformBoltInfo(GetFourthQuadrantBottomFlangeUniformBoltGroupInsertionPoint(),
                                                                                           GetBottomFlangePlateBoltLength()),
                                                         null,
                                                         null,
                                                         FlangeSpliceBoltConfiguration.Uniform,
                                                         flangeSpliceProperties,
                                                         0.0,
                                                         0.0,
                                                         0.0,
                                                         0.0,
                                                         Setback,
                                                         TopFlangePlateDescription,
                                                         BottomFlangePlateDescription,
                                                         Location,
                                                         ExistsAllDxfVariable(),
                                                         CreateRightBeamFlangePlateWeldDrawingInfo(),
                                                         BeamConnectionType,
                                                         BeamConnectionType
                                                        );

            connectorDXF.OnDxfVariable = OnDxfVariable;
            connectorDXF.DrawDxf();
        }

        /// <summary>
        /// Draws the full connection in a DXF
        /// </summary>
        [RenderingDxfMethodAttribute]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;

            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }
#endif

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            RDrawingBeamData leftBeamData = CreateLeftDrawingBeamData();
            RDrawingBeamData rightBeamData = CreateRightDrawingBeamData();

            Aminx = -leftBeamData.Length - Setback;
            Aminy = Math.Min(-leftBeamData.SectionDepth / 2, -rightBeamData.SectionDepth / 2);
            Aminz = Math.Min(-leftBeamData.SectionWidth / 2, -rightBeamData.SectionWidth / 2);
            Amaxx = rightBeamData.Length + Setback;
            Amaxy = Math.Max(leftBeamData.SectionDepth / 2, rightBeamData.SectionDepth / 2);
            Amaxz = Math.Max(leftBeamData.SectionWidth / 2, rightBeamData.SectionWidth / 2);

            return true;
        }

        /// <summary>
        /// Creates the connection elements list (plates and fasteners forming the connector)
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {

            ConnectionElementList.AddPlate(m_plateMaterial.Name,
                                           TopFlangePlateDescription,
                                           2 * TopPlateLength,
                                           TopPlateWidth,
                                           TopPlateThickness,
                                           LocationDescriptors.Description(3),
                                           ElementLocations.BeamSideTop);

            ConnectionElementList.AddPlate(m_plateMaterial.Name,
                                           BottomFlangePlateDescription,
                                           2 * BottomPlateLength,
                                           BottomPlateWidth,
                                           BottomPlateThickness,
                                           LocationDescriptors.Description(4),
                                           ElementLocations.BeamSideBottom);
        }

        private double GetBoltLength(BeamFlangeLocation location)
        {
            switch (location)
            {
                case BeamFlangeLocation.Top:

                    double tfTop = (HasDoublePlate ? 2 : 1) * TopPlateThickness + m_beamSection.tfTop;
                    return tfTop;

                case BeamFlangeLocation.Bottom:
                    double tfBottom = (HasDoublePlate ? 2 : 1) * BottomPlateThickness + m_beamSection.tfBot;
                    return tfBottom;

                default:
                    throw new ArgumentException();
            }

        }
      

        /// <summary>
        /// Creates the connection elements list (plates and fasteners forming the connector)
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {

            ConnectionElementList.AddBoltGroup(m_boltsBeam.Name,
                                               m_boltsBeam.Grade,
                                               2 * m_beamPlateNrow,
                                               m_beamPlateNcol,
                                               GetBoltLength(BeamFlangeLocation.Top),
                                               m_boltsBeam.Diameter,
                                               LocationDescriptors.Description(3),
                                               ElementLocations.BeamSideTop);

            ConnectionElementList.AddBoltGroup(m_boltsBeam.Name,
                                               m_boltsBeam.Grade,
                                               2 * m_beamPlateNrow,
                                               m_beamPlateNcol,
                                               GetBoltLength(BeamFlangeLocation.Bottom),
                                               m_boltsBeam.Diameter,
                                               LocationDescriptors.Description(4),
                                               ElementLocations.BeamSideBottom);
        }

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }



        public FlangePlateBSJoint()
        {
            SupportPositionType = JointType.BeamSplice;
            m_transformer = new SlantAnglesTransformer(0d, 0d);
        }


        #region Public properties

        public RBeamIInfo BeamMemberInfo
        {
            get { return CreateBeamMemberInfo(); }
        }

        public RBeamToColumnConnectorInfo ConnectorInfo
        {
            get { return CreateConnectorInfo(); }
        }

        public JointType SupportPositionType
        {
            get => m_supportPositionType;
            set => m_supportPositionType = value;
        }

        public Section BeamSection
        {
            get => m_beamSection;
            set
            {
                m_beamSection = value;
                m_leftBeamSection = value;
            }

        }

        public Material BeamMaterial
        {
            get { return m_beamMaterial; }
            set { m_beamMaterial = value; }
        }




        public double Setback
        {
            get => m_setback;
            set => m_setback = value;
        }

        public double HorizontalEccentricity
        {
            get => m_horizontalEccentricity;
            set => m_horizontalEccentricity = value;
        }



        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get { return m_beamFlangePosition; }
            set { m_beamFlangePosition = value; }
        }

        public double BeamConnectorThickness
        {
            get { return Math.Max(BeamSection.tfTop, BeamSection.tfBot); }
        }


        /// <summary>
        /// Flange plates are used with beam connector.
        /// </summary>
        public MomentConnectorTypes BeamConnectorType
        {
            get
            {
                return MomentConnectorTypes.FlangePlate;
            }
        }


        /// <summary>
        /// Angle of skew measured in degrees.
        /// </summary>
        public double SkewAngle
        {
            get => m_skewAngle;
            set
            {
                m_skewAngle = value;
                m_transformer = new SlantAnglesTransformer(SlopeAngle, value);
            }
        }

        /// <summary>
        /// Angle of slope measured in degrees.
        /// </summary>
        public double SlopeAngle
        {
            get => m_slopeAngle;
            set
            {
                m_slopeAngle = value;
                m_transformer = new SlantAnglesTransformer(value, SkewAngle);
            }
        }



        public Section LeftBeamSection
        {
            get => m_leftBeamSection;
        }

        public Material LeftBeamMaterial
        {
            get => m_leftBeamMaterial;
            set => m_leftBeamMaterial = value;
        }

        public BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get => m_leftBeamFlangePosition;
            set => m_leftBeamFlangePosition = value;
        }

        public double TopFlangePlateWidth
        {
            get => TopPlateWidth;
        }

        public double BottomFlangePlateWidth
        {
            get => BottomPlateWidth;
        }

        public double TopPlateLength
        {
            get => GetTopFlangePlateLength();
            set => m_topPlateLength = value;
        }

        public double TopPlateWidth
        {
            get => m_topPlateWidth;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Welded)
                {
                    m_topPlateWidth = value;
                }
                else
                {                  
                    m_topPlateWidth =(BeamPlateNCol - 1) * BeamPlateSpaH + 2 * TopPlateLeH;
                }
            }
        }

        public double TopPlateThickness
        {
            get => m_topPlateThickness;
            set => m_topPlateThickness = value;
        }

        public double BottomPlateLength
        {
            get => GetBottomFlangePlateLength();
            set => m_bottomPlateLength = value;
        }

        public double BottomPlateWidth
        {
            get => m_bottomPlateWidth;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Welded)
                {
                    m_bottomPlateWidth = value;
                }
                else
                {                   
                    m_bottomPlateWidth = (BeamPlateNCol - 1) * BeamPlateSpaH + 2 * BottomPlateLeH;
                }
            }
        }

        public double BottomPlateThickness
        {
            get => m_bottomPlateThickness;
            set => m_bottomPlateThickness = value;
        }

        public Material PlateMaterial
        {
            get => m_plateMaterial;
            set => m_plateMaterial = value;
        }

        public bool HasDoublePlate
        {
            get => m_hasDoublePlate;
            set => m_hasDoublePlate = value;
        }

        public bool DoubleConnector
        {
            get => m_doubleConnector;
            set => m_doubleConnector = value;
        }

        public double TopFlangePlateDataReportPartialLength
        {
            get { return GetTopFlangePlateDataReportPartialLengthSupportI(); }
        }

        public double BottomFlangePlateDataReportPartialLength
        {
            get { return GetBottomFlangePlateDataReportPartialLengthSupportI(); }
        }

        public string TopFlangePlateDescription
        {
            get { return PlateTools.BuildPlateDescription(2 * TopPlateLength, TopPlateWidth, TopPlateThickness); }
        }

        public string BottomFlangePlateDescription
        {
            get { return PlateTools.BuildPlateDescription(2 * BottomPlateLength, BottomPlateWidth, BottomPlateThickness); }
        }


        public ConnectionTypes BeamConnectionType
        {
            get => m_beamConnectionType;
            set => m_beamConnectionType = value;
        }


        public Bolt BoltsBeam
        {
            get => m_boltsBeam;
            set => m_boltsBeam = value;
        }

        public int BeamPlateNCol
        {
            get => m_beamPlateNcol;
            set => m_beamPlateNcol = value;
        }

        public int BeamPlateNrow
        {
            get => m_beamPlateNrow;
            set => m_beamPlateNrow = value;
        }

        public double BeamPlateSpaH
        {
            get => m_beamPlateSpaH;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_beamPlateSpaH = value;
            }
        }

        public double BeamPlateSpaV
        {
            get => m_beamPlateSpaV;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_beamPlateSpaV = value;
            }
        }

        public double TopPlateLeV
        {
            get => m_topPlateLeV;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_topPlateLeV = value;
            }
        }

        /// <summary>
        /// Not limited by the space between bolts.
        /// </summary>
        public double TopPlateLeH
        {
            get => m_topPlateLeH;
            set => m_topPlateLeH = value;
        }

        public double TopLongDistToEdge
        {
            get => m_topLongDistToEdge;
            set => m_topLongDistToEdge = value;
        }

        public double BottomPlateLeV
        {
            get => m_bottomPlateLeV;
            set
            {
                if (BeamConnectionType==ConnectionTypes.Bolted)
                    m_bottomPlateLeV = value;
            }
        }

        /// <summary>
        /// Not limited by the space between bolts.
        /// </summary>
        public double BottomPlateLeH
        {
            get => m_bottomPlateLeH;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_bottomPlateLeH = value;
            }
        }

        public double BottomLongDistToEdge
        {
            get => m_bottomLongDistToEdge;
            set => m_bottomLongDistToEdge = value;
        }

        public HoleTypes BeamHoleType
        {
            get => m_beamHoleType;
            set => m_beamHoleType = value;
        }

        public SlotDirection BeamVertSlot
        {
            get => m_beamVertSlot;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_beamVertSlot = value;
            }
        }

        public HoleTypes TopPlateHoleType
        {
            get => m_topPlateHoleType;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_topPlateHoleType = value;
            }
        }

        public SlotDirection TopPlateVertSlot
        {
            get => m_topPlateVertSlot;
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_topPlateVertSlot = value;
            }
        }

        public HoleTypes BottomPlateHoleType
        {
            get => m_bottomPlateHoleType;
            set => m_bottomPlateHoleType = value;
        }

        public SlotDirection BottomPlateVertSlot
        {
            get => m_bottomPlateVertSlot;
            set => m_bottomPlateVertSlot = value;
        }


        public Weld WeldsBeam
        {
            get => m_weldsBeam;
            set => m_weldsBeam = value;
        }

        public FilletArrangeType WeldsBeamArrangeF
        {
            get => m_weldsBeamArrangeF;
            set => m_weldsBeamArrangeF = value;
        }

        #region Weld

        public int TopPlateWeldD
        {
            get => WeldTools.WeldSizeToWeldD(TopPlateWeldSize);
            set => TopPlateWeldSize = WeldTools.WeldDToWeldSize(value);
        }

        public double TopPlateWeldSize
        {
            get => m_topPlateWeldSize;
            set => m_topPlateWeldSize = value;
        }

        public int BottomPlateWeldD
        {
            get => WeldTools.WeldSizeToWeldD(BottomPlateWeldSize);
            set => BottomPlateWeldSize = WeldTools.WeldDToWeldSize(value);
        }

        public double BottomPlateWeldSize
        {
            get => m_bottomPlateWeldSize;
            set => m_bottomPlateWeldSize = value;
        }

        public double TopPlateWeldSetback
        {
            get => m_topPlateWeldSetback;
            set => m_topPlateWeldSetback = value;
        }

        public double BottomPlateWeldSetback
        {
            get => m_bottomPlateWeldSetback;
            set => m_bottomPlateWeldSetback = value;
        }

        #endregion
        public double UserPlatesSeparation
        {
            get { return 0.0; }
        }

        public bool CenteredBeamMembers
        {
            get { return m_centeredBeamMembers; }
            set { m_centeredBeamMembers = value; }
        }

        public double RightArm
        {
            get { return GetArm(BeamConnectorType, BeamSection, BeamConnectorThickness, 0); }
        }

        public double LeftArm
        {
            get
            {
                double arm = 0.0;

                if (LeftBeamSection == null)
                {
                    return arm;
                }

                arm = GetArm(MomentConnectorTypes.FlangePlate, LeftBeamSection, Math.Max(LeftBeamSection.tfTop, LeftBeamSection.tfBot), 0);

                return arm;
            }
        }

        public bool FlangeForcesCoincide
        {
            get
            {
                return MathEx.IsEqual(LeftArm, RightArm, 0.1 * GlobalUnitSystem.Length.mm);
            }
        }

        public double DistanceBetweenFlanges
        {
            get
            {
                if (BeamSection == null)
                {
                    return 0.0;
                }

                switch (BeamSection.Shape)
                {
                    case(SectionShapes.I):
                        {
                            return BeamSection.d - BeamSection.tfTop / 2 - BeamSection.tfBot / 2; 
                        }
                    default:
                        {
                            throw new ArgumentException("Section shape not implemented");
                        }

                }
            }
        }

        public bool ConsiderWeldReduction
        {
            get => m_considerWeldReduction;
            set => m_considerWeldReduction = value;
        }

        public int Location
        {
            get => m_location;
            set => m_location = value;
        }
        #endregion
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = - BeamSection.d / 2 - BottomPlateThickness;
            MinZ = HorizontalEccentricity - Math.Max(BottomFlangePlateWidth,TopFlangePlateWidth) / 2;

            // Correction in this direction is considered on both sides since its impact is small.
            MaxX = Math.Max(BottomPlateLength, TopPlateLength) / GetCosSlope();
            MaxY = BeamSection.d / 2 + TopPlateThickness;
            MaxZ = HorizontalEccentricity + Math.Max(BottomFlangePlateWidth, TopFlangePlateWidth) / 2;
        }

        /// <summary>
        /// Checks whether connectors created by the user and right/left border member sections are compatible.
        /// </summary>
        public bool CheckMembersCompatibility()
        {
            RCope hincheData;
            // We have only one coped zone
            if ((MathEx.IsGreaterThan(m_copeData.TopCopeLength, MathEx.ZERO)
                && MathEx.IsGreaterThan(m_copeData.TopCopeDepth, MathEx.ZERO))
                || (MathEx.IsGreaterThan(m_copeData.BottomCopeLength,MathEx.ZERO)
                    && MathEx.IsGreaterThan(m_copeData.BottomCopeDepth,MathEx.ZERO)))
            {
                hincheData = new RCope(
                                       m_copeData.TopCopeDepth,
                                       m_copeData.TopCopeLength,
                                       m_copeData.BottomCopeDepth,
                                       m_copeData.BottomCopeLength
                                       );
            }
            else
            {
                hincheData = RCope.NO_COPE;
            }

            return WarningsChecks.MembersCompatibility(
                                                       null,
                                                       BeamSection,
                                                       SupportPositionType,
                                                       false,
                                                       0.0,
                                                       Setback, 
                                                       hincheData);
        }

        public bool CheckConnectorFitInBeam()
        {
            switch (BeamSection.Shape)
            {
                case SectionShapes.I:
                    return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(),
                                                             BeamSection.T,
                                                             BeamSection.Depth,
                                                             m_copeData.TopCopeDepth,
                                                             m_copeData.BottomCopeDepth);

                default:
                    throw new InvalidOperationException("Joint supports only I shaped beams");
            }
        }

        public bool CheckConnectorFitInSupport()
        {
           return WarningsChecks.ConnectorFitInSupport(CreateGeometricLimits(),
                                                       SupportPositionType,
                                                       0.0);
        }

        public override string DesignTag
        {
            get => string.Empty;
        }

        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);

            AssignConnectionElements(connectionElementList);
        }
    }
}
