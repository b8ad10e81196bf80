/*
 * Public face of the joint: properties that forward to the private accessors or to the data
 * objects, plus read-only properties that build design, drawing and report info on every read.
 * Setters store values without checks. The exception is BEPlateType, which also resets the outer
 * bolt rows. Many properties, above all PlateAlignment, SlopeAngle and HasOppositeBeam, change the
 * results of almost every derived info.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.ColumnPanelZone;

namespace ConnectionDesignFramework.Joint
{
    public partial class MEPlateKneeJoint
    {
        /// <summary>
        /// The beam properties forward to m_beam or m_beamTaperedData through the private
        /// accessors.
        /// </summary>
        public MemberSectionType BeamType
        {
            get
            {
                return GetBeamType();
            }
            set
            {
                SetBeamType(value);
            }
        }

        public Section BeamSectionTapered
        {
            get
            {
                return GetBeamSectionTapered();
            }
            set
            {
                SetBeamSectionTapered(value);
            }
        }

        public double BeamInitialDepth
        {
            get
            {
                return GetBeamInitialDepth();
            }
            set
            {
                SetBeamInitialDepth(value);
            }
        }

        public double BeamFinalDepth
        {
            get
            {
                return GetBeamFinalDepth();
            }
            set
            {
                SetBeamFinalDepth(value);
            }
        }

        public double BeamLength
        {
            get
            {
                return GetBeamLength();
            }
            set
            {
                SetBeamLength(value);
            }
        }

        public Material BeamMaterial
        {
            get
            {
                return GetBeamMaterial();
            }
            set
            {
                SetBeamMaterial(value);
            }
        }

        /// <summary>
        /// Beam slope in degrees, as read by the MathEx degree functions. It drives nearly every
        /// offset and rotation, while BeamSlopeAngle reports 0 for beam-aligned plates.
        /// </summary>
        public double SlopeAngle
        {
            get
            {
                return GetBeamSlopeAngle();
            }
            set
            {
                SetBeamSlopeAngle(value);
            }
        }

        /// <summary>
        /// Weld type and weld setters write straight into the weld data objects. The D properties
        /// go through the private accessors.
        /// </summary>
        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get
            {
                return m_topFlangeWeldData.WeldType;
            }
            set
            {
                m_topFlangeWeldData.WeldType = value;
            }
        }

        public Weld BeamTopFlangeWeld
        {
            get
            {
                return m_topFlangeWeldData.Weld;
            }
            set
            {
                m_topFlangeWeldData.Weld = value;
            }
        }

        public int BeamTopFlangeWeldD
        {
            get
            {
                return GetBeamTopFlangeWeldD();
            }
            set
            {
                SetBeamTopFlangeWeldD(value);
            }
        }

        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get
            {
                return m_bottomFlangeWeldData.WeldType;
            }
            set
            {
                m_bottomFlangeWeldData.WeldType = value;
            }
        }

        public Weld BeamBottomFlangeWeld
        {
            get
            {
                return m_bottomFlangeWeldData.Weld;
            }
            set
            {
                m_bottomFlangeWeldData.Weld = value;
            }
        }

        public int BeamBottomFlangeWeldD
        {
            get
            {
                return GetBeamBottomFlangeWeldD();
            }
            set
            {
                SetBeamBottomFlangeWeldD(value);
            }
        }

        public Weld BeamWebWeld
        {
            get
            {
                return m_webWeldData.Weld;
            }
            set
            {
                m_webWeldData.Weld = value;
            }
        }

        public int BeamWebWeldD
        {
            get
            {
                return GetBeamWebWeldD();
            }
            set
            {
                SetBeamWebWeldD(value);
            }
        }

        /// <summary>
        /// The support properties forward to m_support or m_supportTaperedData.
        /// </summary>
        public Section SupportSectionTapered
        {
            get
            {
                return GetSupportSectionTapered();
            }
            set
            {
                SetSupportSectionTapered(value);
            }
        }

        public double SupportInitialDepth
        {
            get
            {
                return GetSupportInitialDepth();
            }
            set
            {
                SetSupportInitialDepth(value);
            }
        }

        public double SupportFinalDepth
        {
            get
            {
                return GetSupportFinalDepth();
            }
            set
            {
                SetSupportFinalDepth(value);
            }
        }

        public double SupportLength
        {
            get
            {
                return GetSupportLength();
            }
            set
            {
                SetSupportLength(value);
            }
        }

        public Material SupportMaterial
        {
            get
            {
                return GetSupportMaterial();
            }
            set
            {
                SetSupportMaterial(value);
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get
            {
                return GetSupportFlangePosition();
            }
            set
            {
                SetSupportFlangePosition(value);
            }
        }

        public JointType SupportPositionType
        {
            get
            {
                return GetSupportPositionType();
            }
            set
            {
                SetSupportPositionType(value);
            }
        }

        /// <summary>
        /// The same value as the plate's horizontal bolt spacing in m_boltsData, so changing one
        /// changes both.
        /// </summary>
        public double SupportSpaH
        {
            get
            {
                return GetSupportSpaH();
            }
            set
            {
                SetSupportSpaH(value);
            }
        }

        /// <summary>
        /// Support hole settings live in the connector data's SupportData, separate from
        /// PlateHoleType and PlateVertSlot.
        /// </summary>
        public HoleTypes SupportHoleType
        {
            get
            {
                return m_MEPlateConnectorData.SupportData.HoleType;
            }
            set
            {
                m_MEPlateConnectorData.SupportData.HoleType = value;
            }
        }

        public SlotDirection SupportVertSlot
        {
            get
            {
                return m_MEPlateConnectorData.SupportData.VertSlot;
            }
            set
            {
                m_MEPlateConnectorData.SupportData.VertSlot = value;
            }
        }

        /// <summary>
        /// The support bolts are the same bolt entry m_boltsData uses for the plate.
        /// </summary>
        public Bolt BoltsSupport
        {
            get
            {
                return GetBolts();
            }
            set
            {
                SetBolts(value);
            }
        }

        /// <summary>
        /// Even when this is true, FlangeStiffenersLocation reports None for a flush plate.
        /// </summary>
        public bool IncludeBeamStiffener
        {
            get
            {
                return m_includeBeamStiffener;
            }
            set
            {
                m_includeBeamStiffener = value;
            }
        }

        /// <summary>
        /// Thickness of every cropped triangle flange stiffener.
        /// </summary>
        public double BeamStiffenerThickness
        {
            get
            {
                return m_beamStiffenerThickness;
            }
            set
            {
                m_beamStiffenerThickness = value;
            }
        }

        /// <summary>
        /// Also enters the bolt length, the plate and support offsets, the stiffener lengths and
        /// the panel geometry.
        /// </summary>
        public double ConnectionPlateThickness
        {
            get
            {
                return GetConnectionPlateThickness();
            }
            set
            {
                SetConnectionPlateThickness(value);
            }
        }

        /// <summary>
        /// The gusset settings are kept in the top and bottom web gusset data objects.
        /// </summary>
        public bool IncludeInnerTopWebGussetPlate
        {
            get
            {
                return m_includeTopWebGussetPlate;
            }
            set
            {
                m_includeTopWebGussetPlate = value;
            }
        }

        public double InnerTopWebGussetPlateThickness
        {
            get
            {
                return m_topWebGussetPlate.Thickness;
            }
            set
            {
                m_topWebGussetPlate.Thickness = value;
            }
        }

        public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition
        {
            get
            {
                return m_topWebGussetPlate.Position;
            }
            set
            {
                m_topWebGussetPlate.Position = value;
            }
        }

        public double InnerTopWebGussetPlateDistance
        {
            get
            {
                return m_topWebGussetPlate.Distance;
            }
            set
            {
                m_topWebGussetPlate.Distance = value;
            }
        }

        public bool IncludeInnerBottomWebGussetPlate
        {
            get
            {
                return m_includeBottomWebGussetPlate;
            }
            set
            {
                m_includeBottomWebGussetPlate = value;
            }
        }

        public double InnerBottomWebGussetPlateThickness
        {
            get
            {
                return m_bottomWebGussetPlate.Thickness;
            }
            set
            {
                m_bottomWebGussetPlate.Thickness = value;
            }
        }

        public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition
        {
            get
            {
                return m_bottomWebGussetPlate.Position;
            }
            set
            {
                m_bottomWebGussetPlate.Position = value;
            }
        }

        public double InnerBottomWebGussetPlateDistance
        {
            get
            {
                return m_bottomWebGussetPlate.Distance;
            }
            set
            {
                m_bottomWebGussetPlate.Distance = value;
            }
        }

        /// <summary>
        /// Setting it also resets the outer bolt rows and the column count through SetBEPlateType.
        /// </summary>
        public ExtendedPlateConfiguration BEPlateType
        {
            get
            {
                return GetBEPlateType();
            }
            set
            {
                SetBEPlateType(value);
            }
        }

        /// <summary>
        /// Stored on the plate data and carried into the plate report.
        /// </summary>
        public MEPConnectionDesignType PlateBehaviour
        {
            get
            {
                return m_plateData.Behaviour;
            }
            set
            {
                m_plateData.Behaviour = value;
            }
        }

        /// <summary>
        /// Connector material. It supplies Fy and Fu and the plate material in the geometry and
        /// report infos.
        /// </summary>
        public Material Material
        {
            get
            {
                return m_MEPlateConnectorData.Material;
            }
            set
            {
                m_MEPlateConnectorData.Material = value;
            }
        }

        /// <summary>
        /// Selects which member carries the plate and how it is rotated in nearly every geometry
        /// method.
        /// </summary>
        public PlateDirection PlateAlignment
        {
            get
            {
                return GetPlateAlignment();
            }
            set
            {
                SetPlateAlignment(value);
            }
        }

        public HoleTypes PlateHoleType
        {
            get
            {
                return m_plateData.HoleType;
            }
            set
            {
                m_plateData.HoleType = value;
            }
        }

        public SlotDirection PlateVertSlot
        {
            get
            {
                return m_plateData.VertSlot;
            }
            set
            {
                m_plateData.VertSlot = value;
            }
        }

        /// <summary>
        /// The vertical edge distance feeds the plate extension heights and the flange stiffener
        /// heights.
        /// </summary>
        public double PlateLeV
        {
            get
            {
                return m_plateData.LeV;
            }
            set
            {
                m_plateData.LeV = value;
            }
        }

        /// <summary>
        /// Used for both the top and the bottom plate extension whenever that side is not extended.
        /// </summary>
        public double FlushExtensionDistance
        {
            get
            {
                return m_plateData.FlushExtension;
            }
            set
            {
                m_plateData.FlushExtension = value;
            }
        }

        public bool HasTransverseStiffeners
        {
            get
            {
                return m_includeTransverseStiffener;
            }
            set
            {
                m_includeTransverseStiffener = value;
            }
        }

        public Material TransverseStiffenersMaterial
        {
            get
            {
                return m_transverseStiffener.Material;
            }
            set
            {
                m_transverseStiffener.Material = value;
            }
        }

        public double TransverseStiffenersWidth
        {
            get
            {
                return m_transverseStiffener.Width;
            }
            set
            {
                m_transverseStiffener.Width = value;
            }
        }

        /// <summary>
        /// Used only when TransverseStiffenerFullDepth is false. Otherwise the length is computed
        /// from the member depths.
        /// </summary>
        public double TransverseStiffenersLength
        {
            get
            {
                return m_transverseStiffener.UserLength;
            }
            set
            {
                m_transverseStiffener.UserLength = value;
            }
        }

        public bool TransverseStiffenerFullDepth
        {
            get
            {
                return m_transverseStiffener.FullDepth;
            }
            set
            {
                m_transverseStiffener.FullDepth = value;
            }
        }

        /// <summary>
        /// One clip size is used for both corner clips.
        /// </summary>
        public double TransverseStiffenersCornerClips
        {
            get
            {
                return m_transverseStiffener.CornerClips;
            }
            set
            {
                m_transverseStiffener.CornerClips = value;
            }
        }

        public double TransverseStiffenersTp
        {
            get
            {
                return m_transverseStiffener.Thickness;
            }
            set
            {
                m_transverseStiffener.Thickness = value;
            }
        }

        public WeldTypeDraw TransverseStiffenerWeldType
        {
            get
            {
                return m_transverseStiffener.WeldData.WeldType;
            }
            set
            {
                m_transverseStiffener.WeldData.WeldType = value;
            }
        }

        public Weld TransverseStiffenersWeld
        {
            get
            {
                return m_transverseStiffener.WeldData.Weld;
            }
            set
            {
                m_transverseStiffener.WeldData.Weld = value;
            }
        }

        public int TransverseStiffenersWeldD
        {
            get
            {
                return GetTransverseStiffenerWeldD();
            }
            set
            {
                SetTransverseStiffenerWeldD(value);
            }
        }

        /// <summary>
        /// Symmetrical bolt distances are stored on the connector data, separate from the per-group
        /// distances in m_boltsData.
        /// </summary>
        public double BoltsBeamFlangeDistanceOutside
        {
            get
            {
                return m_MEPlateConnectorData.SymmetricalBoltDistanceOutside;
            }
            set
            {
                m_MEPlateConnectorData.SymmetricalBoltDistanceOutside = value;
            }
        }

        public double BoltsBeamFlangeDistanceInside
        {
            get
            {
                return m_MEPlateConnectorData.SymmetricalBoltDistanceInside;
            }
            set
            {
                m_MEPlateConnectorData.SymmetricalBoltDistanceInside = value;
            }
        }

        /// <summary>
        /// Horizontal edge distance, counted once on each side of the plate width.
        /// </summary>
        public double PlateLeH
        {
            get
            {
                return GetPlateLeH();
            }
            set
            {
                SetPlateLeH(value);
            }
        }

        public double PlateThickness
        {
            get
            {
                return GetPlateThickness();
            }
            set
            {
                SetPlateThickness(value);
            }
        }

        /// <summary>
        /// The normal and flushed inner counters are kept side by side. GetInnerTopBoltRows and
        /// GetInnerBottomBoltRows pick one according to BEPlateType.
        /// </summary>
        public int InnerTopBoltRow
        {
            get
            {
                return GetInnerTopBoltRow();
            }
            set
            {
                SetInnerTopBoltRow(value);
            }
        }

        public int InnerTopBoltRowFlushed
        {
            get
            {
                return GetInnerTopBoltRowFlushed();
            }
            set
            {
                SetInnerTopBoltRowFlushed(value);
            }
        }

        public int InnerBottomBoltRow
        {
            get
            {
                return GetInnerBottomBoltRow();
            }
            set
            {
                SetInnerBottomBoltRow(value);
            }
        }

        public int InnerBottomBoltRowFlushed
        {
            get
            {
                return GetInnerBottomBoltRowFlushed();
            }
            set
            {
                SetInnerBottomBoltRowFlushed(value);
            }
        }

        /// <summary>
        /// The outer distances also set the plate extension heights and the flange stiffener
        /// heights.
        /// </summary>
        public double OuterTopBoltBeamFlangeDistance
        {
            get
            {
                return GetOuterTopBoltBeamFlangeDistance();
            }
            set
            {
                SetOuterTopBoltBeamFlangeDistance(value);
            }
        }

        public double InnerTopBoltBeamFlangeDistance
        {
            get
            {
                return GetInnerTopBoltBeamFlangeDistance();
            }
            set
            {
                SetInnerTopBoltBeamFlangeDistance(value);
            }
        }

        public double InnerTopBoltSpaV
        {
            get
            {
                return GetInnerTopBoltSpaV();
            }
            set
            {
                SetInnerTopBoltSpaV(value);
            }
        }

        public double InnerBottomBoltBeamFlangeDistance
        {
            get
            {
                return GetInnerBottomBoltBeamFlangeDistance();
            }
            set
            {
                SetInnerBottomBoltBeamFlangeDistance(value);
            }
        }

        public double InnerBottomBoltSpaV
        {
            get
            {
                return GetInnerBottomBoltSpaV();
            }
            set
            {
                SetInnerBottomBoltSpaV(value);
            }
        }

        public double OuterBottomBeamFlangeDistance
        {
            get
            {
                return GetOuterBottomBeamFlangeDistance();
            }
            set
            {
                SetOuterBottomBeamFlangeDistance(value);
            }
        }

        /// <summary>
        /// The read-only info properties below build a new object on every read.
        /// </summary>
        public RSupportBoltedDesignInfo SupportBoltedDesignInfo
        {
            get
            {
                return GetSupportBoltedDesignInfo();
            }
        }

        public RBeamIInfo BeamDesignInfo
        {
            get
            {
                return GetBeamDesignInfo();
            }
        }

        public REndPlateInfo PlateGeometryInfo
        {
            get
            {
                return GetPlateGeometryInfo();
            }
        }

        /// <summary>
        /// Carries the row and spacing wrappers rather than plain values.
        /// </summary>
        public RBoltsISectionInfo BoltsInfoAlert
        {
            get
            {
                return GetBoltsInfoAlert();
            }
        }

        /// <summary>
        /// Computed from IncludeBeamStiffener and BEPlateType on each read.
        /// </summary>
        public BeamFlangeStiffenerLocation FlangeStiffenersLocation
        {
            get
            {
                return GetFlangeStiffenersLocation();
            }
        }

        public RCroppedTriangleGeometryInfo TopStiffenerInfo
        {
            get
            {
                return GetTopStiffenerInfo();
            }
        }

        public RCroppedTriangleGeometryInfo BottomStiffenerInfo
        {
            get
            {
                return GetBottomStiffenerInfo();
            }
        }

        /// <summary>
        /// Returns the stiffener data object held in the field, without building an info.
        /// </summary>
        public RStiffenerPlateForKneeData TransverseStiffener
        {
            get
            {
                return m_transverseStiffener;
            }
        }

        /// <summary>
        /// Horizontal spacing plus twice PlateLeH.
        /// </summary>
        public double PlateWidth
        {
            get
            {
                return GetPlateWidth();
            }
        }

        public RSupportInfo SupportDesignInfo
        {
            get
            {
                return GetSupportDesignInfo();
            }
        }

        /// <summary>
        /// The opposite beam info is this beam's drawing info.
        /// </summary>
        public RBeamIInfo OppositeBeamMemberInfo
        {
            get
            {
                return GetOppositeBeamMemberInfo();
            }
        }

        public RBeamToColumnConnectorInfo OppositeConnectorInfo
        {
            get
            {
                return GetOppositeConnectorInfo();
            }
        }

        public double BeamSkewAngle
        {
            get
            {
                return GetBeamSkewAngle();
            }
        }

        /// <summary>
        /// Built with the support-side stiffener length for every alignment.
        /// </summary>
        public RStiffenerTransverseInfo TransverseStiffenerInfo
        {
            get
            {
                return GetTransverseStiffenerInfo();
            }
        }

        public RColumnPanelZoneInfo ColumnPanelZoneInfo
        {
            get
            {
                return GetColumnPanelZoneInfo();
            }
        }

        /// <summary>
        /// Lever arm between the flange mid-planes, recomputed on each read.
        /// </summary>
        public double RightArm
        {
            get
            {
                return GetRightArm();
            }
        }

        public bool IsColumnEnd
        {
            get
            {
                return m_isColumnEnd;
            }
            set
            {
                m_isColumnEnd = value;
            }
        }

        /// <summary>
        /// Affects the support taper alignment, the stiffener and panel lengths, the drawing
        /// limits, and whether opposite beam taper data is drawn.
        /// </summary>
        public bool HasOppositeBeam
        {
            get
            {
                return m_hasOppositeBeam;
            }
            set
            {
                m_hasOppositeBeam = value;
            }
        }

        /// <summary>
        /// A beam-aligned plate gives 0 here because the plate itself follows the beam. Vertical
        /// and horizontal plates give SlopeAngle.
        /// </summary>
        public double BeamSlopeAngle
        {
            get
            {
                switch (PlateAlignment)
                {
                    case PlateDirection.Vertical:
                    case PlateDirection.Horizontal:
                        return SlopeAngle;

                    case PlateDirection.BeamAligned:
                        return 0;

                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Fy and Fu come from the connector material.
        /// </summary>
        public double Fy
        {
            get
            {
                return m_MEPlateConnectorData.Material.Fy;
            }
        }

        public double Fu
        {
            get
            {
                return m_MEPlateConnectorData.Material.Fu;
            }
        }

        /// <summary>
        /// Built from the length, width and thickness of a freshly created transverse stiffener
        /// info.
        /// </summary>
        public string TransStiffenerDescription
        {
            get
            {
                RRectangularFixedPlateInfo BasicPlateInfo;

                BasicPlateInfo = GetTransverseStiffenerInfo().BasicPlateInfo;

                return PlateTools.BuildPlateDescription(BasicPlateInfo.Length, BasicPlateInfo.Width, BasicPlateInfo.Thickness);
            }
        }

        public double TransStiffenerLength
        {
            get
            {
                return GetTransverseStiffenerInfo().BasicPlateInfo.Length;
            }
        }

        /// <summary>
        /// This joint always reports an empty design tag.
        /// </summary>
        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Flange position used when the beam section infos are built.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get
            {
                return m_beamFlangePosition;
            }
            set
            {
                m_beamFlangePosition = value;
            }
        }
    }
}
