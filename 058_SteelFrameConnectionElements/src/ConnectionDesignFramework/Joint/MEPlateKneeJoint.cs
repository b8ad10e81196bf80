/*
 * Holds the inputs of a bolted end-plate joint between a sloped beam and a support that may be
 * tapered. From them it derives the geometry of the plate, the bolt groups, the welds, the
 * stiffeners and the panel web. It then renders the whole assembly in 3D and DXF. Nearly every
 * derived value branches on PlateAlignment. With a horizontal plate the support takes the beam's
 * place as the member carrying the plate, and a beam-aligned plate turns with SlopeAngle. No
 * result is cached: each getter rebuilds its info objects from the member, plate and bolt data.
 * DXF members must be drawn first because they supply the view positions the connector and
 * stiffener drawers need.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.DataReport;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.ColumnPanelZone;
using System;

namespace ConnectionDesignFramework.Joint
{
    public partial class MEPlateKneeJoint : SteelFrameJoint
    {
        #region Id constants

        /// <summary>
        /// The constructor passes these identifiers to the TValueAlertDbl and TValueAlertInt
        /// wrappers together with POnChangeOptimizableValue, so the change callback receives the ID
        /// of the value that changed.
        /// </summary>
        private const int ID_PLATE_THICKNESS = 0;

        /// <summary>
        /// Weld size IDs. The constructor wraps only the top flange, bottom flange and web weld
        /// sizes, with IDs 1 to 3.
        /// </summary>
        private const int ID_BEAM_TOP_FLANGE_WELDSIZE = 1;
        private const int ID_BEAM_BOTTOM_FLANGE_WELDSIZE = 2;
        private const int ID_BEAM_WEB_WELDSIZE = 3;
        private const int ID_HAUNCH_FLANGE_WELDSIZE = 4;
        private const int ID_HAUNCH_TO_BEAM_WELDSIZE = 5;

        /// <summary>
        /// Bolt row IDs 6 to 11 get wrappers in the constructor. The haunch row counters are left
        /// null.
        /// </summary>
        private const int ID_BOLTS_NROW_OUTER_TOP = 6;
        private const int ID_BOLTS_NROW_OUTER_BOTTOM = 7;
        private const int ID_BOLTS_NROW_INNER_TOP = 8;
        private const int ID_BOLTS_NROW_INNER_TOP_FLUSHED = 9;
        private const int ID_BOLTS_NROW_INNER_BOTTOM = 10;
        private const int ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED = 11;
        private const int ID_BOLTS_NROW_INNER_HAUNCH = 12;
        private const int ID_BOLTS_NROW_OUTER_HAUNCH = 13;
        /// <summary>
        /// IDs for the horizontal bolt spacing and the horizontal edge distance. GetPlateWidth
        /// combines these two values into the plate width.
        /// </summary>
        private const int ID_BOLTS_HORIZONTAL_SPA = 14;
        private const int ID_BOLTS_LEH = 15;

        /// <summary>
        /// ID of the connection plate thickness. That thickness is a second plate layer, added to
        /// the end plate thickness in the bolt length, the offsets and the stiffener lengths.
        /// </summary>
        private const int ID_CONNECTION_PLATE_THICKNESS = 16;

        #endregion Id constants

        #region Private data

        /// <summary>
        /// The beam member data supplies section, material, slope and skew. The taper data supplies
        /// initial depth, final depth and length.
        /// </summary>
        private RBeamMemberData m_beam;
        private RTaperedMemberData m_beamTaperedData;

        /// <summary>
        /// The support member data supplies section, material and position type. The taper data
        /// supplies initial depth, final depth, length and flange position.
        /// </summary>
        private RSupportMemberData m_support;
        private RTaperedMemberData m_supportTaperedData;

        /// <summary>
        /// Connector-level data: the plate material, which is also the source of Fy and Fu, the
        /// support hole type and slot, and the symmetrical bolt distances.
        /// </summary>
        private RMEPlateConnectorData m_MEPlateConnectorData;

        private bool m_includeTopWebGussetPlate;
        private RWebGussetPlateData m_topWebGussetPlate;
        private bool m_includeBottomWebGussetPlate;
        private RWebGussetPlateData m_bottomWebGussetPlate;
        /// <summary>
        /// The stiffener switch gates the flange stiffener drawing and GetFlangeStiffenersLocation.
        /// The thickness goes into every cropped triangle built by GetStiffenerInfo.
        /// </summary>
        private bool m_includeBeamStiffener;
        private double m_beamStiffenerThickness;
        /// <summary>
        /// Its Thickness also enters GetBeamOffset and the slope-related length reduction, and its
        /// WeldData sizes the transverse stiffener welds.
        /// </summary>
        private bool m_includeTransverseStiffener;
        private RStiffenerPlateForKneeData m_transverseStiffener;

        /// <summary>
        /// Groups the alignment, the extended-plate configuration, the vertical edge distance, the
        /// hole settings, the flush extensions and both plate thicknesses. The constructor builds
        /// it around the two thickness wrappers below.
        /// </summary>
        private RPlateDataAlert m_plateData;

        /// <summary>
        /// These readonly wrappers are created once in the constructor and handed to m_plateData
        /// and m_boltsData there, so those containers start from the same instances.
        /// </summary>
        private readonly TValueAlertDbl m_plateThickness;
        private readonly TValueAlertDbl m_horizontalSpacing;
        private readonly TValueAlertDbl m_plateLeH;
        private readonly TValueAlertDbl m_connectionPlateThickness;

        /// <summary>
        /// Row count wrappers for the bolt groups. GetInnerTopBoltRows and GetInnerBottomBoltRows
        /// choose between the normal and the flushed inner counters by plate configuration.
        /// </summary>
        private readonly TValueAlertInt m_nrowOuterTop;
        private readonly TValueAlertInt m_nrowOuterBottom;
        private readonly TValueAlertInt m_nrowInnerTop;
        private readonly TValueAlertInt m_nrowInnerBottom;
        private readonly TValueAlertInt m_nrowInnerTopFlushed;
        private readonly TValueAlertInt m_nrowInnerBottomFlushed;
        /// <summary>
        /// These three fields are not readonly and are set to null in the constructor before
        /// m_boltsData is built from them.
        /// </summary>
        private TValueAlertInt m_nrowHaunchInner;
        private TValueAlertInt m_nrowHaunchFlushedInner;
        private TValueAlertInt m_nrowHaunchOuter;

        /// <summary>
        /// Bolt layout shared by the design, drawing and report paths: bolt type, row counts,
        /// vertical spacings, distances to the flanges, horizontal spacing and number of columns.
        /// </summary>
        private RBoltGroupCollectionDataAlert m_boltsData;

        /// <summary>
        /// Each weld data object wraps its own size wrapper. With a horizontal plate,
        /// GetWeldsISupportInfo reuses the same three weld data objects against the support flanges
        /// and web.
        /// </summary>
        private RWeldDataAlert m_topFlangeWeldData;
        private TValueAlertDbl m_topFlangeWeldSize;

        private RWeldDataAlert m_webWeldData;
        private TValueAlertDbl m_webWeldSize;

        private RWeldDataAlert m_bottomFlangeWeldData;
        private TValueAlertDbl m_bottomFlangeWeldSize;

        /// <summary>
        /// IsColumnEnd is forwarded into the bolted support design info. HasOppositeBeam changes
        /// the support taper alignment, the stiffener and panel lengths, the drawing limits, and
        /// whether an opposite beam is drawn.
        /// </summary>
        private bool m_isColumnEnd;
        private bool m_hasOppositeBeam;

        /// <summary>
        /// Flange position passed with the beam section whenever a beam section info is built.
        /// GetBeamDesignInfo also uses it with the support section when the plate is horizontal.
        /// </summary>
        private BuiltUpIFlangePosition m_beamFlangePosition;

        #endregion Private data

        #region Constructor

        /// <summary>
        /// The value wrappers are built before the containers that take them, because m_plateData,
        /// m_boltsData and each weld data object receive those instances as constructor arguments.
        /// Every wrapper reports changes to POnChangeOptimizableValue, whose body is empty.
        /// </summary>
        public MEPlateKneeJoint()
        {
            m_plateThickness = new TValueAlertDbl(ID_PLATE_THICKNESS, POnChangeOptimizableValue);
            m_connectionPlateThickness = new TValueAlertDbl(ID_CONNECTION_PLATE_THICKNESS, POnChangeOptimizableValue);

            m_plateData = new RPlateDataAlert(m_plateThickness, m_connectionPlateThickness);

            //Bolt

            m_nrowOuterTop = new TValueAlertInt(ID_BOLTS_NROW_OUTER_TOP, POnChangeOptimizableValue);
            m_nrowOuterBottom = new TValueAlertInt(ID_BOLTS_NROW_OUTER_BOTTOM, POnChangeOptimizableValue);
            m_nrowInnerTop = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP, POnChangeOptimizableValue);
            m_nrowInnerTopFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP_FLUSHED, POnChangeOptimizableValue);
            m_nrowInnerBottom = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM, POnChangeOptimizableValue);
            m_nrowInnerBottomFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED, POnChangeOptimizableValue);

            // The haunch counters are explicitly null at the moment they are passed to the bolt
            // collection below.
            m_nrowHaunchInner = null;
            m_nrowHaunchFlushedInner = null;
            m_nrowHaunchOuter = null;

            m_horizontalSpacing = new TValueAlertDbl(ID_BOLTS_HORIZONTAL_SPA, POnChangeOptimizableValue);
            m_plateLeH = new TValueAlertDbl(ID_BOLTS_LEH, POnChangeOptimizableValue);

            // The argument order matters: outer, inner and inner-flushed rows for the top, the
            // same three for the bottom, then the three haunch counters and finally the horizontal
            // spacing.
            m_boltsData = new RBoltGroupCollectionDataAlert(m_nrowOuterTop, m_nrowInnerTop, m_nrowInnerTopFlushed,
                                                    m_nrowOuterBottom, m_nrowInnerBottom, m_nrowInnerBottomFlushed,
                                                     m_nrowHaunchInner, m_nrowHaunchFlushedInner, m_nrowHaunchOuter, m_horizontalSpacing);

            m_topFlangeWeldSize = new TValueAlertDbl(ID_BEAM_TOP_FLANGE_WELDSIZE, POnChangeOptimizableValue);
            m_topFlangeWeldData = new RWeldDataAlert(m_topFlangeWeldSize);

            m_bottomFlangeWeldSize = new TValueAlertDbl(ID_BEAM_BOTTOM_FLANGE_WELDSIZE, POnChangeOptimizableValue);
            m_bottomFlangeWeldData = new RWeldDataAlert(m_bottomFlangeWeldSize);

            m_webWeldSize = new TValueAlertDbl(ID_BEAM_WEB_WELDSIZE, POnChangeOptimizableValue);
            m_webWeldData = new RWeldDataAlert(m_webWeldSize);

            // Only the web weld type is preset to fillet. The flange weld types keep whatever
            // their weld data objects start with.
            m_webWeldData.WeldType = WeldTypeDraw.Fillet;
        }

        #endregion Constructor

        #region Carriers

        /// <summary>
        /// The body is empty. Derived values in this class are rebuilt by each getter on every call
        /// instead of being refreshed here.
        /// </summary>
        public override void UpdateData()
        {
        }

        /// <summary>
        /// This method is used to hook the current element onto all the information about the connection
        /// intended to a reporting purposes.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
        }

        #endregion Carriers

        #region Getters and Setters

        /// <summary>
        /// With a horizontal plate the support-based length is returned, otherwise the beam-based
        /// one. GetTransverseStiffenerInfo and TransStiffenerLength always use the support-based
        /// length directly.
        /// </summary>
        private double GetTransverseStiffenerLength()
        {
            if (IsPlateHorizontal())
            {
                return GetSupportTransverseStiffenerLength();
            }
            else
            {
                return GetBeamTransverseStiffenerLength();
            }
        }

        private double GetConnectionPlateThickness()
        {
            return m_plateData.ConnectionPlateThickness;
        }

        private Section GetBeamSectionTapered()
        {
            return m_beam.Section;
        }

        private double GetBeamSlopeAngle()
        {
            return m_beam.SlopeAngle;
        }

        /// <summary>
        /// Change callback given to every value wrapper. Its empty body means a changed optimizable
        /// value triggers no recalculation in this class.
        /// </summary>
        private void POnChangeOptimizableValue(int ID)
        {
        }

        private PlateDirection GetPlateAlignment()
        {
            return m_plateData.Alignment;
        }

        private double GetPlateLeH()
        {
            return m_plateLeH.Value;
        }

        private void SetPlateAlignment(PlateDirection Value)
        {
            m_plateData.Alignment = Value;
        }

        private void SetPlateLeH(double Value)
        {
            m_plateLeH.Value = Value;
        }

        private void SetPlateThickness(double Value)
        {
            m_plateData.Thickness = Value;
        }

        private double GetPlateThickness()
        {
            return m_plateData.Thickness;
        }

        /// <summary>
        /// The inner bolt accessors forward to m_boltsData. Which of the normal and flushed row
        /// counters feeds the drawing and alert infos is decided later by BEPlateType.
        /// </summary>
        private double GetInnerTopBoltBeamFlangeDistance()
        {
            return m_boltsData.InnerTopDistToFlange;
        }

        private int GetInnerTopBoltRow()
        {
            return m_boltsData.InnerTopNrow;
        }

        private void SetInnerTopBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.InnerTopDistToFlange = Value;
        }

        private void SetInnerTopBoltRow(int Value)
        {
            m_boltsData.InnerTopNrow = Value;
        }

        private void SetInnerTopBoltRowFlushed(int Value)
        {
            m_boltsData.InnerTopFlushedNrow = Value;
        }

        private void SetInnerTopBoltSpaV(double Value)
        {
            m_boltsData.InnerTopSpaV = Value;
        }

        private void SetOuterBottomBeamFlangeDistance(double Value)
        {
            m_boltsData.OuterBottomDistToFlange = Value;
        }

        private void SetOuterTopBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.OuterTopDistToFlange = Value;
        }

        private int GetInnerTopBoltRowFlushed()
        {
            return m_boltsData.InnerTopFlushedNrow;
        }

        private double GetInnerTopBoltSpaV()
        {
            return m_boltsData.InnerTopSpaV;
        }

        private double GetInnerBottomBoltBeamFlangeDistance()
        {
            return m_boltsData.InnerBottomDistToFlange;
        }

        private int GetInnerBottomBoltRow()
        {
            return m_boltsData.InnerBottomNrow;
        }

        private void SetInnerBottomBoltBeamFlangeDistance(double Value)
        {
            m_boltsData.InnerBottomDistToFlange = Value;
        }

        private void SetInnerBottomBoltRow(int Value)
        {
            m_boltsData.InnerBottomNrow = Value;
        }

        private int GetInnerBottomBoltRowFlushed()
        {
            return m_boltsData.InnerBottomFlushedNrow;
        }

        private double GetInnerBottomBoltSpaV()
        {
            return m_boltsData.InnerBottomSpaV;
        }

        private void SetInnerBottomBoltRowFlushed(int Value)
        {
            m_boltsData.InnerBottomFlushedNrow = Value;
        }

        private void SetInnerBottomBoltSpaV(double Value)
        {
            m_boltsData.InnerBottomSpaV = Value;
        }

        private double GetOuterBottomBeamFlangeDistance()
        {
            return m_boltsData.OuterBottomDistToFlange;
        }

        private double GetOuterTopBoltBeamFlangeDistance()
        {
            return m_boltsData.OuterTopDistToFlange;
        }

        /// <summary>
        /// Support accessors are split: the taper data holds depths, length and flange position,
        /// and the member data holds section, material and position type.
        /// </summary>
        private double GetSupportFinalDepth()
        {
            return m_supportTaperedData.FinalDepth;
        }

        private BuiltUpIFlangePosition GetSupportFlangePosition()
        {
            return m_supportTaperedData.FlangePosition;
        }

        private double GetSupportInitialDepth()
        {
            return m_supportTaperedData.InitialDepth;
        }

        private double GetSupportLength()
        {
            return m_supportTaperedData.Length;
        }

        private Material GetSupportMaterial()
        {
            return m_support.Material;
        }

        private JointType GetSupportPositionType()
        {
            return m_support.PositionType;
        }

        private Section GetSupportSectionTapered()
        {
            return m_support.Section;
        }

        /// <summary>
        /// SupportSpaH reads the same m_boltsData.HorizontalSpacing that sets the plate width, so
        /// the support and plate bolt spacings are one value.
        /// </summary>
        private double GetSupportSpaH()
        {
            return m_boltsData.HorizontalSpacing;
        }

        private void SetSupportFinalDepth(double Value)
        {
            m_supportTaperedData.FinalDepth = Value;
        }

        private void SetSupportFlangePosition(BuiltUpIFlangePosition Value)
        {
            m_supportTaperedData.FlangePosition = Value;
        }

        private void SetSupportInitialDepth(double Value)
        {
            m_supportTaperedData.InitialDepth = Value;
        }

        private void SetSupportLength(double Value)
        {
            m_supportTaperedData.Length = Value;
        }

        private void SetSupportMaterial(Material Value)
        {
            m_support.Material = Value;
        }

        private void SetSupportPositionType(JointType Value)
        {
            m_support.PositionType = Value;
        }

        private void SetSupportSectionTapered(Section Value)
        {
            m_support.Section = Value;
        }

        private void SetSupportSpaH(double Value)
        {
            m_boltsData.HorizontalSpacing = Value;
        }

        /// <summary>
        /// Reads through m_transverseStiffener.WeldData, so m_transverseStiffener must already be
        /// assigned.
        /// </summary>
        private int GetTransverseStiffenerWeldD()
        {
            return m_transverseStiffener.WeldData.WeldD;
        }

        private void SetTransverseStiffenerWeldD(int Value)
        {
            m_transverseStiffener.WeldData.WeldD = Value;
        }

        private int GetBeamBottomFlangeWeldD()
        {
            return m_bottomFlangeWeldData.WeldD;
        }

        private double GetBeamFinalDepth()
        {
            return m_beamTaperedData.FinalDepth;
        }

        private double GetBeamInitialDepth()
        {
            return m_beamTaperedData.InitialDepth;
        }

        private double GetBeamLength()
        {
            return m_beamTaperedData.Length;
        }

        private Material GetBeamMaterial()
        {
            return m_beam.Material;
        }

        private int GetBeamTopFlangeWeldD()
        {
            return m_topFlangeWeldData.WeldD;
        }

        private MemberSectionType GetBeamType()
        {
            return m_beam.MemberType;
        }

        private int GetBeamWebWeldD()
        {
            return m_webWeldData.WeldD;
        }

        private ExtendedPlateConfiguration GetBEPlateType()
        {
            return m_plateData.BEPType;
        }

        private void SetBeamBottomFlangeWeldD(int Value)
        {
            m_bottomFlangeWeldData.WeldD = Value;
        }

        private void SetBeamFinalDepth(double Value)
        {
            m_beamTaperedData.FinalDepth = Value;
        }

        private void SetBeamInitialDepth(double Value)
        {
            m_beamTaperedData.InitialDepth = Value;
        }

        private void SetBeamLength(double Value)
        {
            m_beamTaperedData.Length = Value;
        }

        private void SetBeamMaterial(Material Value)
        {
            m_beam.Material = Value;
        }

        private void SetBeamSectionTapered(Section Value)
        {
            m_beam.Section = Value;
        }

        private void SetBeamSlopeAngle(double Value)
        {
            m_beam.SlopeAngle = Value;
        }

        private void SetBeamTopFlangeWeldD(int Value)
        {
            m_topFlangeWeldData.WeldD = Value;
        }

        private void SetBeamType(MemberSectionType Value)
        {
            m_beam.MemberType = Value;
        }

        private void SetBeamWebWeldD(int Value)
        {
            m_webWeldData.WeldD = Value;
        }

        /// <summary>
        /// Changing the configuration always recomputes the outer bolt rows. Any outer row counts
        /// set before this call are overwritten.
        /// </summary>
        private void SetBEPlateType(ExtendedPlateConfiguration Value)
        {
            m_plateData.BEPType = Value;
            UpdateOuterBolts();
        }

        private void SetBolts(Bolt Value)
        {
            m_boltsData.Bolts = Value;
        }

        /// <summary>
        /// Puts one outer row beyond each extended flange side and none on flush sides. For
        /// example, ExtendedTop gives top 1 and bottom 0, and Flush gives 0 and 0.
        /// </summary>
        private void UpdateOuterBolts()
        {
            switch (m_plateData.BEPType)
            {
                case ExtendedPlateConfiguration.ExtendedTop:

                    m_boltsData.OuterTopNrow = 1;

                    m_boltsData.OuterBottomNrow = 0;
                    break;

                case ExtendedPlateConfiguration.ExtendedBoth:

                    m_boltsData.OuterTopNrow = 1;

                    m_boltsData.OuterBottomNrow = 1;
                    break;

                case ExtendedPlateConfiguration.ExtendedBottom:

                    m_boltsData.OuterTopNrow = 0;

                    m_boltsData.OuterBottomNrow = 1;

                    break;

                case ExtendedPlateConfiguration.Flush:

                    m_boltsData.OuterTopNrow = 0;

                    m_boltsData.OuterBottomNrow = 0;

                    break;
            }
            // Ncol is forced to 2 for every configuration, including a value no case matches.
            // GetPlateWidth assumes these two columns.
            m_boltsData.Ncol = 2;
        }

        private void SetConnectionPlateThickness(double Value)
        {
            m_plateData.ConnectionPlateThickness = Value;
        }

        /// <summary>
        /// Flange stiffeners exist only when they are enabled and the plate extends beyond a
        /// flange. Each extended side maps to the same stiffener side, so ExtendedBoth gives Both,
        /// and Flush or an unmatched value gives None.
        /// </summary>
        private BeamFlangeStiffenerLocation GetFlangeStiffenersLocation()
        {
            if (!m_includeBeamStiffener || m_plateData.BEPType == ExtendedPlateConfiguration.Flush)
            {
                return BeamFlangeStiffenerLocation.None;
            }

            switch (m_plateData.BEPType)
            {
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return BeamFlangeStiffenerLocation.Both;

                case ExtendedPlateConfiguration.ExtendedTop:
                    return BeamFlangeStiffenerLocation.Top;

                case ExtendedPlateConfiguration.ExtendedBottom:
                    return BeamFlangeStiffenerLocation.Bottom;

                default:
                    return BeamFlangeStiffenerLocation.None;
            }
        }

        /// <summary>
        /// The stiffener height equals the plate extension above the top flange: LeV, plus the
        /// distance to the flange, plus the spacing of any extra outer rows. With LeV 40, distance
        /// 50 and one row the height is 90.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetTopStiffenerInfo()
        {
            var outerDistance = m_plateData.LeV + m_boltsData.OuterTopDistToFlange + (m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV;

            return GetStiffenerInfo(GetTopStiffenerInfoGetSlopeAngle(), outerDistance);
        }

        /// <summary>
        /// Same height as the top stiffener, but with the slope angle negated so that the copy
        /// drawn on the opposite side is mirrored.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetOppositeTopStiffenerInfo()
        {
            double StiffenerHeight;

            StiffenerHeight = m_plateData.LeV + m_boltsData.OuterTopDistToFlange + (m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV;

            return GetStiffenerInfo(-GetOppositeTopStiffenerInfoGetSlopeAngle(), StiffenerHeight);
        }

        /// <summary>
        /// Height of the plate extension below the bottom flange. It uses the same terms as
        /// GetPlateLengthBelowBeamFlange takes for extended bottoms.
        /// </summary>
        private double GetBottomStiffenerHeight()
        {
            return m_plateData.LeV + m_boltsData.OuterBottomDistToFlange + (m_boltsData.OuterBottomNrow - 1) * m_boltsData.OuterBottomSpaV;
        }

        /// <summary>
        /// The bottom stiffener is tilted by the negated bottom flange slope from
        /// GetBottomStiffenerInfoGetSlopeAngle.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetBottomStiffenerInfo()
        {
            return GetStiffenerInfo(-GetBottomStiffenerInfoGetSlopeAngle(), GetBottomStiffenerHeight());
        }

        /// <summary>
        /// Builds a cropped triangle whose sloped edge is at 30 degrees to the length, with
        /// thickness from BeamStiffenerThickness.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetStiffenerInfo(double Angle, double StiffenerHeight)
        {
            double StiffenerLength, StiffenerThickness, CornerClip;

            // Length = height / tan 30, so a height of 90 gives about 155.9.
            StiffenerLength = StiffenerHeight / MathEx.TanDeg(30);

            StiffenerThickness = m_beamStiffenerThickness;

            // The corner clip is a fixed 0.3 inch, converted into the global length unit.
            CornerClip = 0.3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;

            return new RCroppedTriangleGeometryInfo(StiffenerLength, StiffenerHeight, StiffenerThickness, Angle, CornerClip);
        }

        /// <summary>
        /// Member data is rebuilt by GetJointMembersDataToDraw on every call and handed to the knee
        /// drawer.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            TSupportBeamMembersDataToDraw MembersData;

            TSupportBeamJointDraw3D JointDraw3D;

            MembersData = GetJointMembersDataToDraw();

            JointDraw3D = new TKneeSupportBeamJointDraw3D(d3d, MembersData);
            JointDraw3D.Draw();
        }

        /// <summary>
        /// Vertical offset of the plate origin in drawings. For a horizontal plate with d 600 and a
        /// 20 connection plate it is -300 + 20 = -280. A vertical plate stays at 0, and a
        /// beam-aligned plate uses the rotation drop.
        /// </summary>
        private double GetPlateVerticalEccentricity()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    return 0;

                case PlateDirection.Horizontal:
                    return -(GetBeamDrawingInfo().d / 2) + ConnectionPlateThickness;

                case PlateDirection.BeamAligned:
                    return GetPlateVerticalEccentricityBeamAligned();

                default:
                    return 0;
            }
        }

        /// <summary>
        /// With a beam-aligned plate, the point BeamY = d/2 + beam position above the plate's lower
        /// edge turns with the slope and drops by BeamY(1 - cos slope). BeamY 350 at 10 degrees
        /// gives about -5.3.
        /// </summary>
        private double GetPlateVerticalEccentricityBeamAligned()
        {
            return -((GetBeamDrawingInfo().d / 2 + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder) * (1 - MathEx.CosDeg(SlopeAngle)));
        }

        /// <summary>
        /// Horizontal shift of the same rotated point, -BeamY sin slope. BeamY 350 at 10 degrees
        /// gives about -60.8.
        /// </summary>
        private double GetPlateHorizontalEccentricityBeamAligned()
        {
            double BeamY;

            BeamY = GetBeamDrawingInfo().d / 2 + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;

            return -BeamY * MathEx.SinDeg(SlopeAngle);
        }

        /// <summary>
        /// A horizontal plate shifts back by half the support's connected depth, a beam-aligned
        /// plate by the rotation term above, and a vertical plate not at all.
        /// </summary>
        private double GetPlateHorizontalEccentricity()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    return 0;

                case PlateDirection.Horizontal:
                    return -GetSupportDrawingInfo().ConnectedDepth / 2;

                case PlateDirection.BeamAligned:
                    return GetPlateHorizontalEccentricityBeamAligned();

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Applied after the Y rotation in DrawConnector and in the 3D flange stiffener drawers.
        /// -90 lays the plate horizontal, SlopeAngle tilts a beam-aligned plate with the beam, and
        /// other alignments get no turn.
        /// </summary>
        private double GetPlateRotationAngleAboutZ()
        {
            if (PlateAlignment == PlateDirection.Horizontal)
            {
                return -90;
            }
            else if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return SlopeAngle;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Only a horizontal plate is flipped 180 degrees about Y, before the Z rotation is
        /// applied.
        /// </summary>
        private double GetPlateRotationAngleAboutY()
        {
            if (PlateAlignment == PlateDirection.Horizontal)
            {
                return 180;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// A horizontal plate builds beam-side geometry, sloped by SlopeAngle with the beam
        /// stiffener length. Other alignments build support-side geometry with zero slope. Only X
        /// and Y of the insertion point are given.
        /// </summary>
        private RStiffenerGeometry GetTransverseStiffenerGeometry(double InsertionPointX, double InsertionPointY)
        {
            if (IsPlateHorizontal())
            {
                return GetTransverseStiffenerBeamGeometry(new MathExtensions.XYZ.xyz(InsertionPointX, InsertionPointY));
            }
            else
            {
                return GetTransverseStiffenerSupportGeometry(new MathExtensions.XYZ.xyz(InsertionPointX, InsertionPointY));
            }
        }

        /// <summary>
        /// For a horizontal plate the insertion point is the origin, because the 3D drawer then
        /// translates by GetTransverseStiffenerHorizontalEccentricity and
        /// GetTransverseStiffenerVerticalEccentricity. Otherwise the support eccentricity is used,
        /// with X negated.
        /// </summary>
        private double GetTransverseStiffenerInsertionPointX()
        {
            if (IsPlateHorizontal())
            {
                return 0;
            }
            else
            {
                return -GetSupportTransverseStiffenerHorizontalEccentricity();
            }
        }

        private double GetTransverseStiffenerInsertionPointY()
        {
            if (IsPlateHorizontal())
            {
                return 0;
            }
            else
            {
                return GetSupportTransverseStiffenerVerticalEccentricity();
            }
        }

        /// <summary>
        /// Length lost where a sloped stiffener of thickness t meets a face: t/2 · |tan slope|. A
        /// thickness of 10 at 10 degrees gives about 0.88, and a level beam gives 0.
        /// </summary>
        private double GetTranverseStiffenerLengthReductionDueSlopAngle()
        {
            return m_transverseStiffener.Thickness / 2 * Math.Abs(MathEx.SinDeg(SlopeAngle)) / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Full depth uses the computed fit between the flanges. Otherwise the user length is taken
        /// as it stands.
        /// </summary>
        private double GetBeamTransverseStiffenerLength()
        {
            if (m_transverseStiffener.FullDepth)
            {
                return GetBeamTransverseStiffenerLengthGetFullDepthStiffenerLength();
            }
            else
            {
                return m_transverseStiffener.UserLength;
            }
        }

        /// <summary>
        /// Full-depth stiffeners are clipped at both corners. Partial ones are clipped at one
        /// corner: the right one for a horizontal plate, the left one otherwise.
        /// </summary>
        private CornerClip GetTansverseStiffenerCornerClipLocation()
        {
            if (m_transverseStiffener.FullDepth)
            {
                return CornerClip.Both;
            }
            else if (PlateAlignment == PlateDirection.Horizontal)
            {
                return CornerClip.Right;
            }
            else
            {
                return CornerClip.Left;
            }
        }

        /// <summary>
        /// Beam-side geometry uses the same CornerClips value for both clips and is tilted by
        /// SlopeAngle.
        /// </summary>
        private RStiffenerGeometry GetTransverseStiffenerBeamGeometry(MathExtensions.XYZ.xyz InsertionPoint)
        {
            return new RStiffenerGeometry(GetBeamTransverseStiffenerLength(), m_transverseStiffener.Width, m_transverseStiffener.Thickness,
                m_transverseStiffener.CornerClips, m_transverseStiffener.CornerClips, SlopeAngle, GetTansverseStiffenerCornerClipLocation(), InsertionPoint);
        }

        private double GetSupportTransverseStiffenerLength()
        {
            double Length;

            if (m_transverseStiffener.FullDepth)
            {
                return GetSupportTransverseStiffenerLengthGetFullDepthStiffenerLength();
            }
            else
            {
                Length = m_transverseStiffener.UserLength;
                return Length;
            }
        }

        /// <summary>
        /// Amount the support stiffener loses at a loaded face. It is the connection plate
        /// thickness, plus, for a beam-aligned plate, the plate edge distance times sin slope and
        /// the slope reduction.
        /// </summary>
        private double GetSupportTransverseStiffenerLengthReduction()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return GetSupportTransverseStiffenerDistanceToPlateEdge() * MathEx.SinDeg(SlopeAngle) + ConnectionPlateThickness + GetTranverseStiffenerLengthReductionDueSlopAngle();
            }
            else
            {
                return ConnectionPlateThickness;
            }
        }

        /// <summary>
        /// Distance from the plate's lower edge to the mid-thickness of the beam bottom flange. The
        /// half thickness is measured vertically by dividing by the cosine of the flange slope, so
        /// 50 + 20/2 = 60 for a level flange.
        /// </summary>
        private double GetSupportTransverseStiffenerDistanceToPlateEdge()
        {
            return GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder + GetBeamDrawingInfo().tfbot / 2 / MathEx.CosDeg(GetBeamDrawingInfo().SlopeAngleBottomFlange);
        }

        /// <summary>
        /// The horizontal offset starts at the stiffener length. For a beam-aligned plate it is
        /// lengthened by the sloped edge distance and the slope reduction.
        /// </summary>
        private double GetSupportTransverseStiffenerHorizontalEccentricity()
        {
            double Length;

            Length = GetSupportTransverseStiffenerLength();

            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                Length += GetSupportTransverseStiffenerDistanceToPlateEdge() * MathEx.SinDeg(SlopeAngle) + GetTranverseStiffenerLengthReductionDueSlopAngle();
            }

            return Length;
        }

        /// <summary>
        /// Goes down half the beam depth, back up to the mid bottom flange, then down by the
        /// beam-aligned correction. Depth 600 with a level 20 flange gives -300 + 10 - 0 = -290.
        /// </summary>
        private double GetSupportTransverseStiffenerVerticalEccentricity()
        {
            double Eccentricity;

            Eccentricity = -BeamInitialDepth / 2 + GetBeamDrawingInfo().tfbot / 2 / MathEx.CosDeg(GetBeamDrawingInfo().SlopeAngleBottomFlange) - GetSupportTransverseStiffenerVerticalEccentricityGetOffsetForBeamAlignedPlate();

            return Eccentricity;
        }

        /// <summary>
        /// Support-side geometry is always drawn with zero slope.
        /// </summary>
        private RStiffenerGeometry GetTransverseStiffenerSupportGeometry(MathExtensions.XYZ.xyz InsertionPoint)
        {
            return new RStiffenerGeometry(GetSupportTransverseStiffenerLength(), m_transverseStiffener.Width, m_transverseStiffener.Thickness,
                m_transverseStiffener.CornerClips, m_transverseStiffener.CornerClips, 0, GetTansverseStiffenerCornerClipLocation(), InsertionPoint);
        }

        /// <summary>
        /// Creates a new weld info from the transverse stiffener's current weld, type and size on
        /// each call.
        /// </summary>
        private RWeldInfo GetTransverseWeldInfo()
        {
            return new RWeldInfo(m_transverseStiffener.WeldData.Weld, m_transverseStiffener.WeldData.WeldType, m_transverseStiffener.WeldData.WeldSize);
        }

        /// <summary>
        /// The two transverse stiffeners are spaced by the web thickness of the member they sit in:
        /// the beam web for a horizontal plate, the support web otherwise.
        /// </summary>
        private double GetStiffenerSeparation()
        {
            if (IsPlateHorizontal())
            {
                return GetBeamDrawingInfo().tw;
            }
            return GetSupportDrawingInfo().SectionTw;
        }

        /// <summary>
        /// The connector is drawn first, then the flange stiffeners if they are enabled, then the
        /// pair of transverse stiffeners.
        /// </summary>
        private void Draw3DConnectorAndStiffeners(Id3d d3d)
        {
            DrawConnector(d3d);

            if (m_includeBeamStiffener)
            {
                Draw3DConnectorAndStiffenersDrawFlangeStiffeners(d3d);
            }

            Draw3DConnectorAndStiffenersDrawTransverseStiffener(d3d);
        }

        /// <summary>
        /// Horizontal-plate placement of the transverse stiffener. It moves back by half the
        /// support's connected thickness, measured along the bottom flange slope, then by the sine
        /// share of the slope reduction.
        /// </summary>
        private double GetTransverseStiffenerHorizontalEccentricity()
        {
            double Eccentricity;

            Eccentricity = -GetSupportDrawingInfo().ConnectedThickness / 2 / MathEx.CosDeg(GetSupportTaperedDrawingData().SlopeAngleBottomFlange) - GetTransverseStiffenerHorizontalEccentricityGetOffsetReduction();

            return Eccentricity;
        }

        /// <summary>
        /// Goes down half the beam depth and up by the connection plate and the cosine share of the
        /// slope reduction. Depth 600, a 20 plate and zero slope give -280.
        /// </summary>
        private double GetTransverseStiffenerVerticalEccentricity()
        {
            double Eccentricity;

            Eccentricity = -BeamInitialDepth / 2 + ConnectionPlateThickness + GetTransverseStiffenerVerticalEccentricityGetOffsetReduction();

            return Eccentricity;
        }

        /// <summary>
        /// Lever arm between the flange mid-planes: depth minus half of each flange thickness, each
        /// measured through its own angle. With d 600, 20 flanges and no slope the arm is 580.
        /// </summary>
        private double GetRightArm()
        {
            double ForcesAngle, DBeam;

            ForcesAngle = GetRightArmGetForceAngle();

            DBeam = GetBeamDrawingInfo().d - GetBeamDrawingInfo().tftop / 2 / MathEx.CosDeg(ForcesAngle) - GetBeamDrawingInfo().tfbot / 2 / MathEx.CosDeg(GetBeamTaperedDrawingData().SlopeAngleBottomFlange);

            return DBeam;
        }

        /// <summary>
        /// Passes the thickness and horizontal edge distance wrappers themselves, not their values,
        /// together with the plate data's vertical edge distance, hole type and slot.
        /// </summary>
        private REndPlateInfo GetPlateGeometryInfo()
        {
            RRectangularPlateInfo PlateInfo = new RRectangularPlateInfo(GetPlateHeight(), GetPlateWidth(), m_plateThickness, m_MEPlateConnectorData.Material);

            RBoltHolesOptimizableInfo PlateHolesInfo = new RBoltHolesOptimizableInfo(m_plateLeH, m_plateData.LeV, m_plateData.HoleType, m_plateData.VertSlot);

            return new REndPlateInfo(PlateInfo, PlateHolesInfo, m_plateData.BEPType, m_plateData.FlushExtension, m_plateData.BottomFlushExtension, PlateAlignment);
        }

        /// <summary>
        /// Alert weld infos for the three beam welds, built against the beam section dimensions
        /// whatever the plate alignment.
        /// </summary>
        public RWeldsIInfo<RWeldInfoAlert> WeldsIInfoAlert()
        {
            return new RWeldsIInfo<RWeldInfoAlert>(GetBeamSectionDimensions(),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_topFlangeWeldData),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_bottomFlangeWeldData),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_webWeldData));
        }

        /// <summary>
        /// Combines the support design info with the shared horizontal spacing, the plate's
        /// vertical edge distance, the support hole settings and the column-end flag.
        /// </summary>
        private RSupportBoltedDesignInfo GetSupportBoltedDesignInfo()
        {
            RSupportBoltedDesignInfo SupportBoltedDesignInfo;

            SupportBoltedDesignInfo = new RSupportBoltedDesignInfo(GetSupportDesignInfo(), SupportSpaH, m_plateData.LeV,
                               SupportHoleType, SupportVertSlot, IsColumnEnd);

            return SupportBoltedDesignInfo;
        }

        /// <summary>
        /// A beam-aligned plate is already rotated by SlopeAngle in DrawConnector, so the beam
        /// taper slope is 0 in that case.
        /// </summary>
        private double GetBeamSlopeAngleForDrawing()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return 0;
            }
            else
            {
                return SlopeAngle;
            }
        }

        /// <summary>
        /// Gathers what the member drawers need: beam and support data with their eccentricities,
        /// both taper data sets and the panel web extension.
        /// </summary>
        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            TSupportBeamMembersDataToDraw MembersData;

            MembersData = new TSupportBeamMembersDataToDraw(GetJointMembersDataToDrawGetBeamDrawingData(), GetJointMembersDataToDrawGetSupportDrawingData(), this.SupportPositionType);

            MembersData.AssignBeamTapered(GetBeamTaperedDrawingData());
            MembersData.AssignSupportTapered(GetSupportTaperedDrawingData());

            MembersData.AssignPanelWebExtension(GetPanelWebExtensionDrawingData(), GetPanelWebExtensionVerticesCoordinates());

            if (this.HasOppositeBeam)
            {
                // The opposite beam is drawn with the same taper data as this beam.
                MembersData.AssignOppositeBeamTapered(GetBeamTaperedDrawingData());
            }
            return MembersData;
        }

        /// <summary>
        /// The beam taper is always aligned at the outer flange, with the bottom flange position.
        /// </summary>
        private RDrawingTaperedData GetBeamTaperedDrawingData()
        {
            return new RDrawingTaperedData(BeamInitialDepth, BeamFinalDepth, BeamLength, GetBeamSlopeAngleForDrawing(), TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.BottomFlange);
        }

        private RDrawingTaperedData GetSupportTaperedDrawingData()
        {
            return new RDrawingTaperedData(SupportInitialDepth, SupportFinalDepth, SupportLength, 0, GetSupportTaperedAlignment(), SupportFlangePosition);

        }

        /// <summary>
        /// With a beam on each side the support tapers about its centre line; with a single beam it
        /// is aligned at the outer flange.
        /// </summary>
        private TaperedAlignment GetSupportTaperedAlignment()
        {
            if (HasOppositeBeam)
            {
                return TaperedAlignment.Center;
            }
            else
            {
                return TaperedAlignment.OuterFlange;
            }
        }

        /// <summary>
        /// Starts at the support's drawing offset. A horizontal plate adds both plate thicknesses,
        /// so with d 600, plate 25 and connection plate 20 the result is -300 - 25 + 45 = -280.
        /// </summary>
        private double GetPanelWebExtensionVerticalEccentricity()
        {
            double VerticalEccentricity;

            VerticalEccentricity = GetSupportVerticalEccentricityForDrawing();

            if (IsPlateHorizontal())
            {
                VerticalEccentricity += ConnectionPlateThickness + PlateThickness;
            }

            return VerticalEccentricity;
        }

        /// <summary>
        /// A horizontal plate offsets the panel by the beam's position above the plate's lower
        /// edge. Other alignments leave it at 0.
        /// </summary>
        private double GetPanelWebExtensionHorizontalEccentricity()
        {
            if (IsPlateHorizontal())
            {
                return GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The panel web thickness comes from the member that carries the panel. The unconnected
        /// flange comes from the support, and the top flange from the beam.
        /// </summary>
        private RDrawingPanelWebExtensionData GetPanelWebExtensionDrawingData()
        {
            return new RDrawingPanelWebExtensionData(GetPanelWebThickness(), GetSupportDrawingInfo().UnconnectedWidth, GetSupportDrawingInfo().UnconnectedThickness,
                 BeamSectionTapered.bfTop, BeamSectionTapered.tfTop, SlopeAngle, GetPanelWebExtensionHorizontalEccentricity(), GetPanelWebExtensionVerticalEccentricity(), HasOppositeBeam, PlateAlignment, GetPlateHorizontalEccentricity());
        }

        /// <summary>
        /// Panel length along the support. With a vertical plate, depth 400, a 20 connection plate
        /// and a 15 far flange give 365, or 380 with an opposite beam, where the far flange is
        /// added back.
        /// </summary>
        private double GetPanelLengthToColumn()
        {
            double Length = 0;

            if (IsPlateHorizontal())
            {
                Length = SupportInitialDepth - GetSupportDrawingInfo().UnconnectedThickness + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }
            else
            {
                Length = SupportInitialDepth - ConnectionPlateThickness - GetSupportDrawingInfo().UnconnectedThickness;

                if (HasOppositeBeam)
                {
                    Length += GetSupportDrawingInfo().UnconnectedThickness;
                }
            }


            return Length;
        }

        /// <summary>
        /// Beam depth less its top flange, measured for the slope. It is then less the connection
        /// plate for a horizontal plate, or plus the beam position above the plate edge otherwise.
        /// </summary>
        private double GetPanelLengthToBeam()
        {
            if (IsPlateHorizontal())
            {
                return BeamInitialDepth - GetPanelLengthToBeamGetSlopedBeamTf() - ConnectionPlateThickness;
            }
            else
            {
                return BeamInitialDepth - GetPanelLengthToBeamGetSlopedBeamTf() + GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }
        }

        private RPanelWebExtensionGeometry GetPanelWebExtensionDataToVerticesCoordinates()
        {
            double SupportWebThickness;

            double PanelLengthToColumn, PanelLengthToBeam;

            RPanelWebExtensionGeometry PanelGeometry;

            PanelLengthToColumn = GetPanelLengthToColumn();
            PanelLengthToBeam = GetPanelLengthToBeam();

            SupportWebThickness = GetSupportDrawingInfo().UnconnectedThickness;

            PanelGeometry = new RPanelWebExtensionGeometry(PanelLengthToColumn, PanelLengthToBeam, SupportWebThickness, BeamSectionTapered.tfTop, SlopeAngle, PlateAlignment, HasOppositeBeam);

            return PanelGeometry;
        }

        /// <summary>
        /// A new TPanelWebExtension is built on each call, and only its vertex coordinates are
        /// kept.
        /// </summary>
        private RDrawingPanelWebExtensionCoordinates GetPanelWebExtensionVerticesCoordinates()
        {
            TPanelWebExtension PanelExtension;
            PanelExtension = new TPanelWebExtension(GetPanelWebExtensionDataToVerticesCoordinates());

            return PanelExtension.VerticesCoordinates;
        }

        private bool IsPlateHorizontal()
        {
            return (PlateAlignment == PlateDirection.Horizontal);
        }

        /// <summary>
        /// Same member choice as GetStiffenerSeparation, taken from the tapered section.
        /// </summary>
        private double GetPanelWebThickness()
        {
            if (IsPlateHorizontal())
            {
                return BeamSectionTapered.tw;
            }
            else
            {
                return SupportSectionTapered.tw ;
            }
        }

        /// <summary>
        /// Drawing info for the support. Unlike GetSupportDesignInfo, it carries no plate info.
        /// </summary>
        private RSupportInfo GetSupportDrawingInfo()
        {
            RSupportInfo SupportMemberInfo;

            SupportMemberInfo = new RSupportInfo(SupportSectionTapered, SupportMaterial, 0, SupportInitialDepth, SupportFlangePosition);

            return SupportMemberInfo;
        }

        /// <summary>
        /// For design, a horizontal plate makes the beam section act as the support, with beam
        /// material and depth. The attached plate uses the connection plate thickness wrapper and
        /// the support material.
        /// </summary>
        private RSupportInfo GetSupportDesignInfo()
        {
            RRectangularPlateInfo PlateInfo = new RRectangularPlateInfo(GetPlateHeight(), GetPlateWidth(), m_connectionPlateThickness, SupportMaterial);

            if (PlateAlignment == PlateDirection.Horizontal)
            {
                return new RSupportInfo(BeamSectionTapered, BeamMaterial, 0, BeamInitialDepth, SupportFlangePosition, PlateInfo);
            }
            else
            {
                return new RSupportInfo(SupportSectionTapered, SupportMaterial, 0, SupportInitialDepth, SupportFlangePosition, PlateInfo);
            }
        }

        /// <summary>
        /// Takes plate, weld and bolt info from the member carrying the plate, then records
        /// alignment and slope on the result. Many offset methods call this only to read
        /// BeamPositionFromPlateLowerBorder, which rebuilds the whole info each time.
        /// </summary>
        private RMomentEndPlateDrawingInfo GetMomentEndPlateDrawingInfo()
        {
            RMomentEndPlateDrawingInfo MomentEndPlateInfo;
            if (IsPlateHorizontal())
            {
                MomentEndPlateInfo = GetMomentEndPlateForSupportDrawingInfo();
            }
            else
            {
                MomentEndPlateInfo = GetMomentEndPlateForBeamDrawingInfo();
            }

            MomentEndPlateInfo.AssignPlateAlignmentInfo(PlateAlignment, SlopeAngle);

            return MomentEndPlateInfo;
        }

        /// <summary>
        /// Plate carried by the beam: beam-side plate and weld info, plus the shared bolt info.
        /// </summary>
        private RMomentEndPlateDrawingInfo GetMomentEndPlateForBeamDrawingInfo()
        {
            RPlateDrawingInfo EndPlateInfo;

            RWeldsIInfo<RWeldInfo> WeldsInfo;
            BoltsISectionInfo BoltsInfo;

            RMomentEndPlateDrawingInfo MomentEndPlateInfo;

            EndPlateInfo = GetPlateForBeamDrawingInfo();

            WeldsInfo = GetWeldsIBeamInfo();

            BoltsInfo = GetBoltsInfo();

            MomentEndPlateInfo = new RMomentEndPlateDrawingInfo(EndPlateInfo, WeldsInfo, BoltsInfo);

            return MomentEndPlateInfo;
        }

        /// <summary>
        /// Plate carried by the support, used for a horizontal plate: the same bolt info, with
        /// support-side plate and weld info.
        /// </summary>
        private RMomentEndPlateDrawingInfo GetMomentEndPlateForSupportDrawingInfo()
        {
            RPlateDrawingInfo EndPlateInfo;

            RWeldsIInfo<RWeldInfo> WeldsInfo;
            BoltsISectionInfo BoltsInfo;

            RMomentEndPlateDrawingInfo MomentEndPlateInfo;

            EndPlateInfo = GetPlateForSupportDrawingInfo();

            WeldsInfo = GetWeldsISupportInfo();

            BoltsInfo = GetBoltsInfo();

            MomentEndPlateInfo = new RMomentEndPlateDrawingInfo(EndPlateInfo, WeldsInfo, BoltsInfo);

            return MomentEndPlateInfo;
        }

        /// <summary>
        /// The beam carries the plate. Skew and slope come from the beam drawing info, and the
        /// length below the flange follows the plate configuration.
        /// </summary>
        private RPlateDrawingInfo GetPlateForBeamDrawingInfo()
        {
            RBeamIInfo BeamDrawingInfo;
            RPlateDrawingInfo EndPlateInfo;

            BeamDrawingInfo = GetBeamDrawingInfo();

            EndPlateInfo = new RPlateDrawingInfo(CreateSectionInfo(BeamSectionTapered, BeamFlangePosition), GetPlateHeight(), GetPlateWidth(),
                PlateThickness, GetPlateLengthBelowBeamFlange(), BeamDrawingInfo.SkewAngle, BeamDrawingInfo.SlopeAngle, BuiltUpIFlangePosition.BottomFlange,
                BeamDrawingInfo.BeamType, PlateAlignment);

            // The taper info uses the beam initial depth and the beam's bottom flange slope.
            EndPlateInfo.AssignTaperedInfo(BeamInitialDepth, BeamDrawingInfo.SlopeAngleBottomFlange);

            return EndPlateInfo;
        }

        /// <summary>
        /// Support counterpart with zero skew and slope. Its taper uses the support connected depth
        /// and the support bottom flange slope.
        /// </summary>
        private RPlateDrawingInfo GetPlateForSupportDrawingInfo()
        {
            RSupportInfo SupportDrawingInfo;
            RPlateDrawingInfo EndPlateInfo;

            SupportDrawingInfo = GetSupportDrawingInfo();

            EndPlateInfo = new RPlateDrawingInfo(CreateSectionInfo(SupportSectionTapered, SupportFlangePosition), GetPlateHeight(), GetPlateWidth(),
                PlateThickness, GetPlateLengthBelowBeamFlange(), 0, 0, SupportFlangePosition, SupportDrawingInfo.SupportType, PlateAlignment);

            EndPlateInfo.AssignTaperedInfo(SupportDrawingInfo.ConnectedDepth, GetSupportTaperedDrawingData().SlopeAngleBottomFlange);

            return EndPlateInfo;
        }

        /// <summary>
        /// Each beam weld is sized against the part it joins: the top flange weld to tftop, the
        /// bottom flange weld to tfbot, and the web weld to tw.
        /// </summary>
        private RWeldsIInfo<RWeldInfo> GetWeldsIBeamInfo()
        {
            RBeamIInfo BeamInfo;

            BeamInfo = GetBeamDrawingInfo();

            return new RWeldsIInfo<RWeldInfo>(GetBeamSectionDimensions(), DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, BeamInfo.tftop),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, BeamInfo.tfbot), DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, BeamInfo.tw));
        }

        /// <summary>
        /// Reuses the beam weld data objects. Top is paired with the support's unconnected flange,
        /// bottom with its connected flange, and web with its section web.
        /// </summary>
        private RWeldsIInfo<RWeldInfo> GetWeldsISupportInfo()
        {
            RSupportInfo SupportInfo;

            SupportInfo = GetSupportDrawingInfo();

            return new RWeldsIInfo<RWeldInfo>(GetSupportSectionDimensions(), DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, SupportInfo.UnconnectedThickness),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, SupportInfo.ConnectedThickness),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, SupportInfo.SectionTw));
        }

        private Bolt GetBolts()
        {
            return m_boltsData.Bolts;
        }

        /// <summary>
        /// Flush and bottom-extended plates get no outer top row from UpdateOuterBolts, so the
        /// flushed inner top counter applies to them. Top-extended and both-extended plates use the
        /// normal counter.
        /// </summary>
        private TValueAlertInt GetInnerTopBoltRows()
        {
            if (GetBEPlateType() == ExtendedPlateConfiguration.Flush || GetBEPlateType() == ExtendedPlateConfiguration.ExtendedBottom)
            {
                return m_nrowInnerTopFlushed;
            }
            else
            {
                return m_nrowInnerTop;
            }
        }

        /// <summary>
        /// Mirror of the top rule: flush and top-extended plates have no outer bottom row and use
        /// the flushed inner bottom counter.
        /// </summary>
        private TValueAlertInt GetInnerBottomBoltRows()
        {
            if (GetBEPlateType() == ExtendedPlateConfiguration.Flush || GetBEPlateType() == ExtendedPlateConfiguration.ExtendedTop)
            {
                return m_nrowInnerBottomFlushed;
            }
            else
            {
                return m_nrowInnerBottom;
            }
        }

        /// <summary>
        /// Alert variant: passes the horizontal spacing wrapper and each group's row wrapper as
        /// objects, not as values.
        /// </summary>
        private RBoltsISectionInfo GetBoltsInfoAlert()
        {
            RBoltsISectionInfo BoltsInfo;

            BoltsInfo = new RBoltsISectionInfo(m_boltsData.Bolts, m_horizontalSpacing, GetBoltLength(),
                GetBoltsInfoOuterTopBoltsAlert(), GetBoltsInfoInnerTopBoltsAlert(), GetBoltsInfoInnerBottomBoltsAlert(), GetBoltsInfoOuterBottomBoltsAlert());
            return BoltsInfo;
        }

        /// <summary>
        /// Plain variant: reads the current Value of each wrapper at the moment of the call.
        /// </summary>
        private BoltsISectionInfo GetBoltsInfo()
        {
            BoltsISectionInfo BoltsInfo;

            BoltsInfo = new BoltsISectionInfo(m_boltsData.Bolts, m_horizontalSpacing.Value, GetBoltLength(),
                GetBoltsInfoOuterTopBolts(), GetBoltsInfoInnerTopBolts(), GetBoltsInfoInnerBottomBolts(), GetBoltsInfoOuterBottomBolts());
            return BoltsInfo;
        }

        /// <summary>
        /// Bolt grip is the end plate thickness plus the connection plate thickness, for example 25
        /// + 20 = 45.
        /// </summary>
        private double GetBoltLength()
        {
            return m_plateData.Thickness + m_plateData.ConnectionPlateThickness;
        }

        private SectionIInfo CreateSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
        {
            SectionIInfo sectionInfo;

            sectionInfo = new SectionIInfo(section, flangePosition);
            return sectionInfo;
        }

        /// <summary>
        /// Always the beam section, material and initial depth, with the bottom flange slope from
        /// the beam taper data.
        /// </summary>
        private RBeamIInfo GetBeamDrawingInfo()
        {
            RBeamIInfo BeamMemberInfo;

            double BeamSkewAngle;

            BeamSkewAngle = GetBeamSkewAngle();

            BeamMemberInfo = new RBeamIInfo(CreateSectionInfo(BeamSectionTapered, m_beamFlangePosition), BeamMaterial, BeamSkewAngle, SlopeAngle,
                GetBeamTaperedDrawingData().SlopeAngleBottomFlange, BeamInitialDepth);

            return BeamMemberInfo;
        }

        /// <summary>
        /// A horizontal plate swaps in the support section, material, bottom flange slope and
        /// depth. It keeps the beam skew, the slope and m_beamFlangePosition.
        /// </summary>
        private RBeamIInfo GetBeamDesignInfo()
        {
            RBeamIInfo BeamMemberInfo;
            double BeamSkewAngle;

            BeamSkewAngle = GetBeamSkewAngle();

            if (PlateAlignment == PlateDirection.Horizontal)
            {
                BeamMemberInfo = new RBeamIInfo(CreateSectionInfo(SupportSectionTapered, m_beamFlangePosition), SupportMaterial, BeamSkewAngle, SlopeAngle,
                                GetSupportTaperedDrawingData().SlopeAngleBottomFlange, SupportInitialDepth);
            }
            else
            {
                BeamMemberInfo = new RBeamIInfo(CreateSectionInfo(BeamSectionTapered, m_beamFlangePosition), BeamMaterial, BeamSkewAngle, SlopeAngle,
                                GetBeamTaperedDrawingData().SlopeAngleBottomFlange, BeamInitialDepth);
            }

            return BeamMemberInfo;
        }

        private double GetBeamSkewAngle()
        {
            return m_beam.SkewAngle;
        }

        /// <summary>
        /// Where the beam starts relative to the support face. For a vertical plate it is both
        /// plate thicknesses, for example 25 + 20 = 45. For a horizontal plate it is the beam
        /// position above the plate edge, and for a beam-aligned plate a rotated offset.
        /// </summary>
        private double GetBeamHorizontalEccentricity()
        {
            double Eccentricity;

            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:

                    Eccentricity = PlateThickness + ConnectionPlateThickness;

                    break;

                case PlateDirection.Horizontal:

                    Eccentricity = GetMomentEndPlateForBeamDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;

                    break;

                case PlateDirection.BeamAligned:

                    Eccentricity = GetBeamHorizontalEccentricityForBeamAligned();

                    break;

                default:

                    Eccentricity = 0;

                    break;
            }

            return Eccentricity;
        }

        /// <summary>
        /// The plate thickness stack projected by cos slope, plus the shift of the rotated plate
        /// origin.
        /// </summary>
        private double GetBeamHorizontalEccentricityForBeamAligned()
        {
            return (PlateThickness + ConnectionPlateThickness) * MathEx.CosDeg(SlopeAngle) + GetPlateHorizontalEccentricityBeamAligned();
        }

        /// <summary>
        /// Only a beam-aligned plate lifts the beam: the rotation drop plus the plate stack times
        /// sin slope.
        /// </summary>
        private double GetBeamVerticalEccentricity()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return GetPlateVerticalEccentricityBeamAligned() + (PlateThickness + ConnectionPlateThickness) * MathEx.SinDeg(SlopeAngle);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The beam drawing length is taken as the beam depth d, alongside the widest beam flange,
        /// the slope and the support connected depth.
        /// </summary>
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            RBeamIInfo BeamInfo;
            double BeamDrawingLength;

            BeamInfo = GetBeamDrawingInfo();

            BeamDrawingLength = BeamInfo.d;

            return new RSupportBeamJointGeometry(BeamDrawingLength, GetBeamDrawingInfo().maxbf, SlopeAngle, GetSupportDrawingInfo().ConnectedDepth, true);
        }

        /// <summary>
        /// The support is shifted by the connection plate thickness, except when the plate is
        /// horizontal.
        /// </summary>
        private double GetSupportHorizontalEccentricityForDrawing()
        {
            if (IsPlateHorizontal())
            {
                return 0;
            }
            else
            {
                return ConnectionPlateThickness;
            }
        }

        /// <summary>
        /// The support is drawn half the beam depth down, then lower still: by the plate thickness
        /// for a horizontal plate, or by the beam position above the plate edge otherwise.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            double VerticalEccentricity;

            VerticalEccentricity = -BeamInitialDepth / 2;

            if (IsPlateHorizontal())
            {
                VerticalEccentricity -= PlateThickness;
            }
            else
            {
                VerticalEccentricity -= GetMomentEndPlateForBeamDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder;
            }

            return VerticalEccentricity;
        }

        /// <summary>
        /// Depth the plate must span: the support connected depth when horizontal, the beam depth
        /// otherwise.
        /// </summary>
        private double GetConnectedSectionDepthForDrawing()
        {
            if (IsPlateHorizontal())
            {
                return GetSupportDrawingInfo().ConnectedDepth;
            }
            else
            {
                return GetBeamDrawingInfo().d;
            }
        }

        /// <summary>
        /// Plate length beyond the top flange: the outer bolt extension when the top is extended,
        /// otherwise FlushExtension.
        /// </summary>
        private double GetPlateLengthAboveBeamFlange()
        {
            if (m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedTop || m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                return m_plateData.LeV + (m_boltsData.OuterTopNrow - 1) * m_boltsData.OuterTopSpaV + m_boltsData.OuterTopDistToFlange;
            }
            else
            {
                return m_plateData.FlushExtension;
            }
        }

        /// <summary>
        /// Same rule for the bottom. The non-extended case also reads FlushExtension.
        /// </summary>
        private double GetPlateLengthBelowBeamFlange()
        {
            if (m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBottom || m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                return m_plateData.LeV + (m_boltsData.OuterBottomNrow - 1) * m_boltsData.OuterBottomSpaV + m_boltsData.OuterBottomDistToFlange;
            }
            else
            {
                return m_plateData.FlushExtension;
            }
        }

        /// <summary>
        /// Depth 600, an extended top of 90 and a flush bottom of 25 give a plate height of 715.
        /// </summary>
        private double GetPlateHeight()
        {
            return GetConnectedSectionDepthForDrawing() + GetPlateLengthAboveBeamFlange() + GetPlateLengthBelowBeamFlange();
        }

        /// <summary>
        /// Two bolt columns HorizontalSpacing apart plus an edge distance on each side: 140 + 2 ·
        /// 35 = 210.
        /// </summary>
        private double GetPlateWidth()
        {
            return m_boltsData.HorizontalSpacing + 2 * PlateLeH;
        }

        /// <summary>
        /// Shares the end plate's height, width and below-flange length, but uses the connection
        /// plate thickness and the top flange position.
        /// </summary>
        private RPlateDrawingInfo GetConnectionPlateBeamDrawingInfo()
        {
            RPlateDrawingInfo ConnectionPlateInfo;

            ConnectionPlateInfo = new RPlateDrawingInfo(CreateSectionInfo(BeamSectionTapered, BeamFlangePosition), GetPlateHeight(), GetPlateWidth(), m_plateData.ConnectionPlateThickness, GetPlateLengthBelowBeamFlange(),
                GetBeamSkewAngle(), SlopeAngle, BuiltUpIFlangePosition.TopFlange, GetBeamDrawingInfo().BeamType, PlateAlignment);
            ConnectionPlateInfo.AssignTaperedInfo(BeamInitialDepth, GetBeamDrawingInfo().SlopeAngleBottomFlange);

            return ConnectionPlateInfo;
        }

        /// <summary>
        /// The connection plate follows the end plate onto whichever member carries it.
        /// </summary>
        private RPlateDrawingInfo GetConnectionPlateDrawingInfo()
        {
            if (IsPlateHorizontal())
            {
                return GetConnectionPlateSupportDrawingInfo();
            }
            else
            {
                return GetConnectionPlateBeamDrawingInfo();
            }
        }

        /// <summary>
        /// Zero skew and slope. The taper uses the support connected depth with the beam's bottom
        /// flange slope.
        /// </summary>
        private RPlateDrawingInfo GetConnectionPlateSupportDrawingInfo()
        {
            RSupportInfo SupportInfo;

            SupportInfo = GetSupportDrawingInfo();

            RPlateDrawingInfo ConnectionPlateInfo;

            ConnectionPlateInfo = new RPlateDrawingInfo(CreateSectionInfo(SupportSectionTapered, SupportFlangePosition), GetPlateHeight(), GetPlateWidth(),
                m_plateData.ConnectionPlateThickness, GetPlateLengthBelowBeamFlange(), 0, 0, SupportFlangePosition, SupportInfo.SupportType, PlateAlignment);

            ConnectionPlateInfo.AssignTaperedInfo(GetSupportDrawingInfo().ConnectedDepth, GetBeamDrawingInfo().SlopeAngleBottomFlange);

            return ConnectionPlateInfo;
        }

        #endregion Getters and Setters

        #region Dimension validation

        /// <summary>
        /// Bounding box of the drawing. X, Y and Z each take the larger of the support and beam
        /// extents, and the method always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            RSupportBeamJointGeometry BeamJointGeometry;

            Aminx = GetMinX();
            BeamJointGeometry = GetSupportBeamJointGeometry();
            // The beam end along X is L cos slope + d/2 sin slope. With L and d both 600 at 10
            // degrees this is about 590.9 + 52.1 = 643.0.
            Amaxx = (BeamJointGeometry.BeamDrawingLength) * MathEx.CosDeg(SlopeAngle) + (BeamDesignInfo.d / 2) * MathEx.SinDeg(SlopeAngle);

            // At most one of GetBeamMinY and GetBeamMaxY is nonzero, depending on the sign of the
            // slope.
            Aminy = -Math.Max(GetSupportBeamJointGeometry().SupportDrawingLength / 2, GetBeamMinY());
            Amaxy = Math.Max(GetSupportY(), GetBeamMaxY());

            // The Z limits take the largest of half the support width, half the plate width and
            // half the widest beam flange.
            Aminz = -MathEx.Max(SupportDesignInfo.ConnectedWidth / 2, PlateWidth / 2, GetBeamMinZ());
            Amaxz = MathEx.Max(SupportDesignInfo.ConnectedWidth / 2, PlateWidth / 2, GetBeamMaxZ());

            return true;
        }

        /// <summary>
        /// Angle in radians between the beam axis and its corner at the drawn length: atan(d/2 /
        /// L).
        /// </summary>
        private double GetBetaBeamAngle()
        {
            double Barel;

            Barel = Math.Atan(BeamDesignInfo.d / 2 / GetSupportBeamJointGeometry().BeamDrawingLength);

            return Barel;
        }


        /// <summary>
        /// Height of the beam corner after tilting by |slope|: d/2 · sin(beta + slope) / sin(beta).
        /// With d = L = 600 and 10 degrees, beta is about 0.4636, giving 300 · 0.5957 / 0.4472 ≈
        /// 399.6.
        /// </summary>
        private double GetBeamY()
        {
            double SkewAngle, Barel;

            SkewAngle = Math.Abs(SlopeAngle);
            // This variable holds the slope converted to radians, so it can be added to the
            // radian angle below.
            SkewAngle = SkewAngle * Math.PI / 180;

            Barel = GetBetaBeamAngle();

            return (BeamDesignInfo.d / 2) * Math.Sin(Barel + SkewAngle) / Math.Sin(Barel);
        }

        /// <summary>
        /// Only a slope above the MathEx.ZERO tolerance raises the upper limit. Level and downward
        /// beams leave 0.
        /// </summary>
        private double GetBeamMaxY()
        {
            double Ymax;

            Ymax = 0;

            if (SlopeAngle > MathEx.ZERO)
            {
                Ymax = GetBeamY();
            }

            return Ymax;
        }

        /// <summary>
        /// Only a slope below -MathEx.ZERO gives a value. Drawing3DLimits negates it for the lower
        /// bound.
        /// </summary>
        private double GetBeamMinY()
        {
            double Ymin;

            Ymin = 0;

            if (SlopeAngle < -MathEx.ZERO)
            {
                Ymin = GetBeamY();
            }

            return Ymin;
        }

        /// <summary>
        /// Beam drawing length plus half the widest beam flange.
        /// </summary>
        private double GetBeamZ()
        {
            return GetSupportBeamJointGeometry().BeamDrawingLength + BeamDesignInfo.maxbf / 2;
        }

        /// <summary>
        /// GetBeamMinZ and GetBeamMaxZ return the same half flange width, so the beam extent is
        /// symmetric in Z.
        /// </summary>
        private double GetBeamMinZ()
        {
            double Zmin;

            Zmin = BeamDesignInfo.maxbf / 2;

            return Zmin;
        }

        private double GetBeamMaxZ()
        {
            double Zmax;

            Zmax = BeamDesignInfo.maxbf / 2;

            return Zmax;
        }

        /// <summary>
        /// X starts at minus the support's connected depth. With an opposite beam it reaches
        /// further by the larger of its projected depth and its widest flange.
        /// </summary>
        private double GetMinX()
        {
            double Xmin;

            Xmin = -SupportDesignInfo.ConnectedDepth;

            if (HasOppositeBeam)
            {
                Xmin -= Math.Max(GetOppositeBeamMemberInfo().ProjectedDepth, MathEx.Max(GetOppositeBeamMemberInfo().bftop, GetOppositeBeamMemberInfo().bfbot));
            }

            return Xmin;
        }

        #endregion Dimension validation

        /// <summary>
        /// Half the support drawing length from the joint geometry.
        /// </summary>
        double GetSupportY()
        {
            double Ymax;

            Ymax = GetSupportBeamJointGeometry().SupportDrawingLength / 2;

            return Ymax;
        }

        #region IDynamicSection

        /// <summary>
        /// Connector offset from the support centre. A vertical plate gives half the support depth
        /// divided by cos slope; horizontal and beam-aligned plates multiply by it instead. Depth
        /// 400 at 10 degrees gives 203.1 and 197.0.
        /// </summary>
        protected override double GetConnectorOffset()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:

                    return SupportInitialDepth / 2 / MathEx.CosDeg(SlopeAngle);

                case PlateDirection.Horizontal:
                case PlateDirection.BeamAligned:

                    return SupportInitialDepth / 2 * MathEx.CosDeg(SlopeAngle);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Builds on the connector offset. Vertical and horizontal plates add the transverse
        /// stiffener thickness, and a beam-aligned plate adds both plate thicknesses. Non-vertical
        /// plates also subtract d/2 · tan slope.
        /// </summary>
        protected override double GetBeamOffset()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Horizontal:
                    return GetConnectorOffset() + m_transverseStiffener.Thickness - BeamInitialDepth / 2 * MathEx.TanDeg(SlopeAngle);

                case PlateDirection.Vertical:
                    return GetConnectorOffset() + m_transverseStiffener.Thickness;

                case PlateDirection.BeamAligned:
                    return GetConnectorOffset() + ConnectionPlateThickness + PlateThickness - BeamInitialDepth / 2 * MathEx.TanDeg(SlopeAngle);

                default:
                    return 0;
            }
        }

        #endregion IDynamicSection

        #region Render3D

        /// <summary>
        /// Members first, then connector and stiffeners, all in the current frame.
        /// </summary>
        protected void DrawMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectorAndStiffeners(d3d);
        }

        /// <summary>
        /// Draws only the connector, with the frame turned by -SlopeAngle. PushMatrix and PopMatrix
        /// keep that rotation from reaching later drawing.
        /// </summary>
        protected void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-SlopeAngle);
            Draw3DConnectorAndStiffeners(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// 3D rendering entry point. DrawMembers chooses between the full joint and the connector
        /// alone.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                DrawConnectors(d3d);
            }
        }

        #endregion Render3D

        #region RenderDxf

        /// <summary>
        /// The members drawer produces the view positions, which are returned through the out
        /// parameter for the connector and stiffener drawers.
        /// </summary>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            TSupportBeamMembersDataToDraw MembersData;

            MembersData = GetJointMembersDataToDraw();

            KneeSupportBeamJointDXF JointDraw3D;
            JointDraw3D = new KneeSupportBeamJointDXF(Dxf, MembersData, OnDxfVariable);

            JointDraw3D.DrawDxf(0);

            ViewPositionsDXF = JointDraw3D.ViewPositionsDXF;
        }

        /// <summary>
        /// Same order as the 3D path: connector, optional flange stiffeners, then transverse
        /// stiffeners.
        /// </summary>
        private void DrawDxfConnectorAndStiffeners(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            DrawDxfConnectorAndStiffenersDrawConnector(Dxf, ViewPositionsDXF);

            if (m_includeBeamStiffener)
            {
                DrawDxfConnectorAndStiffenersDrawFlangeStiffeners(Dxf, ViewPositionsDXF);
            }

            DrawDxfConnectorAndStiffenersDrawStiffeners(Dxf, ViewPositionsDXF);
        }

        /// <summary>
        /// DXF entry point. Members must come first, because the connector and stiffener drawers
        /// need their view positions.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF ViewPositionsDXF;

            DrawDxfMembers(Dxf, out ViewPositionsDXF);

            DrawDxfConnectorAndStiffeners(Dxf, ViewPositionsDXF);
        }

        /// <summary>
        /// Same rule as GetBeamSlopeAngleForDrawing: 0 for a beam-aligned plate, SlopeAngle
        /// otherwise.
        /// </summary>
        private double GetBeamSlopeAngleForBeamWelding()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return 0;
            }
            else
            {
                return SlopeAngle;
            }
        }

        /// <summary>
        /// The opposite beam is taken to be this beam, so its info is the beam drawing info.
        /// </summary>
        private RBeamIInfo GetOppositeBeamMemberInfo()
        {
            return GetBeamDrawingInfo();
        }

        /// <summary>
        /// Opposite connector info uses the same bolts, columns, hole type, plate size and spacing
        /// as this one. Its weld size is the mean of the two flange weld sizes.
        /// </summary>
        private RBeamToColumnConnectorInfo GetOppositeConnectorInfo()
        {
            RBeamToColumnConnectorInfo DrawingInfo;

            DrawingInfo = new RBeamToColumnConnectorInfo(m_boltsData.Bolts, MomentConnectorTypes.MomentEndPlate, ConnectionTypes.Bolted, m_boltsData.Ncol, m_plateData.HoleType,
                                                                  PlateThickness, GetPlateHeight(), GetPlateWidth(), SupportSpaH, GetOppositeConnectorInfoGetLeftConnectorWeldSize(), m_plateData.VertSlot);

            return DrawingInfo;
        }

        /// <summary>
        /// Uses the support-side length for every alignment, a bottom location, and equal corner
        /// clips.
        /// </summary>
        private RStiffenerTransverseInfo GetTransverseStiffenerInfo()
        {
            RRectangularFixedPlateInfo StiffenerInfo;
            RWeldInfo StiffenerWeldInfo;
            RStiffenerTransverseInfo TransverseStiffenerInfo;

            StiffenerInfo = new RRectangularFixedPlateInfo(GetSupportTransverseStiffenerLength(), m_transverseStiffener.Width, m_transverseStiffener.Thickness, m_transverseStiffener.Material);
            StiffenerWeldInfo = new RWeldInfo(m_transverseStiffener.WeldData.Weld, m_transverseStiffener.WeldData.WeldType, m_transverseStiffener.WeldData.WeldSize);
            TransverseStiffenerInfo = new RStiffenerTransverseInfo(StiffenerInfo, StiffenerWeldInfo, m_transverseStiffener.CornerClips, m_transverseStiffener.CornerClips, TransverseStiffenerLocation.Bottom, m_transverseStiffener.FullDepth);

            return TransverseStiffenerInfo;
        }

        /// <summary>
        /// Panel zone info without web stiffeners, with doublers on one side and bottom transverse
        /// stiffeners. RightArm is used for both arms.
        /// </summary>
        private RColumnPanelZoneInfo GetColumnPanelZoneInfo()
        {
            RColumnPanelZoneInfo ColumnPanelInfo;

            ColumnPanelInfo = new RColumnPanelZoneInfo(WebStiffenerType.None, WebDoublerLocation.OneSide, TransverseStiffenerLocation.Bottom
                , RightArm, RightArm, SlopeAngle, HasOppositeBeam, true, true);

            return ColumnPanelInfo;
        }

        /// <summary>
        /// Uses the beam initial depth in place of the section depth, followed by the top flange
        /// set and then the bottom flange set.
        /// </summary>
        private RSectionIDimensions GetBeamSectionDimensions()
        {
            return new RSectionIDimensions(BeamInitialDepth, BeamSectionTapered.tw, BeamSectionTapered.k1, BeamSectionTapered.bfTop, BeamSectionTapered.tfTop, BeamSectionTapered.kTop,
                BeamSectionTapered.bfBot, BeamSectionTapered.tfBot, BeamSectionTapered.kBot);
        }

        /// <summary>
        /// For a support whose flange position is TopFlange, the bottom flange set is passed first
        /// and the top set second.
        /// </summary>
        private RSectionIDimensions GetSupportSectionDimensions()
        {
            if (SupportFlangePosition == BuiltUpIFlangePosition.TopFlange)
            {
                return new RSectionIDimensions(SupportInitialDepth, SupportSectionTapered.tw, SupportSectionTapered.k1, SupportSectionTapered.bfBot, SupportSectionTapered.tfBot, SupportSectionTapered.kBot,
               SupportSectionTapered.bfTop, SupportSectionTapered.tfTop, SupportSectionTapered.kTop);
            }
            else
            {
                return new RSectionIDimensions(SupportInitialDepth, SupportSectionTapered.tw, SupportSectionTapered.k1, SupportSectionTapered.bfTop, SupportSectionTapered.tfTop, SupportSectionTapered.kTop,
             SupportSectionTapered.bfBot, SupportSectionTapered.tfBot, SupportSectionTapered.kBot);

            }
        }

        /// <summary>
        /// Draws the moment end plate with its connection plate in the plate frame.
        /// </summary>
        private void DrawConnector(Id3d d3d)
        {
            TMomentEndPlateConnectorDraw3D ConnectorDraw3D;

            ConnectorDraw3D = new TMomentEndPlateConnectorDraw3D(d3d, GetMomentEndPlateDrawingInfo());

            // The connection plate is attached before the frame is moved. The translation and the
            // Y-then-Z rotations apply only inside this pushed matrix.
            d3d.PushMatrix();

            ConnectorDraw3D.AssignConnectionPlate(GetConnectionPlateDrawingInfo());

            d3d.Translate(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity());

            d3d.RotateAboutY(GetPlateRotationAngleAboutY());
            d3d.RotateAboutZ(GetPlateRotationAngleAboutZ());

            ConnectorDraw3D.Draw();

            d3d.PopMatrix();
        }

        /// <summary>
        /// Only a vertical plate tilts the top stiffener by SlopeAngle. Horizontal and beam-aligned
        /// plates are already turned by the frame rotation.
        /// </summary>
        private double GetTopStiffenerInfoGetSlopeAngle()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    return SlopeAngle;

                case PlateDirection.Horizontal:
                    return 0;

                case PlateDirection.BeamAligned:
                    return 0;


                default:
                    return 0;
            }
        }

        /// <summary>
        /// Same rule for the opposite top stiffener. GetOppositeTopStiffenerInfo negates the
        /// result.
        /// </summary>
        private double GetOppositeTopStiffenerInfoGetSlopeAngle()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    return SlopeAngle;

                case PlateDirection.Horizontal:
                    return 0;

                case PlateDirection.BeamAligned:
                    return 0;


                default:
                    return 0;
            }
        }

        /// <summary>
        /// The bottom stiffener follows the bottom flange slope of the member carrying the plate:
        /// the support taper for a horizontal plate, the beam otherwise.
        /// </summary>
        private double GetBottomStiffenerInfoGetSlopeAngle()
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    var GetBeamDrawingResult = GetBeamDrawingInfo();
                    return GetBeamDrawingResult.SlopeAngleBottomFlange;

                case PlateDirection.Horizontal:
                    return GetSupportTaperedDrawingData().SlopeAngleBottomFlange;

                case PlateDirection.BeamAligned:
                    return GetBeamDrawingInfo().SlopeAngleBottomFlange;


                default:
                    return 0;
            }
        }

        /// <summary>
        /// Beam depth less the connection plate, shortened by the support's reach along the beam
        /// times tan slope. The result is projected by cos slope, then less the top flange and the
        /// slope reduction. Level case with depth 600, plate 20 and flange 20: 560.
        /// </summary>
        private double GetBeamTransverseStiffenerLengthGetFullDepthStiffenerLength()
        {
            double Length;

            double ExcessOfHeight, SupportDimAlongBeamAxis;

            Length = BeamInitialDepth - ConnectionPlateThickness;

            double SupportHalfProjectedDepth;

            SupportHalfProjectedDepth = GetSupportDrawingInfo().ConnectedThickness / 2 / MathEx.CosDeg(GetSupportTaperedDrawingData().SlopeAngleBottomFlange);

            SupportDimAlongBeamAxis = (GetMomentEndPlateDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder + SupportHalfProjectedDepth) * (MathEx.SinDeg(SlopeAngle) / MathEx.CosDeg(SlopeAngle));

            ExcessOfHeight = ((Length - SupportDimAlongBeamAxis) * MathEx.CosDeg(SlopeAngle)) - GetBeamDrawingInfo().tftop;

            return ExcessOfHeight - GetTranverseStiffenerLengthReductionDueSlopAngle();
        }

        /// <summary>
        /// Support depth less the loaded-face reduction, then less the same reduction again with an
        /// opposite beam, or less the unconnected flange otherwise. Depth 400, plate 20 and flange
        /// 15 give 365, or 360 with an opposite beam.
        /// </summary>
        private double GetSupportTransverseStiffenerLengthGetFullDepthStiffenerLength()
        {
            double Length;

            Length = SupportInitialDepth - GetSupportTransverseStiffenerLengthReduction();

            if (HasOppositeBeam)
            {
                Length -= GetSupportTransverseStiffenerLengthReduction();
            }
            else
            {
                Length -= GetSupportDrawingInfo().UnconnectedThickness;
            }

            return Length;
        }

        /// <summary>
        /// A beam-aligned plate lowers by edge distance · (1 - cos slope). For example, 60 at 10
        /// degrees gives about 0.9.
        /// </summary>
        private double GetSupportTransverseStiffenerVerticalEccentricityGetOffsetForBeamAlignedPlate()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return GetSupportTransverseStiffenerDistanceToPlateEdge() - GetSupportTransverseStiffenerDistanceToPlateEdge() * MathEx.CosDeg(SlopeAngle);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Both stiffeners share geometry and weld info and stand out (ConnectedWidth - tw) / 2
        /// from the support web. The last flag tells the two apart.
        /// </summary>
        private void Draw3DConnectorAndStiffenersDrawTransverseStiffener(Id3d d3d)
        {
            RStiffenerGeometry TransverseStiffenerInfo;
            TTransverseStiffenerDrawer3D StiffenerDraw3D;
            TTransverseStiffenerDrawer3D OppositeStiffenerDraw3D;

            TransverseStiffenerInfo = GetTransverseStiffenerGeometry(GetTransverseStiffenerInsertionPointX(), GetTransverseStiffenerInsertionPointY());
            
            StiffenerDraw3D = new TTransverseStiffenerDrawer3D(d3d, TransverseStiffenerInfo, GetTransverseWeldInfo(), 
                (SupportDesignInfo.ConnectedWidth - m_support.Section.tw) / 2, true);
            
            OppositeStiffenerDraw3D = new TTransverseStiffenerDrawer3D(d3d, TransverseStiffenerInfo, GetTransverseWeldInfo(), 
                (SupportDesignInfo.ConnectedWidth - m_support.Section.tw) / 2, false);

            d3d.PushMatrix();

            if (IsPlateHorizontal())
            {
                // A horizontal plate first moves to the beam-side position and turns 90 degrees
                // before the pair is spaced.
                d3d.Translate(GetTransverseStiffenerHorizontalEccentricity(), GetTransverseStiffenerVerticalEccentricity(), 0);
                d3d.RotateAboutZ(90);
            }
            // The opposite stiffener is placed at +separation/2.
            d3d.Translate(0, 0, GetStiffenerSeparation() / 2);
            OppositeStiffenerDraw3D.Draw();

            // Moving by -separation puts the other stiffener at -separation/2. A web of 10 gives
            // +5 and -5.
            d3d.Translate(0, 0, -GetStiffenerSeparation());
            StiffenerDraw3D.Draw();

            d3d.PopMatrix();
        }

        /// <summary>
        /// Projected depth for the flange stiffeners: support depth for a horizontal plate, the
        /// beam's projected depth otherwise.
        /// </summary>
        private double Draw3DConnectorAndStiffenersGetMemberProjectedDepth()
        {
            if (IsPlateHorizontal())
            {
                return SupportInitialDepth;
            }
            else
            {
                return GetBeamDrawingInfo().ProjectedDepth;
            }
        }

        /// <summary>
        /// Mirrored stiffener: opposite top info, zero plate thickness, Top location and gusset
        /// type.
        /// </summary>
        private void Draw3DConnectorAndStiffenersDrawOppositeFlangeStiffener(Id3d d3d)
        {
            RCroppedTriangleGeometryInfo TopStiffenerInfo, BottomStiffenerInfo;

            TBeamFlangeStiffenerDraw3D BeamStiffenerDraw3D;

            TopStiffenerInfo = GetOppositeTopStiffenerInfo();

            BottomStiffenerInfo = GetBottomStiffenerInfo();

            BeamStiffenerDraw3D = new TBeamFlangeStiffenerDraw3D(d3d, TopStiffenerInfo, BottomStiffenerInfo, Draw3DConnectorAndStiffenersGetMemberProjectedDepth(),
                0, BeamFlangeStiffenerLocation.Top, PlateTypes.Gusset);

            d3d.PushMatrix();

            d3d.Translate(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity());

            d3d.RotateAboutY(GetPlateRotationAngleAboutY());
            d3d.RotateAboutZ(GetPlateRotationAngleAboutZ());

            // The extra 180-degree turn about Y, after the plate rotations, mirrors this stiffener
            // onto the other side.
            d3d.RotateAboutY(180);

            BeamStiffenerDraw3D.Draw();

            d3d.PopMatrix();
        }

        /// <summary>
        /// The local PlateThickness hides the property and holds the combined thickness of both
        /// plates. The stiffeners are drawn in the plate frame.
        /// </summary>
        private void Draw3DConnectorAndStiffenersDrawFlangeStiffeners(Id3d d3d)
        {
            double PlateThickness;
            BeamFlangeStiffenerLocation StiffenersLocation;
            TBeamFlangeStiffenerDraw3D BeamStiffenerDraw3D;

            PlateThickness = this.PlateThickness + GetConnectionPlateThickness();

            StiffenersLocation = GetFlangeStiffenersLocation();

            RCroppedTriangleGeometryInfo TopStiffenerInfo = GetTopStiffenerInfo();
            RCroppedTriangleGeometryInfo BottomStiffenerInfo = GetBottomStiffenerInfo();

            BeamStiffenerDraw3D = new TBeamFlangeStiffenerDraw3D(d3d, TopStiffenerInfo, BottomStiffenerInfo, Draw3DConnectorAndStiffenersGetMemberProjectedDepth(), PlateThickness, StiffenersLocation, PlateTypes.Standard);

            d3d.PushMatrix();

            d3d.Translate(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity());

            d3d.RotateAboutY(GetPlateRotationAngleAboutY());
            d3d.RotateAboutZ(GetPlateRotationAngleAboutZ());

            BeamStiffenerDraw3D.Draw();

            d3d.PopMatrix();

            // Top-extended plates also get the mirrored stiffener.
            if (BEPlateType == ExtendedPlateConfiguration.ExtendedTop || BEPlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                Draw3DConnectorAndStiffenersDrawOppositeFlangeStiffener(d3d);
            }
        }

        /// <summary>
        /// The sine share of the slope reduction moves the horizontal-plate stiffener. Other
        /// alignments get 0.
        /// </summary>
        private double GetTransverseStiffenerHorizontalEccentricityGetOffsetReduction()
        {
            if (IsPlateHorizontal())
            {
                return GetTranverseStiffenerLengthReductionDueSlopAngle() * MathEx.SinDeg(SlopeAngle);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The cosine share applies to the vertical position, again only for a horizontal plate.
        /// </summary>
        private double GetTransverseStiffenerVerticalEccentricityGetOffsetReduction()
        {
            if (IsPlateHorizontal())
            {
                return GetTranverseStiffenerLengthReductionDueSlopAngle() * MathEx.CosDeg(SlopeAngle);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// For a vertical plate the top flange is measured at SlopeAngle. Other alignments use 0.
        /// </summary>
        private double GetRightArmGetForceAngle()
        {
            if (PlateAlignment == PlateDirection.Vertical)
            {
                return SlopeAngle;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Eccentricity comes from the plate stack. The length is the joint geometry's beam drawing
        /// length, which is the beam depth.
        /// </summary>
        private RDrawingBeamData GetJointMembersDataToDrawGetBeamDrawingData()
        {
            REccentricity BeamEccentricity;
            RDrawingBeamData BeamDrawingData;

            double BeamLength;

            double BeamSkewAngle;

            BeamEccentricity = new REccentricity(GetBeamHorizontalEccentricity(), GetBeamVerticalEccentricity(), 0);

            BeamLength = GetSupportBeamJointGeometry().BeamDrawingLength;

            BeamSkewAngle = GetBeamSkewAngle();

            BeamDrawingData = new RDrawingBeamData(GetBeamDrawingInfo().Section, BeamEccentricity, BeamLength, 0, SlopeAngle, BeamSkewAngle, false, 0, PlateAlignment, BeamFlangePosition);

            return BeamDrawingData;
        }

        /// <summary>
        /// Support drawing data with its eccentricities, drawing length, alignment and flange
        /// position.
        /// </summary>
        private RDrawingSupportData GetJointMembersDataToDrawGetSupportDrawingData()
        {
            REccentricity SupportEccentricity;
            RDrawingSupportData SupportDrawingData;

            double SupportHorizontalEccentricity;
            double SupportVerticalEccentricity;

            double SupportLength;

            SupportHorizontalEccentricity = GetSupportHorizontalEccentricityForDrawing();
            SupportVerticalEccentricity = GetSupportVerticalEccentricityForDrawing();

            SupportEccentricity = new REccentricity(SupportHorizontalEccentricity, SupportVerticalEccentricity, 0);

            SupportLength = GetSupportBeamJointGeometry().SupportDrawingLength;

            SupportDrawingData = new RDrawingSupportData(SupportSectionTapered, SupportEccentricity, SupportLength, 0, 0, PlateAlignment, SupportFlangePosition);

            return SupportDrawingData;
        }

        /// <summary>
        /// A beam-aligned plate takes tf as it is. Otherwise tf is measured vertically as tf / cos
        /// slope, for example 20 / 0.9848 ≈ 20.3 at 10 degrees.
        /// </summary>
        private double GetPanelLengthToBeamGetSlopedBeamTf()
        {
            if (PlateAlignment == PlateDirection.BeamAligned)
            {
                return BeamSectionTapered.tfTop;
            }
            else
            {
                return BeamSectionTapered.tfTop / MathEx.CosDeg(SlopeAngle);
            }
        }

        /// <summary>
        /// Alert group infos pass the row wrapper. The plain versions below pass its current value.
        /// </summary>
        private RBoltGroupInfoAlert GetBoltsInfoOuterTopBoltsAlert()
        {
            return new RBoltGroupInfoAlert(m_nrowOuterTop, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
        }

        /// <summary>
        /// GetBoltsInfo uses these plain groups for the drawing infos.
        /// </summary>
        private RBoltGroupInfo GetBoltsInfoOuterTopBolts()
        {
            return new RBoltGroupInfo(m_nrowOuterTop.Value, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
        }

        private RBoltGroupInfoAlert GetBoltsInfoInnerTopBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetInnerTopBoltRows(), m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoInnerTopBolts()
        {
            return new RBoltGroupInfo(GetInnerTopBoltRows().Value, m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange);
        }

        private RBoltGroupInfoAlert GetBoltsInfoInnerBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetInnerBottomBoltRows(), m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoInnerBottomBolts()
        {
            return new RBoltGroupInfo(GetInnerBottomBoltRows().Value, m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange);
        }

        private RBoltGroupInfoAlert GetBoltsInfoOuterBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(m_nrowOuterBottom, m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoOuterBottomBolts()
        {
            return new RBoltGroupInfo(m_nrowOuterBottom.Value, m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange);
        }

        /// <summary>
        /// The DXF connector takes the same plate offsets as the 3D path, plus the view positions
        /// from the members drawing.
        /// </summary>
        private void DrawDxfConnectorAndStiffenersDrawConnector(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            TMomentEndPlateConnectorDXF ConnectorDXF;

            ConnectorDXF = new TMomentEndPlateConnectorDXF(Dxf, GetMomentEndPlateDrawingInfo(), ViewPositionsDXF, GetPlateHorizontalEccentricity(),
                    GetPlateVerticalEccentricity(), 0, false, false, EndPlateDXFValiables.Default);

            // The DXF variable callback is assigned before any drawing.
            ConnectorDXF.OnDxfVariable = OnDxfVariable;

            ConnectorDXF.AssignConnectionPlate(GetConnectionPlateDrawingInfo(), ConnectionPlateThickness);

            ConnectorDXF.DrawDxf();
        }

        /// <summary>
        /// The DXF drawer receives the eccentricities directly, where the 3D path uses a matrix
        /// transform.
        /// </summary>
        private void DrawDxfConnectorAndStiffenersDrawStiffeners(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            RStiffenerGeometry TransverseStiffenerInfo;

            TransverseStiffenerInfo = GetTransverseStiffenerGeometry(GetTransverseStiffenerInsertionPointX(), GetTransverseStiffenerInsertionPointY());

            TStiffenerKneeDXF DxfDrawer;

            DxfDrawer = new TStiffenerKneeDXF(Dxf, TransverseStiffenerInfo, GetTransverseWeldInfo(), PlateAlignment, GetTransverseStiffenerHorizontalEccentricity(),
                GetTransverseStiffenerVerticalEccentricity(), ViewPositionsDXF);

            DxfDrawer.OnDxfVariable = OnDxfVariable;
            DxfDrawer.DrawDxf();
        }

        /// <summary>
        /// Same member choice as Draw3DConnectorAndStiffenersGetMemberProjectedDepth.
        /// </summary>
        private double DrawDxfConnectorAndStiffenersGetMemberProjectedDepth()
        {
            if (IsPlateHorizontal())
            {
                return SupportInitialDepth;
            }
            else
            {
                return GetBeamDrawingInfo().ProjectedDepth;
            }
        }

        /// <summary>
        /// The DXF mirror gets its offsets, slope and alignment through AssignRotation, and true as
        /// its last flag.
        /// </summary>
        private void DrawDxfConnectorAndStiffenersDrawOppositeFlangeStiffener(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            RCroppedTriangleGeometryInfo TopStiffenerInfo, BottomStiffenerInfo;
            TBeamFlangeStiffenerDXF BeamFlangeStiffenerDxf;

            TopStiffenerInfo = GetOppositeTopStiffenerInfo();
            BottomStiffenerInfo = GetBottomStiffenerInfo();

            BeamFlangeStiffenerDxf = new TBeamFlangeStiffenerDXF(Dxf, TopStiffenerInfo, BottomStiffenerInfo,
                DrawDxfConnectorAndStiffenersGetMemberProjectedDepth(), 0, BeamFlangeStiffenerLocation.Top, ViewPositionsDXF, OnDxfVariable, true);

            BeamFlangeStiffenerDxf.AssignRotation(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity(), SlopeAngle, PlateAlignment);

            BeamFlangeStiffenerDxf.DrawDxf();
        }

        /// <summary>
        /// Follows the 3D order: the standard stiffeners first, then a mirrored one for
        /// top-extended plates.
        /// </summary>
        private void DrawDxfConnectorAndStiffenersDrawFlangeStiffeners(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF)
        {
            double PlateThickness;
            BeamFlangeStiffenerLocation StiffenersLocation;

            TBeamFlangeStiffenerDXF BeamFlangeStiffenerDxf;

            RCroppedTriangleGeometryInfo TopStiffenerInfo = GetTopStiffenerInfo(), BottomStiffenerInfo = GetBottomStiffenerInfo();


            PlateThickness = this.PlateThickness + GetConnectionPlateThickness();

            StiffenersLocation = GetFlangeStiffenersLocation();

            BeamFlangeStiffenerDxf = new TBeamFlangeStiffenerDXF(Dxf, TopStiffenerInfo, BottomStiffenerInfo,
                DrawDxfConnectorAndStiffenersGetMemberProjectedDepth(), PlateThickness, StiffenersLocation, ViewPositionsDXF, OnDxfVariable, false);

            BeamFlangeStiffenerDxf.AssignRotation(GetPlateHorizontalEccentricity(), GetPlateVerticalEccentricity(), SlopeAngle, PlateAlignment);

            BeamFlangeStiffenerDxf.DrawDxf();

            if (m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedTop || m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                DrawDxfConnectorAndStiffenersDrawOppositeFlangeStiffener(Dxf, ViewPositionsDXF);
            }
        }

        /// <summary>
        /// Mean flange weld size, for example (8 + 6) / 2 = 7.
        /// </summary>
        private double GetOppositeConnectorInfoGetLeftConnectorWeldSize()
        {
            return (m_topFlangeWeldData.WeldSize + m_bottomFlangeWeldData.WeldSize) / 2;
        }

        #endregion RenderDxf
    }
}
