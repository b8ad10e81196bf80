using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.DataReport;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;
using System.Collections;
using System.Collections.Generic;
using System;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Derives from SteelFrameJoint and overrides UpdateData, AssignConnectionElementList,
    /// Drawing3DLimits and DesignTag. Render3D and RenderDxf are exposed through the rendering
    /// attributes.
    /// </summary>
    public class BEPlateBeamSpliceJoint : SteelFrameJoint
    {
        #region Fields

        #region OptimizableValues

        /// <summary>
        /// Represents a counter of OptimizableValues
        /// </summary>
        private const int ID_PLATE_THICKNESS = 0;
        /// <summary>
        /// The constructor hands each ID, together with POnChangeOptimizableValue, to exactly one
        /// TValueAlert so that a change can be traced to its value. The IDs run from 0 to 16
        /// without gaps.
        /// </summary>
        private const int ID_BEAM_TOP_FLANGE_WELDSIZE = 1;
        private const int ID_BEAM_BOTTOM_FLANGE_WELDSIZE = 2;
        private const int ID_BEAM_WEB_WELDSIZE = 3;
        private const int ID_HAUNCH_FLANGE_WELDSIZE = 4;
        private const int ID_HAUNCH_TO_BEAM_WELDSIZE = 5;
        private const int ID_BOLTS_NROW_OUTER_TOP = 6;
        private const int ID_BOLTS_NROW_OUTER_BOTTOM = 7;
        private const int ID_BOLTS_NROW_INNER_TOP = 8;
        private const int ID_BOLTS_NROW_INNER_TOP_FLUSHED = 9;
        private const int ID_BOLTS_NROW_INNER_BOTTOM = 10;
        private const int ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED = 11;
        private const int ID_BOLTS_NROW_INNER_HAUNCH = 12;
        private const int ID_BOLTS_NROW_OUTER_HAUNCH = 13;
        private const int ID_BOLTS_HORIZONTAL_SPA = 14;
        private const int ID_BOLTS_LEH = 15;
        private const int ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED = 16;

        #endregion

        #region Beam
        
        /// <summary>
        /// The right beam is the one read for slope, type, section and material. When members are
        /// symmetrical, most left-side results are also drawn from it.
        /// </summary>
        private RBeamMemberData m_leftBeam;
        private RBeamMemberData m_rightBeam;
        /// <summary>
        /// Set through IsApex. Either this flag or BS behaviour makes HasSymmetricalMembers true,
        /// which mirrors the right beam onto the left.
        /// </summary>
        private bool m_isApex;
        /// <summary>
        /// Depths, length and section are used only when a beam type is Tapered. For Prismatic or
        /// Haunched types, the taper drawing data is rebuilt from the section depth instead.
        /// </summary>
        private RTaperedMemberData m_beamTaperedRight;
        private RTaperedMemberData m_beamTaperedLeft;
        /// <summary>
        /// Haunch geometry is read only when the beam type is Haunched. Any other type falls back
        /// to m_miniHaunchData through ConsideredHaunchSection and the effective depth and length
        /// getters.
        /// </summary>
        private RHaunchMemberData m_beamHaunchedRight;
        private RHaunchMemberData m_beamHaunchedLeft;
        /// <summary>
        /// The include flags only request a gusset. GetIncludeTopWebGussetPlate and
        /// GetIncludeBottomWebGussetPlate also require a non-extended plate side and more than one
        /// flushed inner row before anything is drawn.
        /// </summary>
        private bool m_includeTopWebGussetPlate;
        public RWebGussetPlateData m_topWebGussetPlate;
        private bool m_includeBottomWebGussetPlate;
        public RWebGussetPlateData m_bottomWebGussetPlate;
        /// <summary>
        /// Gates the flange stiffeners. When set, GetBeamFlangeStiffenersLocation chooses the
        /// flanges from BEPlateType and the haunch state, and every stiffener triangle uses
        /// m_beamStiffenerThickness.
        /// </summary>
        private bool m_includeBeamStiffener;
        private double m_beamStiffenerThickness;
        /// <summary>
        /// The flag is shared by both sides, and so is the single m_miniHaunchData that supplies
        /// the mini haunch depth, length and section for the right and the left beam.
        /// </summary>
        private bool m_includeMiniHaunch;
        private RHaunchMemberData m_miniHaunchData;

        /// <summary>
        /// The slope is read from the right beam only, while the setter writes both beams so they
        /// stay equal. A direct write to one beam's SlopeAngle would bypass that.
        /// </summary>
        private double GetSlopeAngle() => m_rightBeam.SlopeAngle;
        private void SetSlopeAngle(double Value) { m_rightBeam.SlopeAngle = Value; m_leftBeam.SlopeAngle = Value; }
        /// <summary>
        /// Unprefixed getters read the right beam and its taper and haunch data, and Left-prefixed
        /// getters read the left. Code that must honour symmetry uses GetLeftBeamTypeConverted
        /// rather than GetLeftBeamType.
        /// </summary>
        private MemberSectionType GetBeamType() => m_rightBeam.MemberType;
        private Material GetBeamMaterial() => m_rightBeam.Material;
        private Section GetBeamSection() => m_rightBeam.Section;
        private double GetBeamFinalDepth() => m_beamTaperedRight.FinalDepth;
        private double GetBeamInitialDepth() => m_beamTaperedRight.InitialDepth;
        private double GetBeamLength() => m_beamTaperedRight.Length;
        private Section GetBeamSectionTapered() => m_beamTaperedRight.Section;
        private double GetHaunchFinalDepth() => m_beamHaunchedRight.FinalDepth;
        private double GetHaunchInitialDepth() => m_beamHaunchedRight.InitialDepth;
        private double GetHaunchLength() => m_beamHaunchedRight.Length;
        private Section GetHaunchSection() => m_beamHaunchedRight.Section;
        private MemberSectionType GetLeftBeamType() => m_leftBeam.MemberType;
        private Material GetLeftBeamMaterial() => m_leftBeam.Material;
        private Section GetLeftBeamSection() => m_leftBeam.Section;
        private double GetLeftBeamFinalDepth() => m_beamTaperedLeft.FinalDepth;
        private double GetLeftBeamInitialDepth() => m_beamTaperedLeft.InitialDepth;
        private double GetLeftBeamLength() => m_beamTaperedLeft.Length;
        private Section GetLeftBeamSectionTapered() => m_beamTaperedLeft.Section;
        private double GetLeftHaunchFinalDepth() => m_beamHaunchedLeft.FinalDepth;
        private double GetLeftHaunchInitialDepth() => m_beamHaunchedLeft.InitialDepth;
        private double GetLeftHaunchLength() => m_beamHaunchedLeft.Length;
        private Section GetLeftHaunchSection() => m_beamHaunchedLeft.Section;
        /// <summary>
        /// Both sides reach these through GetHaunchDepthOnBeam, GetHaunchLengthOnBeam,
        /// ConsideredHaunchSection and their left counterparts whenever the beam type is not
        /// Haunched.
        /// </summary>
        private double GetMiniHaunchInitialDepth() => m_miniHaunchData.InitialDepth;
        private double GetMiniHaunchLength() => m_miniHaunchData.Length;
        private Section GetMiniHaunchSection() => m_miniHaunchData.Section;
        private void SetMiniHaunchInitialDepth(double Value) => m_miniHaunchData.InitialDepth = Value;
        private void SetMiniHaunchLength(double Value) => m_miniHaunchData.Length = Value;
        private void SetMiniHaunchSection(Section Value) => m_miniHaunchData.Section = Value;
        private void SetBeamType(MemberSectionType Value) => m_rightBeam.MemberType = Value;
        private void SetBeamMaterial(Material Value) => m_rightBeam.Material = Value;
        private void SetBeamSection(Section Value) => m_rightBeam.Section = Value;
        private void SetBeamFinalDepth(double Value) => m_beamTaperedRight.FinalDepth = Value;
        private void SetBeamInitialDepth(double Value) => m_beamTaperedRight.InitialDepth = Value;
        private void SetBeamLength(double Value) => m_beamTaperedRight.Length = Value;
        private void SetBeamSectionTapered(Section Value) => m_beamTaperedRight.Section = Value;
        private void SetHaunchSection(Section Value) => m_beamHaunchedRight.Section = Value;
        private void SetHaunchFinalDepth(double Value) => m_beamHaunchedRight.FinalDepth = Value;

        private void SetHaunchInitialDepth(double Value) => m_beamHaunchedRight.InitialDepth = Value;

        private void SetHaunchLength(double Value) => m_beamHaunchedRight.Length = Value;
        private void SetLeftBeamType(MemberSectionType Value) => m_leftBeam.MemberType = Value;
        private void SetLeftBeamMaterial(Material Value) => m_leftBeam.Material = Value;
        private void SetLeftBeamSection(Section Value) => m_leftBeam.Section = Value;
        private void SetLeftBeamFinalDepth(double Value) => m_beamTaperedLeft.FinalDepth = Value;

        private void SetLeftBeamInitialDepth(double Value) => m_beamTaperedLeft.InitialDepth = Value;
        private void SetLeftBeamLength(double Value) => m_beamTaperedLeft.Length = Value;
        private void SetLeftBeamSectionTapered(Section Value) => m_beamTaperedLeft.Section = Value;
        private void SetLeftHaunchSection(Section Value) => m_beamHaunchedLeft.Section = Value;
        private void SetLeftHaunchFinalDepth(double Value) => m_beamHaunchedLeft.FinalDepth = Value;
        private void SetLeftHaunchInitialDepth(double Value) => m_beamHaunchedLeft.InitialDepth = Value;
        private void SetLeftHaunchLength(double Value) => m_beamHaunchedLeft.Length = Value;

        #endregion

        #region Plate
        /// <summary>
        /// Optimizable plate values. The alert objects themselves go to the plate design info
        /// through RRectangularPlateInfo and RBoltHolesOptimizableInfo, while the geometry uses
        /// their Value through PlateThickness and PlateLeH.
        /// </summary>
        private readonly TValueAlertDbl m_plateThickness;
        private readonly TValueAlertDbl m_plateLeH;

        /// <summary>
        /// BEPType decides the plate extensions and the outer bolt rows. Behaviour switches on BS
        /// handling (symmetry, flange bolt eccentricity, DXF dimension offset) and AISC_DG16
        /// handling (flushed inner row counters).
        /// </summary>
        public RMomentEndPlateData m_plateData;

        private double GetPlateThickness() => m_plateThickness.Value;
        private void SetPlateThickness(double Value) => m_plateThickness.Value = Value;
        private double GetPlateLeH() => m_plateLeH.Value;
        private void SetPlateLeH(double Value) => m_plateLeH.Value = Value;
        #endregion
        #region Bolts
        /// <summary>
        /// Flushed sides have separate counters. GetNrowInnerTop, GetNrowInnerBottom and
        /// GetNrowInnerHaunch return the flushed counter only under AISC_DG16 behaviour with the
        /// matching side not extended.
        /// </summary>
        private readonly TValueAlertInt m_nrowOuterTop;
        private readonly TValueAlertInt m_nrowOuterBottom;
        private readonly TValueAlertInt m_nrowInnerTop;
        private readonly TValueAlertInt m_nrowInnerBottom;
        private readonly TValueAlertInt m_nrowInnerTopFlushed;
        private readonly TValueAlertInt m_nrowInnerBottomFlushed;
        private readonly TValueAlertInt m_nrowHaunchInner;
        private readonly TValueAlertInt m_nrowHaunchInnerFlushed;
        private readonly TValueAlertInt m_nrowHaunchOuter;
        /// <summary>
        /// Built in the constructor from the row counters and m_boltsSpaH. All spacings, distances
        /// to flange and outer row counts used by the plate and stiffener geometry are read from
        /// it.
        /// </summary>
        private RBoltGroupCollectionDataAlert m_boltsData;
        private readonly TValueAlertDbl m_boltsSpaH;

        private Bolt GetBoltsSupport() => m_boltsData.Bolts;
        private double GetInnerBottomBoltBeamFlangeDistance() => m_boltsData.InnerBottomDistToFlange;
        private int GetInnerBottomBoltRow() => m_boltsData.InnerBottomNrow;
        private int GetInnerBottomBoltRowFlushed() => m_boltsData.InnerBottomFlushedNrow;
        private double GetInnerBottomBoltSpaV() => m_boltsData.InnerBottomSpaV;
        private double GetInnerTopBoltBeamFlangeDistance() => m_boltsData.InnerTopDistToFlange;
        private int GetInnerTopBoltRow() => m_boltsData.InnerTopNrow;
        private int GetInnerTopBoltRowFlushed() => m_boltsData.InnerTopFlushedNrow;
        private double GetInnerTopBoltSpaV() => m_boltsData.InnerTopSpaV;
        private double GetOuterBottomBeamFlangeDistance() => m_boltsData.OuterBottomDistToFlange;
        private double GetOuterTopBoltBeamFlangeDistance() => m_boltsData.OuterTopDistToFlange;
        /// <summary>
        /// HorizontalSpacing feeds the plate width, the support info and the web gusset width. Ncol
        /// is only stored and read through SupportNcol.
        /// </summary>
        private int GetSupportNcol() => m_boltsData.Ncol;
        private double GetSupportSpaH() => m_boltsData.HorizontalSpacing;
        private void SetBoltsSupport(Bolt Value) => m_boltsData.Bolts = Value;
        private void SetInnerBottomBoltBeamFlangeDistance(double Value) => m_boltsData.InnerBottomDistToFlange = Value;
        private void SetInnerBottomBoltRow(int Value) => m_boltsData.InnerBottomNrow = Value;
        private void SetInnerBottomBoltRowFlushed(int Value) => m_boltsData.InnerBottomFlushedNrow = Value;
        private void SetInnerBottomBoltSpaV(double Value) => m_boltsData.InnerBottomSpaV = Value;
        private void SetInnerTopBoltBeamFlangeDistance(double Value) => m_boltsData.InnerTopDistToFlange = Value;
        private void SetInnerTopBoltRow(int Value) => m_boltsData.InnerTopNrow = Value;
        private void SetInnerTopBoltRowFlushed(int Value) => m_boltsData.InnerTopFlushedNrow = Value;
        private void SetInnerTopBoltSpaV(double Value) => m_boltsData.InnerTopSpaV = Value;
        private void SetOuterBottomBeamFlangeDistance(double Value) => m_boltsData.OuterBottomDistToFlange = Value;
        private void SetOuterTopBoltBeamFlangeDistance(double Value) => m_boltsData.OuterTopDistToFlange = Value;
        private void SetSupportNcol(int Value) => m_boltsData.Ncol = Value;
        private void SetSupportSpaH(double Value) => m_boltsData.HorizontalSpacing = Value;


        #endregion

        #region Weld
        /// <summary>
        /// Each weld data object wraps the size alert created for it in the constructor. The web
        /// weld and the haunch-to-beam weld are fixed to fillet there, while the flange weld types
        /// stay settable.
        /// </summary>
        private RWeldDataAlert m_topFlangeWeldData;
        private TValueAlertDbl m_topFlangeWeldSize;
        private RWeldDataAlert m_webWeldData;
        private TValueAlertDbl m_webWeldSize;
        private RWeldDataAlert m_bottomFlangeWeldData;
        private TValueAlertDbl m_bottomFlangeWeldSize;
        private RWeldDataAlert m_haunchFlangeWeldData;
        private TValueAlertDbl m_haunchFlangeWeldSize;
        private RWeldDataAlert m_haunchWebToBeamWeldData;
        private TValueAlertDbl m_haunchWebToBeamWeldSize;
        private double GetBeamBottomFlangeWeldSize() => m_bottomFlangeWeldData.WeldSize;
        private int GetBeamBottomFlangeWeldD() => m_bottomFlangeWeldData.WeldD;
        private double GetBeamTopFlangeWeldSize() => m_topFlangeWeldData.WeldSize;
        private int GetBeamTopFlangeWeldD() => m_topFlangeWeldData.WeldD;
        private double GetBeamWebWeldSize() => m_webWeldData.WeldSize;
        private int GetBeamWebWeldD() => m_webWeldData.WeldD;
        private void SetBeamBottomFlangeWeldSize(double Value) => m_bottomFlangeWeldData.WeldSize = Value;
        private void SetBeamBottomFlangeWeldD(int Value) => m_bottomFlangeWeldData.WeldD = Value;
        private void SetBeamTopFlangeWeldSize(double Value) => m_topFlangeWeldData.WeldSize = Value;
        private void SetBeamTopFlangeWeldD(int Value) => m_topFlangeWeldData.WeldD = Value;
        private void SetBeamWebWeldSize(double Value) => m_webWeldData.WeldSize = Value;
        private void SetBeamWebWeldD(int Value) => m_webWeldData.WeldD = Value;
        /// <summary>
        /// The haunch bolt accessors sit among the weld members but, like the bolt accessors above,
        /// they read and write m_boltsData.
        /// </summary>
        private double GetOuterHaunchBoltBeamFlangeDistance() => m_boltsData.OuterHaunchDistToFlange;
        private double GetInnerHaunchBoltBeamFlangeDistance() => m_boltsData.InnerHaunchDistToFlange;
        private int GetInnerHaunchBoltRow() => m_boltsData.InnerHaunchNrow;
        private int GetInnerHaunchBoltRowFlushed() => m_boltsData.InnerHaunchFlushedNrow;
        private double GetInnerHaunchBoltSpaV() => m_boltsData.InnerHaunchSpaV;
        private double GetHaunchFlangeWeldSize() => m_haunchFlangeWeldData.WeldSize;
        private double GetHaunchToBeamWeldSize() => m_haunchWebToBeamWeldData.WeldSize;
        private int GetHaunchFlangeWeldD() => m_haunchFlangeWeldData.WeldD;
        private int GetHaunchToBeamWeldD() => m_haunchWebToBeamWeldData.WeldD;
        private void SetOuterHaunchBoltBeamFlangeDistance(double Value) => m_boltsData.OuterHaunchDistToFlange = Value;
        private void SetInnerHaunchBoltBeamFlangeDistance(double Value) => m_boltsData.InnerHaunchDistToFlange = Value;
        private void SetInnerHaunchBoltRow(int Value) => m_boltsData.InnerHaunchNrow = Value;
        private void SetInnerHaunchBoltRowFlushed(int Value) => m_boltsData.InnerHaunchFlushedNrow = Value;
        private void SetInnerHaunchBoltSpaV(double Value) => m_boltsData.InnerHaunchSpaV = Value;
        private void SetHaunchFlangeWeldSize(double Value) => m_haunchFlangeWeldData.WeldSize = Value;
        private void SetHaunchFlangeWeldD(int Value) => m_haunchFlangeWeldData.WeldD = Value;
        private void SetHaunchToBeamWeldSize(double Value) => m_haunchWebToBeamWeldData.WeldSize = Value;
        private void SetHaunchToBeamWeldD(int Value) => m_haunchWebToBeamWeldData.WeldD = Value;
        #endregion

        /// <summary>
        /// The flange positions are passed to SectionIInfo for each beam's section, and to the
        /// drawing data and section dimensions of the matching side.
        /// </summary>
        private BuiltUpIFlangePosition m_rightBeamFlangePosition;

        private BuiltUpIFlangePosition m_leftBeamFlangePosition;
        public BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get { return m_rightBeamFlangePosition; }
            set
            {
                m_rightBeamFlangePosition = value;
            }
        }

        public BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get { return m_leftBeamFlangePosition; }
            set
            {
                m_leftBeamFlangePosition = value;
            }
        }

        #endregion

        #region Private methods

        #region Properties and Methods
        /// <summary>
        /// True for a Haunched right beam, or for a Prismatic one carrying the mini haunch. A
        /// Tapered beam never counts as haunched here, even with the flag set.
        /// </summary>
        public bool IsHaunched()
        {
            return (BeamType == MemberSectionType.Haunched) || ((BeamType == MemberSectionType.Prismatic) && m_includeMiniHaunch);
        }

        /// <summary>
        /// Uses the converted left type, so for symmetrical members this gives the same answer as
        /// IsHaunched.
        /// </summary>
        public bool IsLeftHaunched()
        {
            return (GetLeftBeamTypeConverted() == MemberSectionType.Haunched) || ((GetLeftBeamTypeConverted() == MemberSectionType.Prismatic) && m_includeMiniHaunch);
        }

        /// <summary>
        /// Follows the converted type, so a symmetrical joint is left-tapered exactly when the
        /// right beam is tapered.
        /// </summary>
        private bool IsLeftTapered() => GetLeftBeamTypeConverted() == MemberSectionType.Tapered;

        private bool IsTapered() => BeamType == MemberSectionType.Tapered;

        /// <summary>
        /// Tapered beams take their section from the taper data and other beams from BeamSection.
        /// The result feeds the prismatic drawing data used for the members and for the 3D limits.
        /// </summary>
        private Section GetBeamSectionInfo()
        {
            if (IsTapered()) return m_beamTaperedRight.Section;
            return BeamSection;
        }

        private Section GetLeftBeamSectionInfo()
        {
            if (IsLeftTapered()) return m_beamTaperedLeft.Section;
            return LeftBeamSection;
        }

        /// <summary>
        /// Returns half the d of the left beam for Location 1 and half the d of the right beam for
        /// Location 2. Any other location returns 0.
        /// </summary>
        private double GetLeftBeamTopAlignmentToRightBeam(int Location)
        {
            double lLeftTopFlangeAlignment = 0.0;
            if (Location == 1)
            {
                RBeamIInfo lLeftBeamGrap = GetLeftBeamInfo();
                lLeftTopFlangeAlignment = lLeftBeamGrap.d / 2.0;
            }
            if (Location == 2) lLeftTopFlangeAlignment = GetRightBeamInfo().d / 2.0;
            return lLeftTopFlangeAlignment;
        }

        /// <summary>
        /// The half-depth difference, left minus right. For example, left d 500 and right d 400
        /// give 250 − 200 = 50. It shifts the left connector, the left stiffeners and the left
        /// haunch vertically, and its negative double becomes the left weld eccentricity.
        /// </summary>
        private double GetAlignmentDifferencesBetweenBothBeams()
        {
            return GetLeftBeamTopAlignmentToRightBeam(1) - GetLeftBeamTopAlignmentToRightBeam(2);
        }

        /// <summary>
        /// Symmetrical joints draw both sides from right-beam data. Otherwise each side uses its
        /// own section, taper and haunch.
        /// </summary>
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
        {
            if (HasSymmetricalMembers())
            {
                return GetJointMembersDataToDrawSymmetricalMembers();
            }
            return GetJointMembersDataToDrawRegularMembers();
        }

        /// <summary>
        /// The eccentricity has horizontal component 0, the vertical value from
        /// GetBeamVerticalEccentricity, and the plate thickness as third value. The stub length is
        /// twice the deeper beam depth, taken from GetBeamDrawingLength.
        /// </summary>
        private RDrawingBeamData GetPrismaticBeamDrawingData(Section Section, int Location, BuiltUpIFlangePosition MemberFlangePosition)
        {
            REccentricity Eccentricity = new REccentricity(0.0, GetBeamVerticalEccentricity(Location), PlateThickness);
            return new RDrawingBeamData(CreateBeamSection(Section, MemberFlangePosition), Eccentricity, GetBeamDrawingLength(), 0.0, SlopeAngle, 0.0, false, Location, PlateDirection.NotConsidered, MemberFlangePosition);
        }

        /// <summary>
        /// Zero for symmetrical members. Otherwise it is the right half-depth minus the half-depth
        /// at Location: Location 2 always gives 0, and Location 1 with left d 500 and right d 400
        /// gives 200 − 250 = −50.
        /// </summary>
        private double GetBeamVerticalEccentricity(int Location)
        {
            if (HasSymmetricalMembers()) return 0;
            return -GetLeftBeamTopAlignmentToRightBeam(Location) + GetRightBeamInfo().d / 2;
        }

        /// <summary>
        /// Prismatic and Haunched beams get a constant-depth taper of d / cos(slope) at both ends;
        /// for example d 400 at 10° gives 400 / 0.9848 ≈ 406.2. Tapered beams use their stored
        /// initial and final depths, and the bottom flange angle read elsewhere comes from this
        /// object.
        /// </summary>
        private RDrawingTaperedData GetBeamTaperedDrawingData()
        {
            if (new ArrayList() { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(BeamType)) return new RDrawingTaperedData(BeamSection.d / MathEx.CosDeg(SlopeAngle), BeamSection.d / MathEx.CosDeg(SlopeAngle), BeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingTaperedData(BeamInitialDepth, BeamFinalDepth, BeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// Same rule for the left beam, using LeftBeamType and the shared slope.
        /// </summary>
        private RDrawingTaperedData GetLeftBeamTaperedDrawingData()
        {
            if (new ArrayList() { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(LeftBeamType)) return new RDrawingTaperedData(LeftBeamSection.d / MathEx.CosDeg(SlopeAngle), LeftBeamSection.d / MathEx.CosDeg(SlopeAngle), LeftBeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingTaperedData(LeftBeamInitialDepth, LeftBeamFinalDepth, LeftBeamLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// The section comes from ConsideredHaunchSection, so the mini haunch supplies it when the
        /// type is not Haunched. The weld size is the haunch-to-beam weld, and the taper comes from
        /// GetHaunchTaperedDrawingData.
        /// </summary>
        private RDrawingHaunchData GetHaunchDrawingData()
        {
            return new RDrawingHaunchData(ConsideredHaunchSection(), HaunchToBeamWeldSize, GetHaunchTaperedDrawingData());
        }

        /// <summary>
        /// Left version. It uses the same single haunch-to-beam weld size as the right side.
        /// </summary>
        private RDrawingHaunchData GetLeftHaunchDrawingData()
        {
            return new RDrawingHaunchData(ConsideredLeftHaunchSection(), HaunchToBeamWeldSize, GetLeftHaunchTaperedDrawingData());
        }

        /// <summary>
        /// The plate outline comes from GetPlateDrawingInfo, whose height is always computed from
        /// the right beam, and the bolts from GetBoltsInfo, which has no side. Both plates
        /// therefore share outline and bolt pattern, while welds follow the left section. Haunch
        /// data is added only when the left side is haunched.
        /// </summary>
        private RMomentEndPlateDrawingInfo GetLeftDrawingInfo()
        {
            RMomentEndPlateDrawingInfo lBeamGeometryGroupInfo = new RMomentEndPlateDrawingInfo(GetPlateDrawingInfo(GetLeftBeamInfo()), GetWeldsIInfo(GetLeftBeamSectionDimensions()), GetBoltsInfo());
            if (IsLeftHaunched())
            {
                lBeamGeometryGroupInfo.AssignHaunchWeldDrawingInfo(GetHaunchWeldInfo(GetLeftHaunchDrawingData().Sectiontf, GetLeftHaunchDrawingData().Sectiontw));
                lBeamGeometryGroupInfo.AssignHaunchDrawingInfoBasic(GetLeftHaunchDrawingData());
            }
            // The weld eccentricity is −2 times the half-depth difference; with the difference of
            // 50 from the example above, the welds move by −100.
            lBeamGeometryGroupInfo.AssignWeldsVerticalEccentricity(-2 * GetAlignmentDifferencesBetweenBothBeams());
            return lBeamGeometryGroupInfo;
        }

        private RMomentEndPlateDrawingInfo GetRightDrawingInfo()
        {
            RMomentEndPlateDrawingInfo lBeamGeometryGroupInfo = new RMomentEndPlateDrawingInfo(GetPlateDrawingInfo(GetRightBeamInfo()), GetWeldsIInfo(GetRightBeamSectionDimensions()), GetBoltsInfo());
            if (IsHaunched())
            {
                lBeamGeometryGroupInfo.AssignHaunchWeldDrawingInfo(GetHaunchWeldInfo(GetHaunchDrawingData().Sectiontf, GetHaunchDrawingData().Sectiontw));
                lBeamGeometryGroupInfo.AssignHaunchDrawingInfoBasic(GetHaunchDrawingData());
            }
            return lBeamGeometryGroupInfo;
        }

        /// <summary>
        /// Twice the deeper d on the plates, so both member stubs have the same length. Symmetrical
        /// joints use the right depth alone.
        /// </summary>
        private double GetBeamDrawingLength()
        {
            return GetMaxBeamDepthOnPlates() * 2.0;
        }

        /// <summary>
        /// Haunched beams use the haunch initial depth. Any other type returns the mini haunch
        /// depth when the flag is set and 0 otherwise, and that 0 keeps the haunch out of the
        /// plate's below-flange length.
        /// </summary>
        private double GetHaunchDepthOnBeam()
        {
            if (BeamType == MemberSectionType.Haunched) return HaunchInitialDepth;
            else if (!m_includeMiniHaunch) return 0.0;
            else return MiniHaunchInitialDepth;
        }

        private double GetLeftHaunchDepthOnBeam()
        {
            if (LeftBeamType == MemberSectionType.Haunched) return LeftHaunchInitialDepth;
            else if (!m_includeMiniHaunch) return 0.0;
            else return MiniHaunchInitialDepth;
        }

        /// <summary>
        /// Same selection for the length: haunch length, then mini haunch length when flagged, else
        /// 0.
        /// </summary>
        private double GetHaunchLengthOnBeam()
        {
            if (BeamType == MemberSectionType.Haunched) return HaunchLength;
            if (!m_includeMiniHaunch) return 0.0;
            else return MiniHaunchLength;
        }

        private double GetLeftHaunchLengthOnBeam()
        {
            if (LeftBeamType == MemberSectionType.Haunched) return LeftHaunchLength;
            else if (!m_includeMiniHaunch) return 0.0;
            else return MiniHaunchLength;
        }

        /// <summary>
        /// Returns the angle θ whose cosine is the larger root of (a² + b²)cos²θ + 2bc·cosθ + c² −
        /// a² = 0, the squared form of a·sinθ + b·cosθ + c = 0. Here a = L·cos(slope), b = −(D +
        /// L·sin(slope)) and c is the flange thickness. For slope 0, D 300, L 1000, tf 0: A =
        /// 1,090,000, B = 0, C = −1,000,000, cosθ ≈ 0.9578, θ ≈ 16.7°, which equals atan(300/1000).
        /// </summary>
        private double GetHaunchBottomFlangeAngle(double Depth, double Length, double tf)
        {
            double a = Length * MathEx.CosDeg(SlopeAngle);
            double b = -(Depth + Length * MathEx.SinDeg(SlopeAngle));
            double c = tf;

            double A = Math.Pow(a, 2) + Math.Pow(b, 2);
            double B = 2 * b * c;
            double C = Math.Pow(c, 2) - Math.Pow(a, 2);

            // A negative discriminant makes Math.Sqrt return NaN, which then passes through Acos
            // into the returned angle.
            double lCosRootValue = (Math.Pow(B, 2) - 4 * A * C);
            double lCosOfAngle = (-B + Math.Sqrt(lCosRootValue)) / (2 * A);

            return MathEx.RadToDeg(Math.Acos(lCosOfAngle));
        }

        /// <summary>
        /// The right side takes its flange thickness from GetHaunchFlangeDimension (tfBot for
        /// default-shape sections), while the left side reads tf of its haunch section directly.
        /// </summary>
        private double GetRightHaunchBottomFlangeAngle()
        {
            return GetHaunchBottomFlangeAngle(GetHaunchDepthOnBeam(), GetHaunchLengthOnBeam(), GetHaunchFlangeDimension());
        }

        private double GetLeftHaunchBottomFlangeAngle()
        {
            return GetHaunchBottomFlangeAngle(GetLeftHaunchDepthOnBeam(), GetLeftHaunchLengthOnBeam(), ConsideredLeftHaunchSection().tf);
        }

        private SectionIInfo CreateBeamSection(Section section, BuiltUpIFlangePosition beamFlangePosition)
        {
            return new SectionIInfo(section, beamFlangePosition);
        }

        /// <summary>
        /// A tapered beam passes its taper section, its initial depth and the bottom flange slope
        /// from the taper drawing data. Other beams pass BeamSection and the type from
        /// GetBeamTypeInfo, so a Prismatic beam with a mini haunch is described as Haunched.
        /// </summary>
        private RBeamIInfo GetRightBeamInfo()
        {
            if (IsTapered())
            {
                return new RBeamIInfo(CreateBeamSection(BeamSectionTapered, RightBeamFlangePosition), BeamMaterial, 0.0, SlopeAngle, GetBeamTaperedDrawingData().SlopeAngleBottomFlange, BeamInitialDepth);
            }
            return new RBeamIInfo(CreateBeamSection(BeamSection, RightBeamFlangePosition), BeamMaterial, GetBeamTypeInfo(), 0.0, SlopeAngle);
        }

        /// <summary>
        /// Repackages the haunch drawing data field by field. The trailing true is passed for every
        /// haunch info built here.
        /// </summary>
        private RHaunchInfo GetRightHaunchDesingInfo()
        {
            RDrawingHaunchData lHaunchDrawingData = GetHaunchDrawingData();
            return new RHaunchInfo(lHaunchDrawingData.Sectiontf, lHaunchDrawingData.Sectiontw, lHaunchDrawingData.SectionBf, lHaunchDrawingData.TaperInitialDepth, lHaunchDrawingData.TaperMemberLength, lHaunchDrawingData.TaperBotFlangeSlopeAngle, true);
        }

        /// <summary>
        /// Left counterpart. Unlike the right side, it passes LeftBeamType as stored, so the mini
        /// haunch does not turn a Prismatic left beam into Haunched.
        /// </summary>
        private RBeamIInfo GetLeftBeamInfo()
        {
            if (IsLeftTapered())
            {
                return new RBeamIInfo(CreateBeamSection(LeftBeamSectionTapered, LeftBeamFlangePosition), LeftBeamMaterial, 0.0, SlopeAngle, GetLeftBeamTaperedDrawingData().SlopeAngleBottomFlange, LeftBeamInitialDepth);
            }
            return new RBeamIInfo(CreateBeamSection(LeftBeamSection, LeftBeamFlangePosition), LeftBeamMaterial, LeftBeamType, 0.0, SlopeAngle);
        }

        private RHaunchInfo GetLeftHaunchDesingInfo()
        {
            RDrawingHaunchData lHaunchDrawingData = GetLeftHaunchDrawingData();
            return new RHaunchInfo(lHaunchDrawingData.Sectiontf, lHaunchDrawingData.Sectiontw, lHaunchDrawingData.SectionBf, lHaunchDrawingData.TaperInitialDepth, lHaunchDrawingData.TaperMemberLength, lHaunchDrawingData.TaperBotFlangeSlopeAngle, true);
        }

        /// <summary>
        /// ExtendedBoth uses the short REndPlateInfo constructor. Every other configuration also
        /// passes the plate type and both flush extension distances.
        /// </summary>
        private REndPlateInfo GetPlateDesignInfo()
        {
            if (m_plateData.BEPType == ExtendedPlateConfiguration.ExtendedBoth) return new REndPlateInfo(GetPlateDesignInfoGetRectangularPlateInfo(), GetPlateDesignInfoGetBoltHoleInfo());
            return new REndPlateInfo(GetPlateDesignInfoGetRectangularPlateInfo(), GetPlateDesignInfoGetBoltHoleInfo(), m_plateData.BEPType, m_plateData.FlushExtension, m_plateData.BottomFlushExtension);
        }

        /// <summary>
        /// The support side takes the right beam's material and the plate width, together with the
        /// horizontal spacing, vertical edge distance, hole type and slot direction.
        /// </summary>
        private RSupportBoltedDesignInfo GetSupportDesingInfo()
        {
            RSupportInfo lSupportGeometryInfo = new RSupportInfo(m_rightBeam.Material, GetPlateWidth());
            return new RSupportBoltedDesignInfo(lSupportGeometryInfo, m_boltsData.HorizontalSpacing, m_plateData.LeV, m_plateData.HoleType, m_plateData.VertSlot, false);
        }

        /// <summary>
        /// Width = height / tan 30°, about 1.732 × height; a height of 90 gives ≈ 155.9. The
        /// thickness is the shared stiffener thickness, and the last argument is a fixed 0.3 in
        /// converted through GlobalUnitSystem.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetBeamStiffenerInfo(double Angle, double StiffenerHeight)
        {
            double lWidth = StiffenerHeight / MathEx.TanDeg(30);
            return new RCroppedTriangleGeometryInfo(lWidth, StiffenerHeight, m_beamStiffenerThickness, Angle, 0.3 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// The bottom stiffener angle is the negated bottom flange angle, so on a tapered beam it
        /// follows the taper's bottom flange rather than the slope.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetBeamBottomStiffenerInfo()
        {
            return GetBeamStiffenerInfo(-1.0 * GetBeamBottomFlangeAngle(), GetBeamBottomStiffenerHeight());
        }

        /// <summary>
        /// The height adds the edge distance, the distance to flange and the gaps between outer top
        /// rows. LeV 40, distance 50 and one row give 90; two rows at spacing 80 give 170. The left
        /// side reuses this same top stiffener.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetBeamTopStiffenerInfo()
        {
            double lStiffenerHeight = m_plateData.LeV + m_boltsData.OuterTopDistToFlange + (m_boltsData.OuterTopNrow - 1.0) * m_boltsData.OuterTopSpaV;
            return GetBeamStiffenerInfo(SlopeAngle, lStiffenerHeight);
        }

        /// <summary>
        /// The left bottom stiffener uses the left flange angle but the same outer-bottom height as
        /// the right.
        /// </summary>
        private RCroppedTriangleGeometryInfo GetLeftBeamBottomStiffenerInfo()
        {
            return GetBeamStiffenerInfo(-1.0 * GetLeftBeamBottomFlangeAngle(), GetBeamBottomStiffenerHeight());
        }

        /// <summary>
        /// The design-side variant hands the weld data objects to the builder. The drawing variant
        /// below also passes the flange or web thickness each weld sits on.
        /// </summary>
        private RWeldsIInfo<RWeldInfoAlert> GetWeldsIInfoAlert(RSectionIDimensions BeamSection)
        {
            return new RWeldsIInfo<RWeldInfoAlert>(
                BeamSection,
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_topFlangeWeldData),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_bottomFlangeWeldData),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_webWeldData));
        }

        private RWeldsIInfo<RWeldInfo> GetWeldsIInfo(RSectionIDimensions BeamSectionInfo)
        {
            return new RWeldsIInfo<RWeldInfo>(
                BeamSectionInfo,
                DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, BeamSectionInfo.tftop),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, BeamSectionInfo.tfbot),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, BeamSectionInfo.tw));
        }

        /// <summary>
        /// Design-side bolt description. It passes the spacing alert and the row counters
        /// themselves, with twice the plate thickness. Haunch groups are added only when the right
        /// beam is haunched, together with a flag that is true under BS behaviour.
        /// </summary>
        private RBoltsISectionInfo GetBoltsInfoAlert()
        {
            RBoltsISectionInfo lBoltsInfo = new RBoltsISectionInfo(
                m_boltsData.Bolts,
                m_boltsSpaH,
                PlateThickness * 2.0,
                GetBoltsInfoOuterTopBoltsAlert(),
                GetBoltsInfoInnerTopBoltsAlert(),
                GetBoltsInfoInnerBottomBoltsAlert(),
                GetBoltsInfoOuterBottomBoltsAlert());
            if (IsHaunched())
            {
                lBoltsInfo.AssignHaunchBoltInfo(GetBoltsInfoInnerHaunchBoltsAlert(), GetBoltsInfoOuterHaunchBoltsAlert(), m_plateData.Behaviour == MEPConnectionDesignType.BS);
            }
            return lBoltsInfo;
        }

        /// <summary>
        /// Drawing-side twin of GetBoltsInfoAlert that passes current values instead of alert
        /// objects. Both list the groups in the order outer top, inner top, inner bottom, outer
        /// bottom.
        /// </summary>
        private BoltsISectionInfo GetBoltsInfo()
        {
            BoltsISectionInfo lBoltsInfo = new BoltsISectionInfo(
                m_boltsData.Bolts,
                m_boltsSpaH.Value,
                PlateThickness * 2.0,
                GetBoltsInfoOuterTopBolts(),
                GetBoltsInfoInnerTopBolts(),
                GetBoltsInfoInnerBottomBolts(),
                GetBoltsInfoOuterBottomBolts());
            if (IsHaunched())
            {
                lBoltsInfo.AssignHaunchBoltInfo(GetBoltsInfoInnerHaunchBolts(), GetBoltsInfoOuterHaunchBolts(), m_plateData.Behaviour == MEPConnectionDesignType.BS);
            }
            return lBoltsInfo;
        }

        /// <summary>
        /// The nested ifs pick the flushed counter only when the top is not extended and the
        /// behaviour is AISC_DG16. Every other case, including a flushed top under BS, uses the
        /// regular counter.
        /// </summary>
        private TValueAlertInt GetNrowInnerTop()
        {
            if (IsTopPlateFlushed()) if (m_plateData.Behaviour == MEPConnectionDesignType.AISC_DG16) return m_nrowInnerTopFlushed;
            return m_nrowInnerTop;
        }

        private TValueAlertInt GetNrowInnerBottom()
        {
            if (IsBottomPlateFlushed()) if (m_plateData.Behaviour == MEPConnectionDesignType.AISC_DG16) return m_nrowInnerBottomFlushed;
            return m_nrowInnerBottom;
        }

        /// <summary>
        /// Haunch rows follow the bottom side's flush state, matching the plate geometry that adds
        /// the haunch depth below the bottom flange.
        /// </summary>
        private TValueAlertInt GetNrowInnerHaunch()
        {
            if (IsBottomPlateFlushed()) if (m_plateData.Behaviour == MEPConnectionDesignType.AISC_DG16) return m_nrowHaunchInnerFlushed;
            return m_nrowHaunchInner;
        }

        /// <summary>
        /// The drawing welds carry the flange and web thicknesses passed in, which callers take
        /// from the haunch drawing data.
        /// </summary>
        private RWeldsHaunchInfo<RWeldInfo> GetHaunchWeldInfo(double FlangeThicknes, double WebThickness)
        {
            return new RWeldsHaunchInfo<RWeldInfo>(
                DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchFlangeWeldData, FlangeThicknes),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchWebToBeamWeldData, WebThickness));
        }
        private RWeldsHaunchInfo<RWeldInfoAlert> GetHaunchWeldInfoAlert()
        {
            return new RWeldsHaunchInfo<RWeldInfoAlert>(
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_haunchFlangeWeldData),
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(m_haunchWebToBeamWeldData));
        }

        /// <summary>
        /// Width = horizontal bolt spacing + 2 × horizontal edge distance; for example 140 + 2 × 35
        /// = 210. The support info and the web gusset width reuse this value.
        /// </summary>
        private double GetPlateWidth()
        {
            return m_boltsData.HorizontalSpacing + 2.0 * PlateLeH;
        }

        /// <summary>
        /// Height = right beam projected depth + extension above the top flange + extension below
        /// the bottom flange. A deeper left beam does not change it.
        /// </summary>
        private double GetPlateHeight()
        {
            return GetRightBeamInfo().ProjectedDepth + GetPlateLengthAboveBeamFlange() + GetPlateLengthBelowBeamFlange();
        }

        /// <summary>
        /// The below-flange length is passed as the plate's offset. For tapered beams the projected
        /// depth and bottom flange slope are added afterwards.
        /// </summary>
        private RPlateDrawingInfo GetPlateDrawingInfo(RBeamIInfo BeamInfo)
        {
            RPlateDrawingInfo lPlateInfo = new RPlateDrawingInfo(BeamInfo.Section, GetPlateHeight(), GetPlateWidth(), PlateThickness, GetPlateLengthBelowBeamFlange(), 0, SlopeAngle, BuiltUpIFlangePosition.TopFlange, BeamInfo.BeamType, PlateDirection.NotConsidered);

            if (BeamInfo.BeamType == MemberSectionType.Tapered)
            {
                lPlateInfo.AssignTaperedInfo(BeamInfo.ProjectedDepth, BeamInfo.SlopeAngleBottomFlange);
            }
            return lPlateInfo;
        }

        /// <summary>
        /// The report uses the effective, mini-haunch-aware depth and length, but the stored haunch
        /// final depth.
        /// </summary>
        private RDataReportHaunch HaunchDataReport()
        {
            return new RDataReportHaunch(HaunchSection.Name, GetHaunchDepthOnBeam(), HaunchFinalDepth, GetHaunchLengthOnBeam());
        }

        /// <summary>
        /// Symmetrical joints report the right haunch for the left. Otherwise the depth is the
        /// effective one, but the length is the stored left haunch length.
        /// </summary>
        private RDataReportHaunch LeftHaunchDataReport()
        {
            if (HasSymmetricalMembers()) return HaunchDataReport();
            return new RDataReportHaunch(LeftHaunchSection.Name, GetLeftHaunchDepthOnBeam(), LeftHaunchFinalDepth, LeftHaunchLength);
        }

        private RDataReportTapered LeftTaperDataReport()
        {
            if (HasSymmetricalMembers()) return TaperDataReport();
            return new RDataReportTapered(LeftBeamInitialDepth, LeftBeamFinalDepth, LeftBeamLength, TaperedAlignment.OuterFlange);
        }

        private RDataReportTapered TaperDataReport()
        {
            return new RDataReportTapered(BeamInitialDepth, BeamFinalDepth, BeamLength, TaperedAlignment.OuterFlange);
        }

        /// <summary>
        /// The right beam is reported with 2 and the left with 1, the same codes the drawing data
        /// uses for Location.
        /// </summary>
        private RDataReportBeam RightBeamDataReport()
        {
            return new RDataReportBeam(BeamSection.Name, BeamMaterial.Name, SlopeAngle, 0, 0, 0, 2);
        }

        private RDataReportBeam LeftBeamDataReport()
        {
            if (HasSymmetricalMembers()) return new RDataReportBeam(BeamSection.Name, BeamMaterial.Name, SlopeAngle, 0, 0, 0, 1);
            return new RDataReportBeam(LeftBeamSection.Name, LeftBeamMaterial.Name, SlopeAngle, 0, 0, 0, 1);
        }

        private RDataReportMEPlate PlateDataReport()
        {
            return new RDataReportMEPlate(m_plateData.Material, m_plateData.BEPType, m_plateData.Alignment, m_plateData.Behaviour, GetPlateWidth(), PlateThickness, m_plateData.LeV, PlateLeH, m_plateData.FlushExtension, m_plateData.BottomFlushExtension, m_plateData.ConnectionPlateThickness);
        }

        private RDataReportBolts BoltsDataReport()
        {
            return new RDataReportBolts(m_boltsData);
        }

        private RDataReportWelds WeldsDataReport()
        {
            return new RDataReportWelds(BeamTopFlangeWeldSize, BeamBottomFlangeWeldSize, BeamWebWeldSize);
        }

        /// <summary>
        /// Inner haunch rows are reported as the bottom group and outer haunch rows as the top
        /// group. Counts are read straight from m_boltsData, so the flushed haunch counter is not
        /// chosen here.
        /// </summary>
        private RDataReportHaunchedPlate HaunchedPlateDataReport()
        {
            RBoltGroupInfo lBottomHaunchBoltGroupInfo = new RBoltGroupInfo(m_boltsData.InnerHaunchNrow, m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange);
            RBoltGroupInfo lTopHaunchBoltGroupInfo = new RBoltGroupInfo(m_boltsData.OuterHaunchNrow, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange);

            return new RDataReportHaunchedPlate(lBottomHaunchBoltGroupInfo, lTopHaunchBoltGroupInfo, HaunchFlangeWeldSize, HaunchToBeamWeldSize);
        }

        /// <summary>
        /// No stiffeners without the flag or on a Flush plate. ExtendedBoth gives Both, or Top when
        /// haunched; ExtendedTop gives Top; ExtendedBottom gives Bottom, or None when haunched.
        /// Callers pass the haunch state of the side being drawn.
        /// </summary>
        private BeamFlangeStiffenerLocation GetBeamFlangeStiffenersLocation(bool IsHaunchedBeam)
        {
            if (!m_includeBeamStiffener) return BeamFlangeStiffenerLocation.None;
            if (m_plateData.BEPType == ExtendedPlateConfiguration.Flush) return BeamFlangeStiffenerLocation.None;
            switch (m_plateData.BEPType)
            {
                case ExtendedPlateConfiguration.ExtendedBoth:
                    if (IsHaunchedBeam) return BeamFlangeStiffenerLocation.Top;
                    return BeamFlangeStiffenerLocation.Both;
                case ExtendedPlateConfiguration.ExtendedTop:
                    return BeamFlangeStiffenerLocation.Top;
                case ExtendedPlateConfiguration.ExtendedBottom:
                    if (IsHaunchedBeam) return BeamFlangeStiffenerLocation.None;
                    return BeamFlangeStiffenerLocation.Bottom;
                default:
                    return BeamFlangeStiffenerLocation.None;
            }
        }

        /// <summary>
        /// A tapered left beam uses the taper's bottom flange angle; any other left beam uses the
        /// common slope.
        /// </summary>
        private double GetLeftBeamBottomFlangeAngle()
        {
            if (IsLeftTapered()) return GetLeftBeamTaperedDrawingData().SlopeAngleBottomFlange;
            return SlopeAngle;
        }

        private double GetBeamBottomFlangeAngle()
        {
            if (IsTapered()) return GetBeamTaperedDrawingData().SlopeAngleBottomFlange;
            return SlopeAngle;
        }

        /// <summary>
        /// With symmetrical members the left side reports the right beam's type, so every check
        /// built on this follows the right beam.
        /// </summary>
        private MemberSectionType GetLeftBeamTypeConverted()
        {
            if (HasSymmetricalMembers()) return m_rightBeam.MemberType;
            return m_leftBeam.MemberType;
        }

        /// <summary>
        /// BS behaviour or an apex joint makes the members symmetrical, and the drawing, DXF and
        /// report paths then substitute right-beam data for the left.
        /// </summary>
        public bool HasSymmetricalMembers()
        {
            return (m_plateData.Behaviour == MEPConnectionDesignType.BS) || m_isApex;
        }

        /// <summary>
        /// Symmetrical joints use the right d alone; otherwise the result is the larger d of the
        /// two beams.
        /// </summary>
        private double GetMaxBeamDepthOnPlates()
        {
            if (HasSymmetricalMembers())
            {
                RBeamIInfo lRightBeamInfo = GetRightBeamInfo();
                return lRightBeamInfo.d;
            }
            RBeamIInfo lRightInfo = GetRightBeamInfo();
            return Math.Max(lRightInfo.d, GetLeftBeamInfo().d);
        }

        /// <summary>
        /// The final depth is at least the flange's vertical thickness, tf / cos(bottom flange
        /// angle). For example, tf 15 at 20° gives ≈ 15.96, which replaces any smaller stored final
        /// depth.
        /// </summary>
        private double GetCalculatedHaunchFinalDepth()
        {
            return Math.Max(HaunchFinalDepth, ConsideredHaunchSection().tf / MathEx.CosDeg(GetHaunchTaperedDrawingData().SlopeAngleBottomFlange));
        }

        private double GetCalculatedLeftHaunchFinalDepth()
        {
            return Math.Max(LeftHaunchFinalDepth, ConsideredLeftHaunchSection().tf / MathEx.CosDeg(GetLeftHaunchTaperedDrawingData().SlopeAngleBottomFlange));
        }

        /// <summary>
        /// Haunched beams use their haunch section. Every other type falls back to the mini haunch
        /// section, whether or not the flag is set.
        /// </summary>
        private Section ConsideredHaunchSection()
        {
            if (BeamType == MemberSectionType.Haunched) return HaunchSection;
            return MiniHaunchSection;
        }

        private Section ConsideredLeftHaunchSection()
        {
            if (LeftBeamType == MemberSectionType.Haunched) return LeftHaunchSection;
            return MiniHaunchSection;
        }

        /// <summary>
        /// Uses the effective initial depth, the final depth from
        /// GetHaunchTaperedDrawingDataGetFinalDepth, the effective length and the shared slope, all
        /// aligned to the outer flange.
        /// </summary>
        private RDrawingTaperedData GetHaunchTaperedDrawingData()
        {
            return new RDrawingTaperedData(GetHaunchDepthOnBeam(), GetHaunchTaperedDrawingDataGetFinalDepth(), GetHaunchLengthOnBeam(), SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        private RDrawingTaperedData GetLeftHaunchTaperedDrawingData()
        {
            return new RDrawingTaperedData(GetLeftHaunchDepthOnBeam(), GetLeftHaunchTaperedDrawingDataGetFinalDepth(), GetLeftHaunchLengthOnBeam(), SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// Reports a Prismatic beam with the mini haunch as Haunched; every other type is returned
        /// unchanged.
        /// </summary>
        private MemberSectionType GetBeamTypeInfo()
        {
            if ((BeamType == MemberSectionType.Prismatic) && (IncludeMiniHaunch)) return MemberSectionType.Haunched;
            return BeamType;
        }

        /// <summary>
        /// Changing the plate type resets the outer row counts through UpdateOuterBolts. Outer row
        /// counts set before the type change are overwritten.
        /// </summary>
        private void SetBEPlateType(ExtendedPlateConfiguration Value)
        {
            m_plateData.BEPType = Value;
            UpdateOuterBolts();
        }

        /// <summary>
        /// An extended top gives LeV + (rows − 1) × spacing + distance to flange, for example 40 +
        /// 0 × 80 + 50 = 90 for one row. A top that is not extended uses the flush extension
        /// distance.
        /// </summary>
        private double GetPlateLengthAboveBeamFlange()
        {
            if (new ArrayList() { ExtendedPlateConfiguration.ExtendedTop, ExtendedPlateConfiguration.ExtendedBoth }.Contains(m_plateData.BEPType)) return m_plateData.LeV + (m_boltsData.OuterTopNrow - 1.0) * m_boltsData.OuterTopSpaV + m_boltsData.OuterTopDistToFlange;
            return m_plateData.FlushExtension;
        }

        /// <summary>
        /// An extended bottom uses the same sum over the outer bottom rows. For haunched beams it
        /// uses the outer haunch rows plus the haunch depth instead. A bottom that is not extended
        /// gives the bottom flush extension, plus the haunch depth when haunched.
        /// </summary>
        private double GetPlateLengthBelowBeamFlange()
        {
            if (new ArrayList() { ExtendedPlateConfiguration.ExtendedBottom, ExtendedPlateConfiguration.ExtendedBoth }.Contains(m_plateData.BEPType))
            {
                if (!IsHaunched()) return m_plateData.LeV + (m_boltsData.OuterBottomNrow - 1.0) * m_boltsData.OuterBottomSpaV + m_boltsData.OuterBottomDistToFlange;
                return m_plateData.LeV + GetHaunchDepthOnBeam() + (m_boltsData.OuterHaunchNrow - 1) * m_boltsData.OuterHaunchSpaV + m_boltsData.OuterHaunchDistToFlange;
            }
            double lBottomExtension = m_plateData.BottomFlushExtension;
            if (IsHaunched()) lBottomExtension = lBottomExtension + GetHaunchDepthOnBeam();
            return lBottomExtension;
        }

        /// <summary>
        /// ExtendedBoth sets one outer row at the top, bottom and haunch. Flush clears top and
        /// bottom. ExtendedTop clears the bottom and sets one top row. ExtendedBottom clears the
        /// top and sets one bottom and one haunch row. Flush and ExtendedTop leave the outer haunch
        /// count unchanged.
        /// </summary>
        private void UpdateOuterBolts()
        {
            switch (m_plateData.BEPType)
            {
                case ExtendedPlateConfiguration.ExtendedBoth:
                    m_boltsData.OuterTopNrow = 1;
                    m_boltsData.OuterBottomNrow = 1;
                    m_boltsData.OuterHaunchNrow = 1;
                    break;

                case ExtendedPlateConfiguration.Flush:
                    m_boltsData.OuterTopNrow = 0;
                    m_boltsData.OuterBottomNrow = 0;
                    break;

                case ExtendedPlateConfiguration.ExtendedTop:
                    m_boltsData.OuterBottomNrow = 0;
                    m_boltsData.OuterTopNrow = 1;
                    break;

                case ExtendedPlateConfiguration.ExtendedBottom:
                    m_boltsData.OuterTopNrow = 0;
                    m_boltsData.OuterBottomNrow = 1;
                    m_boltsData.OuterHaunchNrow = 1;
                    break;
            }
        }

        /// <summary>
        /// Same sum as the top stiffener, taken over the outer bottom rows. Both the right and the
        /// left bottom stiffener use it.
        /// </summary>
        private double GetBeamBottomStiffenerHeight()
        {
            return m_plateData.LeV + m_boltsData.OuterBottomDistToFlange + (m_boltsData.OuterBottomNrow - 1.0) * m_boltsData.OuterBottomSpaV;
        }

        /// <summary>
        /// Under BS the inner top group's distance to flange is reduced by tfTop / cos(slope);
        /// distance 60, tfTop 12 and slope 0 give 48. Other behaviours keep the stored distance.
        /// </summary>
        private double GetBeamTopFlangeBoltEccentricity()
        {
            if (m_plateData.Behaviour == MEPConnectionDesignType.BS) return BeamSection.tfTop / MathEx.CosDeg(SlopeAngle);
            return 0;
        }

        private double GetBeamBottomFlangeBoltEccentricity()
        {
            if (m_plateData.Behaviour == MEPConnectionDesignType.BS) return BeamSection.tfBot / MathEx.CosDeg(SlopeAngle);
            return 0;
        }

        /// <summary>
        /// Haunch counterpart: the haunch tf divided by the cosine of the haunch bottom flange
        /// angle, applied only under BS.
        /// </summary>
        private double GetHaunchFlangeBoltEccentricity()
        {
            if (m_plateData.Behaviour == MEPConnectionDesignType.BS)
            {
                RDrawingHaunchData lHaunchGeometryData = GetHaunchDrawingData();
                return lHaunchGeometryData.Sectiontf / MathEx.CosDeg(GetHaunchDrawingData().TaperBotFlangeSlopeAngle);
            }
            return 0;
        }

        private void POnChangeOptimizableValue(int ID)
        {
        }

        /// <summary>
        /// Tapered beams use the initial depth with the taper section's plate sizes; other beams
        /// read the prismatic section.
        /// </summary>
        private RSectionIDimensions GetRightBeamSectionDimensions()
        {
            RSectionIDimensions lRightBeamSectionDimentions;
            if (IsTapered())
            {
                lRightBeamSectionDimentions = GetRightTaperedBeamSectionDimensions();
            }
            else
            {
                lRightBeamSectionDimentions = GetRightPrismaticBeamSectionDimensions();
            }
            return lRightBeamSectionDimentions;
        }

        /// <summary>
        /// Only sections whose Shape equals the default enum value are measured through
        /// SectionIInfo. Any other shape yields an RSectionIDimensions built with its parameterless
        /// constructor.
        /// </summary>
        private RSectionIDimensions GetRightPrismaticBeamSectionDimensions()
        {
            if (BeamSection.Shape == default(SectionShapes))
            {
                SectionIInfo lSectionGrapperInfo = new SectionIInfo(BeamSection, RightBeamFlangePosition);
                return new RSectionIDimensions(lSectionGrapperInfo.d, lSectionGrapperInfo.tw, lSectionGrapperInfo.k1, lSectionGrapperInfo.bfTop, lSectionGrapperInfo.tfTop, lSectionGrapperInfo.kTop, lSectionGrapperInfo.bfBot, lSectionGrapperInfo.tfBot, lSectionGrapperInfo.kBot);
            }
            else
            {
                return new RSectionIDimensions();
            }
        }

        private RSectionIDimensions GetRightTaperedBeamSectionDimensions()
        {
            return new RSectionIDimensions(BeamInitialDepth, BeamSectionTapered.tw, BeamSectionTapered.k1, BeamSectionTapered.bfTop, BeamSectionTapered.tfTop, BeamSectionTapered.kTop, BeamSectionTapered.bfBot, BeamSectionTapered.tfBot, BeamSectionTapered.kBot);
        }

        private RSectionIDimensions GetLeftBeamSectionDimensions()
        {
            RSectionIDimensions lLeftBeamSectionDimentions;
            if (IsLeftTapered())
            {
                lLeftBeamSectionDimentions = GetLeftTaperedBeamSectionDimensions();
            }
            else
            {
                lLeftBeamSectionDimentions = GetLeftPrismaticBeamSectionDimensions();
            }
            return lLeftBeamSectionDimentions;
        }

        private RSectionIDimensions GetLeftPrismaticBeamSectionDimensions()
        {
            if (LeftBeamSection.Shape == default(SectionShapes))
            {
                SectionIInfo lSectionGrapperInfo = new SectionIInfo(LeftBeamSection, LeftBeamFlangePosition);
                return new RSectionIDimensions(lSectionGrapperInfo.d, lSectionGrapperInfo.tw, lSectionGrapperInfo.k1, lSectionGrapperInfo.bfTop, lSectionGrapperInfo.tfTop, lSectionGrapperInfo.kTop, lSectionGrapperInfo.bfBot, lSectionGrapperInfo.tfBot, lSectionGrapperInfo.kBot);
            }
            else
            {
                return new RSectionIDimensions();
            }
        }

        private RSectionIDimensions GetLeftTaperedBeamSectionDimensions()
        {
            return new RSectionIDimensions(LeftBeamInitialDepth, LeftBeamSectionTapered.tw, LeftBeamSectionTapered.k1, LeftBeamSectionTapered.bfTop, LeftBeamSectionTapered.tfTop, LeftBeamSectionTapered.kTop, LeftBeamSectionTapered.bfBot, LeftBeamSectionTapered.tfBot, LeftBeamSectionTapered.kBot);
        }

        #endregion
        #region Drawing Methods
        /// <summary>
        /// Draws the right connector with bolts, the web gussets and the right stiffeners under one
        /// translation. It then rotates 180° about Y and translates again to draw the left
        /// connector without bolts, from right-beam info when the members are symmetrical. The two
        /// PopMatrix calls undo both pushes in reverse order.
        /// </summary>
        private void DrawBeamSpliceConnector(Id3d d3d)
        {
            d3d.PushMatrix();
            double lRightPlateOffset = 0.025 * GlobalUnitSystem.Length.In;
            d3d.Translate(lRightPlateOffset, 0, 0);
            DrawConnector(d3d, GetRightDrawingInfo(), true);
            Draw3DBeamStiffeners(d3d);
            if (m_includeBeamStiffener)
            {
                DrawBeamSpliceConnectorDrawRightBeamStiffeners(d3d);
            }
            d3d.PushMatrix();
            double lLeftPlateOffset = 0.05 * GlobalUnitSystem.Length.In;
            d3d.RotateAboutY(180);
            d3d.Translate(lLeftPlateOffset, 0, 0);
            if (HasSymmetricalMembers())
            {
                if (m_includeBeamStiffener)
                {
                    DrawBeamSpliceConnectorDrawRightBeamStiffeners(d3d);
                }
                DrawConnector(d3d, GetRightDrawingInfo(), false);
            }
            else
            {
                if (m_includeBeamStiffener)
                {
                    DrawBeamSpliceConnectorDrawLeftBeamStiffeners(d3d);
                }
                DrawConnector(d3d, GetLeftDrawingInfo(), false);
            }
            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        /// <summary>
        /// The length is 1.5 × the gusset width; a width of 101 gives 151.5.
        /// </summary>
        private double GetBeamWebGussetPlateLength()
        {
            return 1.5 * GetBeamWebGussetPlateWidth();
        }

        /// <summary>
        /// Half of the plate width minus the web thickness: (140 + 2 × 35 − 8) / 2 = 101, the room
        /// on each side of the web.
        /// </summary>
        private double GetBeamWebGussetPlateWidth()
        {
            return (SupportSpaH + PlateLeH * 2 - GetRightBeamInfo().tw) / 2;
        }

        /// <summary>
        /// The origin is at the plate thickness along x, at the distance to the stiffener along y
        /// (positive for top, negative for bottom), and at half the web thickness along z.
        /// </summary>
        private RWebGussetPlateGeometry GetTopBeamWebGussetGeometry()
        {
            return new RWebGussetPlateGeometry(GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_topWebGussetPlate.Thickness, new xyz(PlateThickness, GetDistanceToTopStiffener(), (GetRightBeamInfo().tw) / 2));
        }

        private RWebGussetPlateGeometry GetBottomBeamWebGussetGeometry()
        {
            return new RWebGussetPlateGeometry(GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_bottomWebGussetPlate.Thickness, new xyz(PlateThickness, -GetDistanceToBottomStiffener(), (GetRightBeamInfo().tw) / 2));
        }

        /// <summary>
        /// Starts at d/2 − tfbot − inner bottom distance to flange. Between bolts it subtracts half
        /// a spacing; otherwise a full spacing plus the gusset distance. For d 400, tf 12, distance
        /// 60, spacing 80: 128, then 88 between bolts, or 128 − 80 − 30 = 18 with a gusset distance
        /// of 30.
        /// </summary>
        private double GetDistanceToBottomStiffener()
        {
            RBeamIInfo lGrapper = GetRightBeamInfo();
            double lVertOffset = lGrapper.d / 2 - GetRightBeamInfo().tfbot - m_boltsData.InnerBottomDistToFlange;
            if (m_bottomWebGussetPlate.Position == MEPBeamWebGussetPosition.GussetBetweenBolts)
            {
                lVertOffset -= m_boltsData.InnerBottomSpaV / 2;
            }
            else
            {
                lVertOffset = lVertOffset - m_boltsData.InnerBottomSpaV - m_bottomWebGussetPlate.Distance;
            }
            return lVertOffset;
        }

        /// <summary>
        /// Mirror of the bottom case for the top flange, using tftop, the inner top distance and
        /// spacing, and the top gusset settings.
        /// </summary>
        private double GetDistanceToTopStiffener()
        {
            RBeamIInfo lGrapper = GetRightBeamInfo();
            double lVertOffset = lGrapper.d / 2 - GetRightBeamInfo().tftop - m_boltsData.InnerTopDistToFlange;
            if (m_topWebGussetPlate.Position == MEPBeamWebGussetPosition.GussetBetweenBolts)
            {
                lVertOffset -= m_boltsData.InnerTopSpaV / 2;
            }
            else
            {
                lVertOffset = lVertOffset - m_boltsData.InnerTopSpaV - m_topWebGussetPlate.Distance;
            }
            return lVertOffset;
        }

        /// <summary>
        /// One drawer draws the gussets and then draws again under a 180° Y rotation, so both faces
        /// of the web get them. The include flags decide whether anything appears.
        /// </summary>
        private void Draw3DBeamStiffeners(Id3d d3d)
        {
            TBeamWebStiffenersDraw3D lConnectorDraw3D = new TBeamWebStiffenersDraw3D(d3d, GetTopBeamWebGussetGeometry(), GetBottomBeamWebGussetGeometry(), GetIncludeTopWebGussetPlate(), GetIncludeBottomWebGussetPlate());
            lConnectorDraw3D.Draw();
            d3d.PushMatrix();
            d3d.RotateAboutY(180);
            lConnectorDraw3D.Draw();
            d3d.PopMatrix();
        }

        /// <summary>
        /// Bottom gussets need a bottom that is not extended, the flag, no haunch and at least two
        /// flushed inner bottom rows. Top gussets do not exclude haunched beams.
        /// </summary>
        private bool GetIncludeBottomWebGussetPlate()
        {
            return IsBottomPlateFlushed() && m_includeBottomWebGussetPlate && !IsHaunched() && InnerBottomBoltRowFlushed > 1;
        }

        private bool GetIncludeTopWebGussetPlate()
        {
            return IsTopPlateFlushed() && m_includeTopWebGussetPlate && (InnerTopBoltRowFlushed > 1);
        }

        /// <summary>
        /// Flush and ExtendedTop have no bottom extension; Flush and ExtendedBottom have no top
        /// extension.
        /// </summary>
        private bool IsBottomPlateFlushed()
        {
            return BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedTop;
        }

        private bool IsTopPlateFlushed()
        {
            return BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedBottom;
        }

        /// <summary>
        /// Drawing without bolts identifies the left connector. For non-symmetrical members it is
        /// shifted in y by the half-depth difference.
        /// </summary>
        private void DrawConnector(Id3d d3d, RMomentEndPlateDrawingInfo DrawingInfo, bool WithBolts)
        {
            TMomentEndPlateConnectorDraw3D lConnectorDraw3D = new TMomentEndPlateConnectorDraw3D(d3d, DrawingInfo, WithBolts);
            d3d.PushMatrix();
            if (!WithBolts && !HasSymmetricalMembers())
            {
                d3d.Translate(0, GetAlignmentDifferencesBetweenBothBeams());
            }
            lConnectorDraw3D.Draw();
            d3d.PopMatrix();
        }

        /// <summary>
        /// The haunch length is the drawing length plus (depth/2)·cos(slope)/|sin(slope)|, with an
        /// offset of (depth/2)/cos(slope). The shape is drawn one plate thickness along x.
        /// </summary>
        private void DrawHaunch(Id3d d3d)
        {
            THaunchDraw3D lHaunch3DShape = new THaunchDraw3D(
                d3d,
                GetHaunchTaperedDrawingData(),
                GetHaunchDrawingData().Sectiontf,
                GetHaunchDrawingData().SectionBf,
                GetHaunchDrawingData().Sectiontw,
                HaunchToBeamWeldSize,
                GetBeamDrawingLength() + (m_rightBeam.Section.Depth / 2.0) * MathEx.CosDeg(SlopeAngle) / Math.Abs(MathEx.SinDeg(SlopeAngle)));
            lHaunch3DShape.AssignOffsets((m_rightBeam.Section.Depth / 2.0) / MathEx.CosDeg(SlopeAngle), 0);

            d3d.PushMatrix();
            d3d.Translate(PlateThickness, 0, 0);
            lHaunch3DShape.Draw(false);
            d3d.PopMatrix();
        }

        private void DrawLeftHaunch(Id3d d3d)
        {
            THaunchDraw3D lHaunch3DShape = new THaunchDraw3D(
                d3d,
                GetLeftHaunchTaperedDrawingData(),
                GetLeftHaunchDrawingData().Sectiontf,
                GetLeftHaunchDrawingData().SectionBf,
                GetLeftHaunchDrawingData().Sectiontw,
                HaunchToBeamWeldSize,
                GetBeamDrawingLength() + (m_leftBeam.Section.Depth / 2.0) * MathEx.CosDeg(SlopeAngle) / Math.Abs(MathEx.SinDeg(SlopeAngle)));
            // The left offset adds the half-depth difference, the same shift given to the left
            // connector.
            lHaunch3DShape.AssignOffsets((m_leftBeam.Section.Depth / 2.0) / MathEx.CosDeg(SlopeAngle) + GetAlignmentDifferencesBetweenBothBeams(), 0);
            d3d.PushMatrix();
            d3d.Translate(PlateThickness, 0, 0);
            lHaunch3DShape.Draw(false);
            d3d.PopMatrix();
        }

        private void DrawBeamSpliceConnectorDrawRightBeamStiffeners(Id3d d3d)
        {
            TBeamFlangeStiffenerDraw3D lBeamFlangeStiffenerConnector3DShape = new TBeamFlangeStiffenerDraw3D(d3d, GetBeamTopStiffenerInfo(), GetBeamBottomStiffenerInfo(), GetRightBeamInfo().ProjectedDepth, PlateThickness, GetBeamFlangeStiffenersLocation(IsHaunched()), PlateTypes.Standard);
            lBeamFlangeStiffenerConnector3DShape.Draw();
        }

        /// <summary>
        /// The left stiffeners reuse the right top stiffener and are shifted in y by minus the
        /// half-depth difference.
        /// </summary>
        private void DrawBeamSpliceConnectorDrawLeftBeamStiffeners(Id3d d3d)
        {
            TBeamFlangeStiffenerDraw3D lBeamFlangeStiffenerConnector3DShape = new TBeamFlangeStiffenerDraw3D(d3d, GetBeamTopStiffenerInfo(), GetLeftBeamBottomStiffenerInfo(), GetLeftBeamInfo().ProjectedDepth, PlateThickness, GetBeamFlangeStiffenersLocation(IsLeftHaunched()), PlateTypes.Standard);
            d3d.PushMatrix();
            d3d.Translate(0, -GetAlignmentDifferencesBetweenBothBeams());
            lBeamFlangeStiffenerConnector3DShape.Draw();
            d3d.PopMatrix();
        }

        private void DrawAllDrawBeamJoint(Id3d d3d)
        {
            TBeamSpliceJointDraw3D lBeamJointDraw3D = new TBeamSpliceJointDraw3D(d3d, GetJointMembersDataToDraw());
            lBeamJointDraw3D.Draw(PlateThickness);
        }

        /// <summary>
        /// Passes the thickness alert itself, together with the computed height and width and the
        /// plate material.
        /// </summary>
        private RRectangularPlateInfo GetPlateDesignInfoGetRectangularPlateInfo()
        {
            return new RRectangularPlateInfo(GetPlateHeight(), GetPlateWidth(), m_plateThickness, m_plateData.Material);
        }

        private RBoltHolesOptimizableInfo GetPlateDesignInfoGetBoltHoleInfo()
        {
            return new RBoltHolesOptimizableInfo(m_plateLeH, m_plateData.LeV, m_plateData.HoleType, m_plateData.VertSlot);
        }

        /// <summary>
        /// Each bolt group comes as an alert variant and a plain variant built from the same
        /// spacing and distance. Inner groups subtract the flange eccentricity from the distance;
        /// outer groups do not.
        /// </summary>
        private RBoltGroupInfoAlert GetBoltsInfoOuterTopBoltsAlert()
        {
            return new RBoltGroupInfoAlert(m_nrowOuterTop, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoOuterTopBolts()
        {
            return new RBoltGroupInfo(m_nrowOuterTop.Value, m_boltsData.OuterTopSpaV, m_boltsData.OuterTopDistToFlange);
        }

        private RBoltGroupInfoAlert GetBoltsInfoInnerTopBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetNrowInnerTop(), m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange - GetBeamTopFlangeBoltEccentricity());
        }

        private RBoltGroupInfo GetBoltsInfoInnerTopBolts()
        {
            return new RBoltGroupInfo(GetNrowInnerTop().Value, m_boltsData.InnerTopSpaV, m_boltsData.InnerTopDistToFlange - GetBeamTopFlangeBoltEccentricity());
        }

        private RBoltGroupInfoAlert GetBoltsInfoInnerBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetNrowInnerBottom(), m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange - GetBeamBottomFlangeBoltEccentricity());
        }

        private RBoltGroupInfo GetBoltsInfoInnerBottomBolts()
        {
            return new RBoltGroupInfo(GetNrowInnerBottom().Value, m_boltsData.InnerBottomSpaV, m_boltsData.InnerBottomDistToFlange - GetBeamBottomFlangeBoltEccentricity());
        }

        private RBoltGroupInfoAlert GetBoltsInfoOuterBottomBoltsAlert()
        {
            return new RBoltGroupInfoAlert(m_nrowOuterBottom, m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoOuterBottomBolts()
        {
            return new RBoltGroupInfo(m_nrowOuterBottom.Value, m_boltsData.OuterBottomSpaV, m_boltsData.OuterBottomDistToFlange);
        }

        private RBoltGroupInfoAlert GetBoltsInfoInnerHaunchBoltsAlert()
        {
            return new RBoltGroupInfoAlert(GetNrowInnerHaunch(), m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange - GetHaunchFlangeBoltEccentricity());
        }

        private RBoltGroupInfo GetBoltsInfoInnerHaunchBolts()
        {
            return new RBoltGroupInfo(GetNrowInnerHaunch().Value, m_boltsData.InnerHaunchSpaV, m_boltsData.InnerHaunchDistToFlange - GetHaunchFlangeBoltEccentricity());
        }

        private RBoltGroupInfoAlert GetBoltsInfoOuterHaunchBoltsAlert()
        {
            return new RBoltGroupInfoAlert(m_nrowHaunchOuter, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange);
        }

        private RBoltGroupInfo GetBoltsInfoOuterHaunchBolts()
        {
            return new RBoltGroupInfo(m_nrowHaunchOuter.Value, m_boltsData.OuterHaunchSpaV, m_boltsData.OuterHaunchDistToFlange);
        }

        /// <summary>
        /// Default-shape sections use the bottom flange thickness; other shapes use tf.
        /// </summary>
        private double GetHaunchFlangeDimension()
        {
            if (ConsideredHaunchSection().Shape == default(SectionShapes))
            {
                return ConsideredHaunchSection().tfBot;
            }
            return ConsideredHaunchSection().tf;
        }

        /// <summary>
        /// The final depth is at least tf / cos of the angle from GetRightHaunchBottomFlangeAngle,
        /// so a zero stored final depth still leaves room for the flange thickness.
        /// </summary>
        private double GetHaunchTaperedDrawingDataGetFinalDepth()
        {
            return Math.Max(HaunchFinalDepth, GetHaunchFlangeDimension() / MathEx.CosDeg(GetRightHaunchBottomFlangeAngle()));
        }

        private double GetLeftHaunchTaperedDrawingDataGetFinalDepth()
        {
            return Math.Max(LeftHaunchFinalDepth, ConsideredLeftHaunchSection().tf / MathEx.CosDeg(GetLeftHaunchBottomFlangeAngle()));
        }

        /// <summary>
        /// Taper data is attached for Tapered or Prismatic beams and haunch data for haunched ones.
        /// A Haunched beam therefore gets only haunch data, while a Prismatic beam with a mini
        /// haunch gets both.
        /// </summary>
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawRegularMembers()
        {
            TBeamSpliceMembersDataToDraw lJointMembers = new TBeamSpliceMembersDataToDraw(GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition), GetPrismaticBeamDrawingData(GetLeftBeamSectionInfo(), 1, m_leftBeamFlangePosition));

            if (IsLeftTapered() || (LeftBeamType == MemberSectionType.Prismatic)) lJointMembers.AssignLeftTaperData(GetLeftBeamTaperedDrawingData());
            if (IsLeftHaunched()) lJointMembers.AssignLeftHaunchData(GetLeftHaunchDrawingData());
            if (IsTapered() || (BeamType == MemberSectionType.Prismatic)) lJointMembers.AssignRightTaperData(GetBeamTaperedDrawingData());
            if (IsHaunched()) lJointMembers.AssignRightHaunchData(GetHaunchDrawingData());

            return lJointMembers;
        }

        /// <summary>
        /// Both sides use the right section, each with its own flange position. Taper data is added
        /// only for Tapered beams, unlike the regular path, which also tapers Prismatic beams.
        /// </summary>
        private TBeamSpliceMembersDataToDraw GetJointMembersDataToDrawSymmetricalMembers()
        {
            TBeamSpliceMembersDataToDraw lJointMembers = new TBeamSpliceMembersDataToDraw(GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, m_rightBeamFlangePosition), GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, m_leftBeamFlangePosition));

            if (IsTapered())
            {
                lJointMembers.AssignRightTaperData(GetBeamTaperedDrawingData());
                lJointMembers.AssignLeftTaperData(GetBeamTaperedDrawingData());
            }
            if (IsHaunched())
            {
                lJointMembers.AssignRightHaunchData(GetHaunchDrawingData());
                lJointMembers.AssignLeftHaunchData(GetHaunchDrawingData());
            }
            return lJointMembers;
        }
        #endregion

        #region DXF Methods

        /// <summary>
        /// Draws the members with the bottom and detail views turned off. It returns the view
        /// positions that every later DXF pass positions itself by.
        /// </summary>
        private void DrawDxfDrawBeamSpliceJointDXF(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF, int Index)
        {
            TBeamSpliceMembersDataToDraw lJointMembers;
            lJointMembers = GetJointMembersDataToDraw();
            BeamSpliceJointDXF lDrafterDXF = new BeamSpliceJointDXF(Dxf, lJointMembers, 0.0, OnDxfVariable);
            lDrafterDXF.ShowBottomView = false;
            lDrafterDXF.ShowDetailView = false;
            lDrafterDXF.DrawDxf(0);
            ViewPositionsDXF = lDrafterDXF.ViewPositionsDXF;
        }

        /// <summary>
        /// BS behaviour switches on the dimension offset of the connector DXF.
        /// </summary>
        private bool DrawDxfGetDimOffsetByCode(int Index)
        {
            return this.m_plateData.Behaviour == MEPConnectionDesignType.BS;
        }

        /// <summary>
        /// Draws one plate from the right drawing info and also assigns that plate as the
        /// connection plate.
        /// </summary>
        private void DrawDxfDrawConnectorsDXF(IDxf Dxf, RViewPositionsDXF ViewPositionsDXF, int Index)
        {
            TMomentEndPlateConnectorDXF lMomentEndPlateConnectorDXF = new TMomentEndPlateConnectorDXF(Dxf, this.GetRightDrawingInfo(), ViewPositionsDXF, 0.0, 0, 0, this.DrawDxfGetDimOffsetByCode(Index), false, EndPlateDXFValiables.Default);
            lMomentEndPlateConnectorDXF.AssignConnectionPlate(this.GetRightDrawingInfo().PlateInfo, 0.0);
            lMomentEndPlateConnectorDXF.OnDxfVariable = OnDxfVariable;
            lMomentEndPlateConnectorDXF.DrawDxf();
        }

        private void DrawDxfDrawRightBeamFlangeStiffenersDXF(IDxf Dxf, RViewPositionsDXF viewPositions, int Index)
        {
            TBeamFlangeStiffenerDXF lBeamFlangeStiffenerDXF = new TBeamFlangeStiffenerDXF(
                Dxf,
                GetBeamTopStiffenerInfo(),
                GetBeamBottomStiffenerInfo(),
                GetRightBeamInfo().ProjectedDepth,
                PlateThickness,
                GetBeamFlangeStiffenersLocation(IsHaunched()),
                viewPositions, OnDxfVariable, false);
            lBeamFlangeStiffenerDXF.DrawDxf();
        }

        /// <summary>
        /// The left stiffeners reuse the right top stiffener, pass true as the last constructor
        /// argument, and are shifted by minus the half-depth difference.
        /// </summary>
        private void DrawDxfDrawLeftBeamFlangeStiffenersDXF(IDxf Dxf, RViewPositionsDXF viewPositions, int Index)
        {
            TBeamFlangeStiffenerDXF lBeamFlangeStiffenerDXF = new TBeamFlangeStiffenerDXF(
                Dxf,
                GetBeamTopStiffenerInfo(),
                GetLeftBeamBottomStiffenerInfo(),
                GetLeftBeamInfo().ProjectedDepth,
                PlateThickness,
                GetBeamFlangeStiffenersLocation(IsLeftHaunched()),
                viewPositions, OnDxfVariable, true);
            lBeamFlangeStiffenerDXF.AssignVerticalEccentricity(-GetAlignmentDifferencesBetweenBothBeams());
            lBeamFlangeStiffenerDXF.DrawDxf();
        }

        /// <summary>
        /// Called once with RightSide true and once with false. The separation passed is twice the
        /// distance from GetDistanceToTopStiffener.
        /// </summary>
        private void DrawDxfDrawTopWebGussetPlateDXF(IDxf Dxf, RViewPositionsDXF viewPositions, bool RightSide, int Index)
        {
            TStiffenerContinuityPlatesConnectorDXF lWebGussetPlateGroupDXF = new TStiffenerContinuityPlatesConnectorDXF(Dxf, GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_topWebGussetPlate.Thickness, 0, 0, false, false, RightSide);
            lWebGussetPlateGroupDXF.AssingStiffenersSeparationData(GetRightBeamInfo().tw, 2 * GetDistanceToTopStiffener(), PlateThickness, TransverseStiffenerLocation.Top);
            lWebGussetPlateGroupDXF.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            lWebGussetPlateGroupDXF.DrawDxf();
        }

        private void DrawDxfDrawBottomWebGussetPlateDXF(IDxf Dxf, RViewPositionsDXF viewPositions, bool RightSide, int Index)
        {
            TStiffenerContinuityPlatesConnectorDXF lWebGussetPlateGroupDXF = new TStiffenerContinuityPlatesConnectorDXF(Dxf, GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), m_bottomWebGussetPlate.Thickness, 0, 0, false, false, RightSide);
            lWebGussetPlateGroupDXF.AssingStiffenersSeparationData(GetRightBeamInfo().tw, 2 * GetDistanceToBottomStiffener(), PlateThickness, TransverseStiffenerLocation.Bottom);
            lWebGussetPlateGroupDXF.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            lWebGussetPlateGroupDXF.DrawDxf();
        }
        #endregion

        #region Drawing Methods
        /// <summary>
        /// Tilts by −slope about Z before drawing the connectors alone.
        /// </summary>
        private void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-SlopeAngle);
            DrawBeamSpliceConnector(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the members first, then the right haunch. Under a 180° Y rotation it draws the
        /// left haunch (right haunch data when symmetrical), and finally the connectors in the
        /// original frame.
        /// </summary>
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            DrawAllDrawBeamJoint(d3d);
            if (IsHaunched()) DrawHaunch(d3d);
            d3d.PushMatrix();
            d3d.RotateAboutY(180);
            if (HasSymmetricalMembers() && IsHaunched()) DrawHaunch(d3d);
            if (!HasSymmetricalMembers() && IsLeftHaunched()) DrawLeftHaunch(d3d);
            d3d.PopMatrix();
            DrawBeamSpliceConnector(d3d);
        }
        #endregion

        #region Report methods 

        /// <summary>
        /// Outer rows count 2 for ExtendedBoth, 1 for one extended side and 0 for Flush, then the
        /// inner top and inner bottom rows are added. For example, ExtendedBoth with 2 + 2 inner
        /// rows gives 6, or 7 with one inner haunch row.
        /// </summary>
        private int GetTotalRowCount()
        {
            int lNRow = 0;
            switch (BEPlateType)
            {
                case ExtendedPlateConfiguration.ExtendedBoth:
                    lNRow = 2;
                    break;

                case ExtendedPlateConfiguration.ExtendedTop:
                case ExtendedPlateConfiguration.ExtendedBottom:
                    lNRow = 1;
                    break;

                case ExtendedPlateConfiguration.Flush:
                    lNRow = 0;
                    break;
            }
            lNRow = lNRow + GetNrowInnerTop().Value + GetNrowInnerBottom().Value;
            // Same haunch test as IsHaunched. Outer haunch rows are not added to the total.
            if ((BeamType == MemberSectionType.Haunched) || ((BeamType == MemberSectionType.Prismatic) && IncludeMiniHaunch)) return lNRow + GetNrowInnerHaunch().Value;
            return lNRow;
        }

        /// <summary>
        /// The right and left weld entries read the same weld objects, types and sizes; only the
        /// lengths from the passed RWeldsSectionILengthsInfo differ.
        /// </summary>
        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamTopFlangeWeld.Name, BeamTopFlangeWeldType, BeamTopFlangeWeld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength, BeamTopFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamBottomFlangeWeld.Name, BeamBottomFlangeWeldType, BeamBottomFlangeWeld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength, BeamBottomFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamWebWeld.Name, WeldTypeDraw.Fillet, BeamWebWeld.Fexx, WeldsSectionILengthsInfo.WebWeldLength, BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetHaunchFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(HaunchFlangeWeld.Name, HaunchFlangeWeldType, HaunchFlangeWeld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength, HaunchFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        /// <summary>
        /// The haunch web entry uses the beam web weld's name, Fexx and size with the haunch web
        /// weld length.
        /// </summary>
        private RWeldGroupElementReportInfo GetHaunchWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamWebWeld.Name, WeldTypeDraw.Fillet, BeamWebWeld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength, BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetLeftBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamTopFlangeWeld.Name, BeamTopFlangeWeldType, BeamTopFlangeWeld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength, BeamTopFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetLeftBeamBotFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamBottomFlangeWeld.Name, BeamBottomFlangeWeldType, BeamBottomFlangeWeld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength, BeamBottomFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetLeftBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamWebWeld.Name, WeldTypeDraw.Fillet, BeamWebWeld.Fexx, WeldsSectionILengthsInfo.WebWeldLength, BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetLeftHaunchFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(HaunchFlangeWeld.Name, HaunchFlangeWeldType, HaunchFlangeWeld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength, HaunchFlangeWeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetLeftHaunchWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamWebWeld.Name, WeldTypeDraw.Fillet, BeamWebWeld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength, BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }

        /// <summary>
        /// A single bolt group with the total row count, the fixed value 2, twice the plate
        /// thickness and the bolt diameter.
        /// </summary>
        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new RBoltGroupElementReportInfo[] { new RBoltGroupElementReportInfo(BoltsSupport.Name, BoltsSupport.Grade, GetTotalRowCount(), 2, 2 * PlateThickness, BoltsSupport.Diameter, ConnectorLocation, ElementLocation) };
        }

        /// <summary>
        /// Both sides measure weld lengths on the right beam info and right haunch data. The left
        /// side's own type and the mini flag only decide whether haunch data is included.
        /// </summary>
        private RWeldsSectionILengthsInfo CreateLeftWeldsSectionILengthsInfo()
        {
            if ((LeftBeamType == MemberSectionType.Haunched) || ((LeftBeamType == MemberSectionType.Prismatic) && IncludeMiniHaunch))
                return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetHaunchDrawingData(), GetSlopeAngle());
            return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetSlopeAngle());
        }

        private RWeldsSectionILengthsInfo CreateRightWeldsSectionILengthsInfo()
        {
            if ((BeamType == MemberSectionType.Haunched) || ((BeamType == MemberSectionType.Prismatic) && IncludeMiniHaunch))
                return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetHaunchDrawingData(), GetSlopeAngle());
            return new RWeldsSectionILengthsInfo(GetRightBeamInfo(), GetSlopeAngle());
        }

        /// <summary>
        /// The order is left top, bottom and web welds, then left haunch welds, then the same for
        /// the right. Haunch weld entries appear only for the Haunched type, so mini haunches add
        /// none.
        /// </summary>
        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            List<RWeldGroupElementReportInfo> lWeldGroupElementReportInfoCollection = new List<RWeldGroupElementReportInfo>();
            RWeldsSectionILengthsInfo lLeftSectionWeldsInfo = CreateLeftWeldsSectionILengthsInfo();
            RWeldsSectionILengthsInfo lRightSectionWeldsInfo = CreateRightWeldsSectionILengthsInfo();

            lWeldGroupElementReportInfoCollection.Add(GetLeftBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, lLeftSectionWeldsInfo));
            lWeldGroupElementReportInfoCollection.Add(GetLeftBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, lLeftSectionWeldsInfo));
            lWeldGroupElementReportInfoCollection.Add(GetLeftBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, lLeftSectionWeldsInfo));
            if (LeftBeamType == MemberSectionType.Haunched)
            {
                lWeldGroupElementReportInfoCollection.Add(GetLeftHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, lLeftSectionWeldsInfo));
                lWeldGroupElementReportInfoCollection.Add(GetLeftHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, lLeftSectionWeldsInfo));
            }
            lWeldGroupElementReportInfoCollection.Add(GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, lRightSectionWeldsInfo));
            lWeldGroupElementReportInfoCollection.Add(GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, lRightSectionWeldsInfo));
            lWeldGroupElementReportInfoCollection.Add(GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, lRightSectionWeldsInfo));
            if (BeamType == MemberSectionType.Haunched)
            {
                lWeldGroupElementReportInfoCollection.Add(GetHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, lRightSectionWeldsInfo));
                lWeldGroupElementReportInfoCollection.Add(GetHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, lRightSectionWeldsInfo));
            }
            return lWeldGroupElementReportInfoCollection.ToArray();
        }

        /// <summary>
        /// Material here is the plate material, through the Material property.
        /// </summary>
        private RPlateGroupElementReportInfo GetPlateElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new RPlateGroupElementReportInfo(Material.Name, GetPlateHeight(), this.PlateWidth, this.PlateThickness, ConnectorLocation, ElementLocation);
        }

        private RPlateGroupElementReportInfo[] GetPlateGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new RPlateGroupElementReportInfo[] { GetPlateElementReportInfo(ConnectorLocation, ElementLocation) };
        }

        /// <summary>
        /// Bolts and plate are reported on the support side and welds on the beam side, all under
        /// the default location description.
        /// </summary>
        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            TElementsCollector lElementsCollector = new TElementsCollector(GetBoltGroupElementReportInfo(LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.SupportSide), GetWeldGroupElementReportInfo(LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.BeamSide), GetPlateGroupElementReportInfo(LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.SupportSide));
            lElementsCollector.Collect(ConnectionElementList);
        }


        #endregion
        #endregion

        #region Public methods

        /// <summary>
        /// Every alert gets its ID and the shared callback. m_boltsData is created only after all
        /// counters and the spacing exist, and each weld data only after its size alert, because
        /// they are passed in.
        /// </summary>
        public BEPlateBeamSpliceJoint()
        {
            m_plateThickness = new TValueAlertDbl(ID_PLATE_THICKNESS, POnChangeOptimizableValue);
            m_plateLeH = new TValueAlertDbl(ID_BOLTS_LEH, POnChangeOptimizableValue);

            // PlateDirection.NotConsidered matches the value that the plate and beam drawing data
            // use.
            m_plateData.Alignment = PlateDirection.NotConsidered;

            m_boltsSpaH = new TValueAlertDbl(ID_BOLTS_HORIZONTAL_SPA, POnChangeOptimizableValue);
            m_nrowOuterTop = new TValueAlertInt(ID_BOLTS_NROW_OUTER_TOP, POnChangeOptimizableValue);
            m_nrowOuterBottom = new TValueAlertInt(ID_BOLTS_NROW_OUTER_BOTTOM, POnChangeOptimizableValue);
            m_nrowInnerTop = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP, POnChangeOptimizableValue);
            m_nrowInnerTopFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_TOP_FLUSHED, POnChangeOptimizableValue);
            m_nrowInnerBottom = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM, POnChangeOptimizableValue);
            m_nrowInnerBottomFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_BOTTOM_FLUSHED, POnChangeOptimizableValue);
            m_nrowHaunchInner = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH, POnChangeOptimizableValue);
            m_nrowHaunchInnerFlushed = new TValueAlertInt(ID_BOLTS_NROW_INNER_HAUNCH_FLUSHED, POnChangeOptimizableValue);
            m_nrowHaunchOuter = new TValueAlertInt(ID_BOLTS_NROW_OUTER_HAUNCH, POnChangeOptimizableValue);

            m_boltsData = new RBoltGroupCollectionDataAlert(m_nrowOuterTop, m_nrowInnerTop, m_nrowInnerTopFlushed, m_nrowOuterBottom, m_nrowInnerBottom, m_nrowInnerBottomFlushed, m_nrowHaunchInner, m_nrowHaunchInnerFlushed, m_nrowHaunchOuter, m_boltsSpaH);

            m_topFlangeWeldSize = new TValueAlertDbl(ID_BEAM_TOP_FLANGE_WELDSIZE, POnChangeOptimizableValue);
            m_topFlangeWeldData = new RWeldDataAlert(m_topFlangeWeldSize);
            m_bottomFlangeWeldSize = new TValueAlertDbl(ID_BEAM_BOTTOM_FLANGE_WELDSIZE, POnChangeOptimizableValue);
            m_bottomFlangeWeldData = new RWeldDataAlert(m_bottomFlangeWeldSize);
            m_webWeldSize = new TValueAlertDbl(ID_BEAM_WEB_WELDSIZE, POnChangeOptimizableValue);
            m_webWeldData = new RWeldDataAlert(m_webWeldSize);
            m_webWeldData.WeldType = WeldTypeDraw.Fillet;

            m_haunchFlangeWeldSize = new TValueAlertDbl(ID_HAUNCH_FLANGE_WELDSIZE, POnChangeOptimizableValue);
            m_haunchFlangeWeldData = new RWeldDataAlert(m_haunchFlangeWeldSize);
            m_haunchWebToBeamWeldSize = new TValueAlertDbl(ID_HAUNCH_TO_BEAM_WELDSIZE, POnChangeOptimizableValue);
            m_haunchWebToBeamWeldData = new RWeldDataAlert(m_haunchWebToBeamWeldSize);
            m_haunchWebToBeamWeldData.WeldType = WeldTypeDraw.Fillet;
        }

        public override void UpdateData()
        {
        }

        /// <summary>
        /// Lets the base class fill the list first, then adds this joint's bolts, welds and plate.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            AssignConnectionElements(ConnectionElementList);
        }

        /// <summary>
        /// With DrawMembers the full joint is drawn. Otherwise only the connectors are drawn,
        /// rotated +slope/2 here and −slope in DrawConnectors, a net −slope/2 about Z. The finally
        /// block keeps the matrix stack balanced if drawing throws.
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
                d3d.PushMatrix();
                try
                {
                    d3d.RotateAboutZ(m_rightBeam.SlopeAngle / 2.0);
                    DrawConnectors(d3d);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF lViewPositionsDXF;
            // Must run first, because it produces the view positions every following pass
            // receives.
            DrawDxfDrawBeamSpliceJointDXF(Dxf, out lViewPositionsDXF, Index);
            DrawDxfDrawConnectorsDXF(Dxf, lViewPositionsDXF, Index);
            if (GetIncludeTopWebGussetPlate())
            {
                DrawDxfDrawTopWebGussetPlateDXF(Dxf, lViewPositionsDXF, true, Index);
                DrawDxfDrawTopWebGussetPlateDXF(Dxf, lViewPositionsDXF, false, Index);
            }
            if (GetIncludeBottomWebGussetPlate())
            {
                DrawDxfDrawBottomWebGussetPlateDXF(Dxf, lViewPositionsDXF, true, Index);
                DrawDxfDrawBottomWebGussetPlateDXF(Dxf, lViewPositionsDXF, false, Index);
            }
            // Each side's stiffeners are drawn only when its haunch state yields a location other
            // than None.
            if (GetBeamFlangeStiffenersLocation(IsHaunched()) != BeamFlangeStiffenerLocation.None)
            {
                DrawDxfDrawRightBeamFlangeStiffenersDXF(Dxf, lViewPositionsDXF, Index);
            }
            if (GetBeamFlangeStiffenersLocation(IsLeftHaunched()) != BeamFlangeStiffenerLocation.None)
            {
                DrawDxfDrawLeftBeamFlangeStiffenersDXF(Dxf, lViewPositionsDXF, Index);
            }
        }

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The box comes from the prismatic drawing data of both locations, using the right
            // section. x spans ±(length + setback), while y and z use the larger half depth and
            // half width. The method always returns true.
            Aminx = -GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, LeftBeamFlangePosition).Length - GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, LeftBeamFlangePosition).Setback;
            Aminy = Math.Min(-GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, LeftBeamFlangePosition).SectionDepth / 2, -GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition).SectionDepth / 2);
            Aminz = Math.Min(-GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, LeftBeamFlangePosition).SectionWidth / 2, -GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition).SectionWidth / 2);
            Amaxx = GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition).Length + GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition).Setback;
            Amaxy = Math.Max(GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, LeftBeamFlangePosition).SectionDepth / 2, GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition).SectionDepth / 2);
            Amaxz = Math.Max(GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 1, LeftBeamFlangePosition).SectionWidth / 2, GetPrismaticBeamDrawingData(GetBeamSectionInfo(), 2, RightBeamFlangePosition).SectionWidth / 2);
            return true;
        }

        #endregion

        #region Properties

        //SlopeAngle
        public double SlopeAngle { get => GetSlopeAngle(); set => SetSlopeAngle(value); }

        //BeamType
        public MemberSectionType BeamType { get => GetBeamType(); set => SetBeamType(value); }

        //BeamSection
        public Section BeamSection { get => GetBeamSection(); set => SetBeamSection(value); }

        //BeamMaterial
        public Material BeamMaterial { get => GetBeamMaterial(); set => SetBeamMaterial(value); }

        //BeamSectionTapered
        public Section BeamSectionTapered { get => GetBeamSectionTapered(); set => SetBeamSectionTapered(value); }

        //BeamInitialDepth
        public double BeamInitialDepth { get => GetBeamInitialDepth(); set => SetBeamInitialDepth(value); }

        //BeamFinalDepth
        public double BeamFinalDepth { get => GetBeamFinalDepth(); set => SetBeamFinalDepth(value); }

        //BeamLength
        public double BeamLength { get => GetBeamLength(); set => SetBeamLength(value); }

        //HaunchSection
        public Section HaunchSection { get => GetHaunchSection(); set => SetHaunchSection(value); }

        //HaunchInitialDepth
        public double HaunchInitialDepth { get => GetHaunchInitialDepth(); set => SetHaunchInitialDepth(value); }

        //HaunchFinalDepth
        public double HaunchFinalDepth { get => GetHaunchFinalDepth(); set => SetHaunchFinalDepth(value); }

        //HaunchLength
        public double HaunchLength { get => GetHaunchLength(); set => SetHaunchLength(value); }

        //LeftBeamType
        public MemberSectionType LeftBeamType { get => GetLeftBeamType(); set => SetLeftBeamType(value); }

        //LeftBeamSection
        public Section LeftBeamSection { get => GetLeftBeamSection(); set => SetLeftBeamSection(value); }

        //LeftBeamMaterial
        public Material LeftBeamMaterial { get => GetLeftBeamMaterial(); set => SetLeftBeamMaterial(value); }

        //LeftBeamSectionTapered
        public Section LeftBeamSectionTapered { get => GetLeftBeamSectionTapered(); set => SetLeftBeamSectionTapered(value); }

        //LeftBeamInitialDepth
        public double LeftBeamInitialDepth { get => GetLeftBeamInitialDepth(); set => SetLeftBeamInitialDepth(value); }

        //LeftBeamFinalDepth
        public double LeftBeamFinalDepth { get => GetLeftBeamFinalDepth(); set => SetLeftBeamFinalDepth(value); }

        //LeftBeamLength
        public double LeftBeamLength { get => GetLeftBeamLength(); set => SetLeftBeamLength(value); }

        //LeftHaunchSection
        public Section LeftHaunchSection { get => GetLeftHaunchSection(); set => SetLeftHaunchSection(value); }

        //LeftHaunchInitialDepth
        public double LeftHaunchInitialDepth { get => GetLeftHaunchInitialDepth(); set => SetLeftHaunchInitialDepth(value); }

        //LeftHaunchFinalDepth
        public double LeftHaunchFinalDepth { get => GetLeftHaunchFinalDepth(); set => SetLeftHaunchFinalDepth(value); }

        //LeftHaunchLength
        public double LeftHaunchLength { get => GetLeftHaunchLength(); set => SetLeftHaunchLength(value); }

        //PLATES

        //Material
        public Material Material { get => m_plateData.Material; set => m_plateData.Material = value; }

        //BEPlateType
        public ExtendedPlateConfiguration BEPlateType { get => m_plateData.BEPType; set => SetBEPlateType(value); }

        //PlateBehaviour
        public MEPConnectionDesignType PlateBehaviour { get => m_plateData.Behaviour; set => m_plateData.Behaviour = value; }

        //FlushExtensionDistance
        public double FlushExtensionDistance { get => m_plateData.FlushExtension; set => m_plateData.FlushExtension = value; }

        //BottomFlushExtensionDistance
        public double BottomFlushExtensionDistance { get => m_plateData.BottomFlushExtension; set => m_plateData.BottomFlushExtension = value; }

        public HoleTypes PlateHoleType { get => m_plateData.HoleType; set => m_plateData.HoleType = value; }

        public SlotDirection PlateVertSlot { get => m_plateData.VertSlot; set => m_plateData.VertSlot = value; }

        public double PlateLeV { get => m_plateData.LeV; set => m_plateData.LeV = value; }

        /// <summary>
        /// Both setters write the alert values, which the geometry reads back through these
        /// properties.
        /// </summary>
        public double PlateLeH { get => GetPlateLeH(); set => SetPlateLeH(value); }

        public double PlateThickness { get => GetPlateThickness(); set => SetPlateThickness(value); }

        //BOLTS

        public Bolt BoltsSupport { get => GetBoltsSupport(); set => SetBoltsSupport(value); }

        public int SupportNcol { get => GetSupportNcol(); set => SetSupportNcol(value); }

        public double SupportSpaH { get => GetSupportSpaH(); set => SetSupportSpaH(value); }

        /// <summary>
        /// This is the regular row count; GetNrowInnerTop chooses between it and the flushed count.
        /// </summary>
        public int InnerTopBoltRow { get => GetInnerTopBoltRow(); set => SetInnerTopBoltRow(value); }

        public int InnerTopBoltRowFlushed { get => GetInnerTopBoltRowFlushed(); set => SetInnerTopBoltRowFlushed(value); }

        public double InnerTopBoltBeamFlangeDistance { get => GetInnerTopBoltBeamFlangeDistance(); set => SetInnerTopBoltBeamFlangeDistance(value); }

        public double InnerTopBoltSpaV { get => GetInnerTopBoltSpaV(); set => SetInnerTopBoltSpaV(value); }

        /// <summary>
        /// Only a request: the top gusset also needs a top that is not extended and more than one
        /// flushed inner top row.
        /// </summary>
        public bool IncludeInnerTopWebGussetPlate { get => m_includeTopWebGussetPlate; set => m_includeTopWebGussetPlate = value; }

        public double InnerTopWebGussetPlateThickness { get => m_topWebGussetPlate.Thickness; set => m_topWebGussetPlate.Thickness = value; }

        /// <summary>
        /// GussetBetweenBolts places the gusset half a spacing past the first inner row. Any other
        /// position places it a full spacing plus InnerTopWebGussetPlateDistance past that row.
        /// </summary>
        public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get => m_topWebGussetPlate.Position; set => m_topWebGussetPlate.Position = value; }

        public double InnerTopWebGussetPlateDistance { get => m_topWebGussetPlate.Distance; set => m_topWebGussetPlate.Distance = value; }

        public bool IncludeInnerBottomWebGussetPlate { get => m_includeBottomWebGussetPlate; set => m_includeBottomWebGussetPlate = value; }

        public double InnerBottomWebGussetPlateThickness { get => m_bottomWebGussetPlate.Thickness; set => m_bottomWebGussetPlate.Thickness = value; }

        public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get => m_bottomWebGussetPlate.Position; set => m_bottomWebGussetPlate.Position = value; }

        public double InnerBottomWebGussetPlateDistance { get => m_bottomWebGussetPlate.Distance; set => m_bottomWebGussetPlate.Distance = value; }

        public int InnerBottomBoltRow { get => GetInnerBottomBoltRow(); set => SetInnerBottomBoltRow(value); }

        public int InnerBottomBoltRowFlushed { get => GetInnerBottomBoltRowFlushed(); set => SetInnerBottomBoltRowFlushed(value); }

        public double InnerBottomBoltBeamFlangeDistance { get => GetInnerBottomBoltBeamFlangeDistance(); set => SetInnerBottomBoltBeamFlangeDistance(value); }

        public double InnerBottomBoltSpaV { get => GetInnerBottomBoltSpaV(); set => SetInnerBottomBoltSpaV(value); }

        public double OuterTopBoltBeamFlangeDistance { get => GetOuterTopBoltBeamFlangeDistance(); set => SetOuterTopBoltBeamFlangeDistance(value); }

        public double OuterBottomBeamFlangeDistance { get => GetOuterBottomBeamFlangeDistance(); set => SetOuterBottomBeamFlangeDistance(value); }

        //WELDS

        public WeldTypeDraw BeamTopFlangeWeldType { get => m_topFlangeWeldData.WeldType; set => m_topFlangeWeldData.WeldType = value; }

        /// <summary>
        /// The top flange weld's name and Fexx appear in both the left and the right report
        /// entries.
        /// </summary>
        public Weld BeamTopFlangeWeld { get => m_topFlangeWeldData.Weld; set => m_topFlangeWeldData.Weld = value; }

        public double BeamTopFlangeWeldSize { get => GetBeamTopFlangeWeldSize(); set => SetBeamTopFlangeWeldSize(value); }

        public int BeamTopFlangeWeldD { get => GetBeamTopFlangeWeldD(); set => SetBeamTopFlangeWeldD(value); }

        public WeldTypeDraw BeamBottomFlangeWeldType { get => m_bottomFlangeWeldData.WeldType; set => m_bottomFlangeWeldData.WeldType = value; }

        public Weld BeamBottomFlangeWeld { get => m_bottomFlangeWeldData.Weld; set => m_bottomFlangeWeldData.Weld = value; }

        public double BeamBottomFlangeWeldSize { get => GetBeamBottomFlangeWeldSize(); set => SetBeamBottomFlangeWeldSize(value); }

        public int BeamBottomFlangeWeldD { get => GetBeamBottomFlangeWeldD(); set => SetBeamBottomFlangeWeldD(value); }

        public Weld BeamWebWeld { get => m_webWeldData.Weld; set => m_webWeldData.Weld = value; }

        public double BeamWebWeldSize { get => GetBeamWebWeldSize(); set => SetBeamWebWeldSize(value); }

        public int BeamWebWeldD { get => GetBeamWebWeldD(); set => SetBeamWebWeldD(value); }

        public WeldTypeDraw HaunchFlangeWeldType { get => m_haunchFlangeWeldData.WeldType; set => m_haunchFlangeWeldData.WeldType = value; }

        public Weld HaunchFlangeWeld { get => m_haunchFlangeWeldData.Weld; set => m_haunchFlangeWeldData.Weld = value; }

        public double HaunchFlangeWeldSize { get => GetHaunchFlangeWeldSize(); set => SetHaunchFlangeWeldSize(value); }

        public int HaunchFlangeWeldD { get => GetHaunchFlangeWeldD(); set => SetHaunchFlangeWeldD(value); }

        public Weld HaunchToBeamWeld { get => m_haunchWebToBeamWeldData.Weld; set => m_haunchWebToBeamWeldData.Weld = value; }

        public double HaunchToBeamWeldSize { get => GetHaunchToBeamWeldSize(); set => SetHaunchToBeamWeldSize(value); }

        public int HaunchToBeamWeldD { get => GetHaunchToBeamWeldD(); set => SetHaunchToBeamWeldD(value); }

        //HAUNCH

        public int InnerHaunchBoltRow { get => GetInnerHaunchBoltRow(); set => SetInnerHaunchBoltRow(value); }

        public int InnerHaunchBoltRowFlushed { get => GetInnerHaunchBoltRowFlushed(); set => SetInnerHaunchBoltRowFlushed(value); }

        public double InnerHaunchBoltBeamFlangeDistance { get => GetInnerHaunchBoltBeamFlangeDistance(); set => SetInnerHaunchBoltBeamFlangeDistance(value); }

        public double InnerHaunchBoltSpaV { get => GetInnerHaunchBoltSpaV(); set => SetInnerHaunchBoltSpaV(value); }

        public double OuterHaunchBoltBeamFlangeDistance { get => GetOuterHaunchBoltBeamFlangeDistance(); set => SetOuterHaunchBoltBeamFlangeDistance(value); }

        //STIFFENERS

        public bool IncludeStiffener { get => m_includeBeamStiffener; set => m_includeBeamStiffener = value; }

        /// <summary>
        /// Shared by every flange stiffener on both sides.
        /// </summary>
        public double StiffenerThickness { get => m_beamStiffenerThickness; set => m_beamStiffenerThickness = value; }

        /// <summary>
        /// Setting this makes the members symmetrical regardless of plate behaviour.
        /// </summary>
        public bool IsApex { get => m_isApex; set => m_isApex = value; }

        /// <summary>
        /// Affects only Prismatic beams in the haunch checks, and applies to both sides at once.
        /// </summary>
        public bool IncludeMiniHaunch { get => m_includeMiniHaunch; set => m_includeMiniHaunch = value; }

        public Section MiniHaunchSection { get => GetMiniHaunchSection(); set => SetMiniHaunchSection(value); }

        public double MiniHaunchInitialDepth { get => GetMiniHaunchInitialDepth(); set => SetMiniHaunchInitialDepth(value); }

        public double MiniHaunchLength { get => GetMiniHaunchLength(); set => SetMiniHaunchLength(value); }

        /// <summary>
        /// These computed properties rebuild their result on every read from the current values.
        /// </summary>
        public RSupportBoltedDesignInfo SupportDesingInfo => GetSupportDesingInfo();

        public RBeamIInfo RightBeamInfo => GetRightBeamInfo();

        public REndPlateInfo PlateDesignInfo => GetPlateDesignInfo();

        public RBoltsISectionInfo BoltsInfoAlert => GetBoltsInfoAlert();

        public RHaunchInfo RightHaunchDesingInfo => GetRightHaunchDesingInfo();

        public RCroppedTriangleGeometryInfo BeamTopStiffenerInfo => GetBeamTopStiffenerInfo();

        public RCroppedTriangleGeometryInfo BeamBottomStiffenerInfo => GetBeamBottomStiffenerInfo();

        public bool IncludeBottomWebGussetPlate => GetIncludeBottomWebGussetPlate();

        public RBeamIInfo LeftBeamInfo => GetLeftBeamInfo();

        public RHaunchInfo LeftHaunchDesingInfo => GetLeftHaunchDesingInfo();

        public RWeldsHaunchInfo<RWeldInfoAlert> HaunchWeldInfoAlert => GetHaunchWeldInfoAlert();

        public RSectionIDimensions RightBeamSectionDimensions => GetRightBeamSectionDimensions();

        public bool IncludeTopWebGussetPlate => GetIncludeTopWebGussetPlate();

        /// <summary>
        /// Takes the section dimensions from the caller, so either side's dimensions can be
        /// combined with the shared weld data.
        /// </summary>
        public RWeldsIInfo<RWeldInfoAlert> WeldsIInfoAlert(RSectionIDimensions BeamSection) => GetWeldsIInfoAlert(BeamSection);
        public RSectionIDimensions LeftBeamSectionDimensions => GetLeftBeamSectionDimensions();

        public RSectionIDimensions RightPrismaticBeamSectionDimensions => GetRightPrismaticBeamSectionDimensions();

        public double PlateWidth => GetPlateWidth();

        /// <summary>
        /// Without a haunch: (d − tftop/2 − tfbot/2) / cos(slope); d 400 with 12 flanges at 0°
        /// gives 388, and at 10° about 394.0.
        /// </summary>
        public double DistanceBetweenBeamFlanges
        {
            get
            {
                if (IsHaunched())
                {
                    RBeamIInfo lRightBeamInfo = RightBeamInfo;
                    // With a haunch: (d − tftop/2)/cos(slope) + haunch initial depth − haunch
                    // tf/2/cos(bottom flange angle). For d 400, tftop 12, slope 0, depth 300, tf
                    // 14 and 16.7°, this is 394 + 300 − 7.31 ≈ 686.7.
                    return (lRightBeamInfo.d - RightBeamInfo.tftop / 2.0) / MathEx.CosDeg(RightBeamInfo.SlopeAngle) + RightHaunchDesingInfo.InitialDepth - RightHaunchDesingInfo.SectionTf / 2 / MathEx.CosDeg(RightHaunchDesingInfo.BottomFlangeAngle);
                }
                else
                {
                    RBeamIInfo lRightBeamInfo = RightBeamInfo;
                    return (lRightBeamInfo.d - RightBeamInfo.tftop / 2.0 - RightBeamInfo.tfbot / 2.0) / MathEx.CosDeg(RightBeamInfo.SlopeAngle);
                }
            }
        }

        /// <summary>
        /// Fy and Fu come from the plate material, not from the beam material.
        /// </summary>
        public double Fy => m_plateData.Material.Fy;

        public double Fu => m_plateData.Material.Fu;

        #region Implementation of abstract property
        public override string DesignTag { get => string.Empty; }
        #endregion
        #endregion
    }
}
