/*
 * Models a bolted end-plate joint between a beam and a supporting member. Every design input is
 * held as a settable property, and on demand it becomes plate, bolt, weld, stiffener and member
 * description objects used for 3D drawing, DXF drawing and the connection element report. The
 * helpers keep no results between calls: each Create or Get method rebuilds its objects from the
 * current fields, so a changed property shows up on the next render. Geometry for the connected
 * beam and for the optional beam on the far side lives in two copies of the nested BeamData
 * struct, which the Beam and Left properties write through. PlateBehaviour picks between the
 * form-driven AS rules, which read the ExtendedEndPlateForm fields, and the default rules, which
 * count bolt rows from BEPlateType. Render3D and RenderDxf are the drawing entry points, and
 * Drawing3DLimits and AssignConnectionElementList serve the base class.
 */
using System;
using System.Collections;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Five members override SteelFrameJoint: GetConnectorOffset, GetBeamOffset, DesignTag,
    /// Drawing3DLimits and AssignConnectionElementList. Everything else is state plus helpers that
    /// rebuild their result from the fields on each call.
    /// </summary>
    public class BoltedEndPlateJoint : SteelFrameJoint
    {
        #region Private data

        /// <summary>
        /// Number of rib stiffener slots, matching the five m_ribStiffenerLocation flags.
        /// GetRibsArms and DrawRibStiffenerDXF loop over indexes 0 to 4 against the array from
        /// GetRibsLocations, so adding a slot means changing the constant, the flags and that array
        /// together.
        /// </summary>
        private const int totalRibsNumber = 5;

        //private members

        private double m_beamInitialDepth;

        /// <summary>
        /// Decides what GetLeftBeamToColumnConnectorThickness returns for the opposite beam.
        /// FlangePlate gives minus LeftConnectorThickness. MomentEndPlate, DirectlyWelded and
        /// PrConnector give the flange thickness passed in. Any other value gives 0.
        /// </summary>
        private MomentConnectorTypes m_leftBeamConnectorType;

        /// <summary>
        /// Indica si se debe incluir la viga adyacente izquierda
        /// </summary>
        private bool m_hasOppositeBeam;

        /// <summary>
        /// Indica si las vigas son axialmente centradas
        /// </summary>
        private bool m_centeredBeamMembers;

        /// <summary>
        /// CreateSupportInfo wraps this section with m_supportMaterial and m_supportPositionType;
        /// many drawing helpers also read its dimensions directly.
        /// </summary>
        private Section m_supportSection;

        private Material m_supportMaterial;

        /// <summary>
        /// When true, GetSupportVerticalEccentricityForDrawing shifts the support drawing relative
        /// to the plate instead of centring it. Under AS behaviour, CreateSupportBeamJointGeometry
        /// also passes ColumnEndDistance.
        /// </summary>
        private bool m_isColumnEnd;

        /// <summary>
        /// Says which sides of the plate extend past the beam flanges. It sets the outer row counts
        /// (OuterTopBoltNRow, OuterBottomBoltNRow, OuterHaunchBoltNRow), the default plate length
        /// above and below the flanges, GetTotalRowCount and which beam stiffeners and web gussets
        /// are allowed.
        /// </summary>
        private ExtendedPlateConfiguration m_beExtendedPlateType;
        private Material m_material;
        /// <summary>
        /// Besides the plate description, this thickness is part of the bolt grip, the beam
        /// separation, the x position of the web gussets and the x start of the AS stiffener
        /// outlines.
        /// </summary>
        private double m_plateThickness;
        /// <summary>
        /// Plate length above the top flange, used by GetPlateLengthAboveBeamFlangeDefault when the
        /// top is not extended (Flush or ExtendedBottom).
        /// </summary>
        private double m_FlushExtensionDistance;
        /// <summary>
        /// Plate length below the bottom flange when the bottom is not extended. For a haunched
        /// beam, GetPlateLengthBelowBeamFlangeDefault adds the haunch depth on the beam to it.
        /// </summary>
        private double m_BottomFlushExtensionDistance;
        /// <summary>
        /// One bolt type for every row; its Name, Grade and Diameter go into the bolt report line.
        /// </summary>
        private Bolt m_boltsSupport;
        private HoleTypes m_supportHoleType;
        private SlotDirection m_supportVertSlot;
        private HoleTypes m_plateHoleType;
        private SlotDirection m_plateVertSlot;
        /// <summary>
        /// Horizontal spacing between the two bolt columns. PlateWidth adds twice m_plateLeH to it,
        /// and the web gusset width starts from the same sum.
        /// </summary>
        private double m_supportSpaH;
        private double m_supportSpaV;
        /// <summary>
        /// Edge distance from the outermost row to the plate edge. Each extended plate length above
        /// or below a flange starts from it, and GetFlangeDoublerLength adds it twice.
        /// </summary>
        private double m_plateLeV;
        /// <summary>
        /// Side edge distance; PlateWidth and the gusset width use twice this value.
        /// </summary>
        private double m_plateLeH;
        /// <summary>
        /// Distance from the top flange to the outer top row. It is used by the default and AS
        /// plate lengths, the top stiffener height and the outer top bolt group.
        /// </summary>
        private double m_outerTopBoltBeamFlangeDistance;
        /// <summary>
        /// Inner rows under the top flange. The count also decides which Morris locations apply and
        /// whether the top web gusset is drawn in DXF (more than one row needed).
        /// </summary>
        private int m_innerTopBoltRow;
        private double m_innerTopBoltBeamFlangeDistance;
        private double m_innerTopBoltSpaV;
        /// <summary>
        /// Inner rows above the bottom flange. The bottom web gusset needs more than one, and
        /// GetTotalRowCount adds it to the row total.
        /// </summary>
        private int m_innerBottomBoltRow;
        private double m_innerBottomBoltBeamFlangeDistance;
        private double m_innerBottomBoltSpaV;
        /// <summary>
        /// Outer bottom distance used by the default rules, the bottom stiffener height and the
        /// outer bottom bolt group. The AS form rules read m_outerBottomBoltBeamFlangeDistance
        /// instead.
        /// </summary>
        private double m_outerBottomBeamFlangeDistance;
        /// <summary>
        /// Inner rows above the haunch flange. They count toward GetTotalRowCount and feed the
        /// haunch bolt group only when the beam is haunched or has a mini haunch.
        /// </summary>
        private int m_innerHaunchBoltRow;
        private double m_innerHaunchBoltBeamFlangeDistance;
        private double m_innerHaunchBoltSpaV;
        /// <summary>
        /// Outer haunch distance, used by the default plate length below the flange and the outer
        /// haunch group when the bottom is extended.
        /// </summary>
        private double m_outerHaunchBoltBeamFlangeDistance;
        /// <summary>
        /// None switches off the stiffener thickness and weld terms in PanelZoneStiffenerLength and
        /// GetDoublerVerticalOffset for flush doublers; it is also passed to both column stiffener
        /// drawers.
        /// </summary>
        private TransverseStiffenerLocation m_transStiffenersLocation;
        private bool m_stiffenersFullDepth;
        /// <summary>
        /// IsSlopeAngleApplies needs this flag, m_stiffenersFullDepth and an opposite beam all set
        /// before the transverse stiffeners are laid out sloped.
        /// </summary>
        private bool m_stiffenersSloped;
        private bool m_stiffenerCapPlate;
        private double m_stiffenersLength;
        private double m_stiffenersWidth;
        private double m_stiffenersCornerClipLength;
        private double m_stiffenersCornerClipWidth;
        private double m_stiffenersTp;
        private Material m_stiffenersMaterial;
        private Material m_ribStiffenersMaterial;
        /// <summary>
        /// The five rib flags map in order to indexes 0 to 4 of GetRibsLocations and to the arms
        /// GetRibArm(0) to GetRibArm(4); any single flag being set makes RibStiffenersExists true.
        /// </summary>
        private bool m_ribStiffenerLocation1;
        private bool m_ribStiffenerLocation2;
        private bool m_ribStiffenerLocation3;
        private bool m_ribStiffenerLocation4;
        private bool m_ribStiffenerLocation5;
        /// <summary>
        /// Full depth gives the rib plates corner clips at both ends in
        /// CreateRibStiffenersGeometry; otherwise only the left end is clipped.
        /// </summary>
        private bool m_ribStiffenersFullDepth;
        private double m_ribStiffenersLength;
        private double m_ribStiffenersWidth;
        private double m_ribStiffenersCornerClips;
        private double m_ribStiffenersTp;
        /// <summary>
        /// Morris turns on the Morris stiffener, subject to MorrisStiffenerApplies. Doubler adds
        /// doubler plates in both 3D and DXF with the offset from GetDoublerVerticalOffset.
        /// </summary>
        private WebStiffenerType m_webPanelZoneStiffenersType;
        /// <summary>
        /// Picks how far below the top flange the Morris stiffener starts, as a count of half bolt
        /// spacings; see GetMorrisDepth.
        /// </summary>
        private StiffenerLocation m_morrisStiffenerLocation;

        private WebDoublerLocation m_doublerLocation;
        private double m_webStiffenerWidth;
        private double m_webStiffenerTp;
        private double m_webStiffenerCornerClipLength;
        private double m_webStiffenerCornerClipWidth;
        /// <summary>
        /// Flush doublers shrink PanelZoneStiffenerLength by the transverse stiffener thickness.
        /// Otherwise the length grows by DoublersExtensionLength under BS, or by 2.5 times the
        /// support k value under other rules.
        /// </summary>
        private bool m_doublersFlush;
        private double m_doublersExtensionLength;
        /// <summary>
        /// Length of the horizontal Morris leg. The sloped leg spans the rest of the free depth
        /// between support flanges, so this must stay smaller than that depth for a forward-leaning
        /// diagonal.
        /// </summary>
        private double m_morrisStiffenerHorizontalLength;
        private Material m_webStiffenerMaterial;
        /// <summary>
        /// The diagonal and doubler weld infos both read this weld and its size.
        /// </summary>
        private Weld m_webStiffenerWeld;
        private double m_webStiffenerWeldSize;
        private Weld m_webStiffenerWebWeld;
        private double m_webStiffenerWebWeldSize;
        /// <summary>
        /// Support orientation. BeamToColumnWeb flips a DXF flag, BeamToColumnFlange is needed to
        /// draw the opposite beam, and GetInPlaneLength switches on it.
        /// </summary>
        private JointType m_supportPositionType;
        private int m_supportNcol;
        /// <summary>
        /// Rule set. AS reads the ExtendedEndPlateForm fields for plate length, bolts and beam
        /// stiffeners. BS adds flange-thickness bolt eccentricities and uses
        /// DoublersExtensionLength. AISC picks the symmetric beam stiffener rule and a 1 in corner
        /// cut.
        /// </summary>
        private MEPConnectionDesignType m_plateBehaviour;
        private WeldTypeDraw m_webStiffenerWeldType;
        /// <summary>
        /// Used only when the support is HSS: it is added to bolt grip, beam separation and the DXF
        /// stiffener flange thickness, and is passed as the connection plate in DXF.
        /// </summary>
        private double m_connectionPlateThickness;
        /// <summary>
        /// Beam flange stiffeners are considered only when this is set and the plate is not flush,
        /// except under the symmetric rule with a non-four-bolt layout, which always gives Both.
        /// </summary>
        private bool m_includeStiffener;
        private MEPBoltConfiguration m_fourBoltsEndPlate;
        /// <summary>
        /// Thickness of the triangular beam flange stiffeners built by CreateBeamTopStiffenerInfo
        /// and CreateBeamBottomStiffenerInfo. The AS outlines use ThicknessOfStiffener instead.
        /// </summary>
        private double m_stiffenerThickness;
        /// <summary>
        /// Requests only. A gusset is drawn when the matching plate side is flush. The DXF path
        /// also needs more than one inner row, and for the bottom gusset a non-haunched beam.
        /// </summary>
        private bool m_includeInnerTopWebGussetPlate;
        private bool m_includeInnerBottomWebGussetPlate;
        /// <summary>
        /// Spacing between the two outer top rows in the AS eight-bolt forms; in the default rules
        /// it is multiplied by OuterTopBoltNRow - 1, which is at most 0.
        /// </summary>
        private double m_outerTopBoltSpaV;
        private double m_outerBottomBoltSpaV;
        private double m_outerHaunchBoltSpaV;
        /// <summary>
        /// Passed to the column stiffener drawers and the support drawing data, and used for
        /// ColumnSectionInfo.
        /// </summary>
        private BuiltUpIFlangePosition m_columnFlangePosition;
        /// <summary>
        /// Flange position passed to every BeamData.CreateBeamInfo call, so it shapes arms, depths
        /// and the web gusset sizes of both beams.
        /// </summary>
        private BuiltUpIFlangePosition m_beamFlangePosition;
        private bool m_webShearStiffenerWeldedFullLength;
        private double m_webStiffenerWeldLength;
        private PlateComponentType m_plateComponentType;


        /// <summary>
        /// Thickness used, negated, as the left beam connector offset when the opposite beam uses a
        /// FlangePlate.
        /// </summary>
        private double leftConnectorThickness;


        // PARA PLANTILLAS

        private double m_thicknessOfStiffener;
        /// <summary>
        /// FullPenetration makes DrawBeamFlangeStiffenersFromForm use ThicknessOfStiffener as the
        /// weld size, flip the weld direction and skip the first-side weld.
        /// </summary>
        private WeldTypeDraw m_beamStiffenerWeldType;
        private Weld m_beamStiffenerWeld;
        private double m_beamStiffenerWeldSize;
        private Material m_beamStiffenerMaterial;
        private PlateComponentType m_beamStiffenerPlateType;
        /// <summary>
        /// In the AS haunched layout this adds a single inner haunch row at the inner bottom
        /// distance with the middle bolt length; otherwise that group is empty.
        /// </summary>
        private bool m_includeStitchBolts;
        /// <summary>
        /// Chooses which bolts get the doubler thickness added to their length (top, middle,
        /// bottom) and which doubler plates DrawBeamFlangeDoublers draws.
        /// </summary>
        private SteelFrameConnectionElements.ColumnFlangeDoublerLocation m_columnFlangeDoublerLocation;
        private double m_columnFlangeDoublerThickness;
        private Material m_columnFlangeDoublerMaterial;
        /// <summary>
        /// Under AS with a column end, this is added to the joint geometry, and
        /// GetColumnEndDistance subtracts the plate length above the flange from it.
        /// </summary>
        private double m_columnEndDistance;
        private bool m_compressionAtHaunchFlange;
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private WeldTypeDraw m_webStiffenerWebWeldType;
        /// <summary>
        /// AS form for the top extension: bolt counts per group, plate length above the flange, and
        /// whether a stiffener outline exists.
        /// </summary>
        private ExtendedEndPlateForms m_extendedEndPlateTop;
        private ExtendedEndPlateForms m_extendedEndPlateBottom;
        /// <summary>
        /// Outer bottom distance for the AS form rules only; the default rules use
        /// m_outerBottomBeamFlangeDistance.
        /// </summary>
        private double m_outerBottomBoltBeamFlangeDistance;
        /// <summary>
        /// Per-beam geometry for one side of the support. Because it is a struct held in plain
        /// fields, assignments such as m_beamData.Type = value change the field in place, while a
        /// copy taken into a local would not write back. The cached cosines start at 0, so
        /// SlopeAngle must be assigned, even to 0, before Arm or the tapered data divide by
        /// CosSlopeAngle.
        /// </summary>
        private struct BeamData
        {
            private double m_slopeAngle;
            private double m_cosSlopeAngle;
            private double m_skewAngle;
            private double m_cosSkewAngle;
            private MemberSectionType m_type;
            /// <summary>
            /// Haunched uses the full haunch section; every other type falls back to the mini
            /// haunch section.
            /// </summary>
            private Section GetExistingHaunchSection()
            {
                if (m_type == MemberSectionType.Haunched)
                {
                    return HaunchSection;
                }
                return MiniHaunchSection;
            }

            private SectionIInfo CreateBeamSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
            {
                return new SectionIInfo(section, flangePosition);
            }

            /// <summary>
            /// Prismatic and Haunched beams keep a constant section, so both ends get d divided by
            /// the slope cosine (d 400 at slope 0 gives 400 and 400). Tapered uses InitialDepth and
            /// FinalDepth. Length is read from the struct, and for the main beam only
            /// CreateJointMembersDataToDraw sets it.
            /// </summary>
            public RDrawingTaperedData CreateBeamTaperedDrawingData()
            {
                if (new ArrayList { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(m_type))
                {
                    return new RDrawingTaperedData(Section.d / m_cosSlopeAngle, Section.d / m_cosSlopeAngle, Length, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
                }
                return new RDrawingTaperedData(InitialDepth, FinalDepth, Length, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);

            }

            /// <summary>
            /// A prismatic beam with IncludeMiniHaunch counts as haunched, so plate length, bolt
            /// groups, welds and drawing all add the mini haunch. A tapered beam is never treated
            /// as haunched here.
            /// </summary>
            public bool IsHaunched()
            {
                return m_type == MemberSectionType.Haunched || (m_type == MemberSectionType.Prismatic && IncludeMiniHaunch);
            }

            public bool IsTapered()
            {
                return m_type == MemberSectionType.Tapered;
            }

            /// <summary>
            /// Tapered beams also pass the bottom flange slope from the tapered data and the
            /// initial depth. Other types pass the member type so the info object can tell
            /// prismatic from haunched.
            /// </summary>
            public RBeamIInfo CreateBeamInfo(BuiltUpIFlangePosition beamFlangePosition)
            {

                if (IsTapered())
                {
                    return new RBeamIInfo(CreateBeamSectionInfo(TaperedSection, beamFlangePosition), Material, SkewAngle, SlopeAngle, CreateBeamTaperedDrawingData().SlopeAngleBottomFlange, InitialDepth);
                }
                return new RBeamIInfo(CreateBeamSectionInfo(Section, beamFlangePosition), Material, m_type, SkewAngle, SlopeAngle);
            }

            /// <summary>
            /// The mini haunch branch passes 0 as the final depth. Both branches take
            /// HaunchToBeamWeldSize, which the joint copies into both structs in its setter.
            /// </summary>
            public RDrawingHaunchData CreateHaunchDrawingData()
            {
                RDrawingTaperedData taperedData;
                if (m_type == MemberSectionType.Haunched)
                {
                    taperedData = new RDrawingTaperedData(HaunchInitialDepth, HaunchFinalDepth, HaunchLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
                }
                else
                {
                    taperedData = new RDrawingTaperedData(MiniHaunchInitialDepth, 0, MiniHaunchLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
                }
                return new RDrawingHaunchData(GetExistingHaunchSection(), HaunchToBeamWeldSize, taperedData);
            }

            /// <summary>
            /// Repackages the haunch drawing data into an RHaunchInfo. Arm reads its SectionTf and
            /// BottomFlangeAngle, and DrawHaunch reads its section values and MemberLength.
            /// </summary>
            public RHaunchInfo CreateHaunchInfo()
            {
                RDrawingHaunchData data = CreateHaunchDrawingData();
                return new RHaunchInfo(
                    data.Sectiontf,
                    data.Sectiontw,
                    data.SectionBf,
                    data.TaperInitialDepth,
                    data.TaperMemberLength,
                    data.TaperBotFlangeSlopeAngle,
                    true);
            }

            public RSectionIDimensions CreateSectionIDimensions(BuiltUpIFlangePosition flangePosition)
            {
                if (IsTapered())
                {
                    return new RSectionIDimensions(
                        InitialDepth, TaperedSection.tw, TaperedSection.k1,
                        TaperedSection.bfTop, TaperedSection.tfTop, TaperedSection.kTop,
                        TaperedSection.bfBot, TaperedSection.tfBot, TaperedSection.kBot);
                }
                switch (Section.Shape)
                {
                    case SectionShapes.I:
                        SectionIInfo info = CreateBeamSectionInfo(Section, flangePosition);
                        return new RSectionIDimensions(
                            info.d, info.tw, info.k1,
                            info.bfTop, info.tfTop, info.kTop,
                            info.bfBot, info.tfBot, info.kBot);
                }
                return default(RSectionIDimensions);
            }


            public Section Section
            {
                get;
                set;
            }

            /// <summary>
            /// Builds the slope and skew transform for this beam; CreateLeftBeamOffsetData and
            /// CreateRightBeamOffsetData pass it on to the stiffener layout.
            /// </summary>
            public MathExtensions.XYZ.SlantAnglesTransformer CreateTransformer()
            {
                return new MathExtensions.XYZ.SlantAnglesTransformer (m_slopeAngle, m_skewAngle);
            }

            public Material Material
            {
                get;
                set;
            }

            /// <summary>
            /// The setter also stores CosDeg of the angle, so CosSlopeAngle and every division by
            /// m_cosSlopeAngle stay in step with the angle.
            /// </summary>
            public double SlopeAngle
            {
                get
                {
                    return m_slopeAngle;
                }
                set
                {
                    m_slopeAngle = value;
                    m_cosSlopeAngle = MathEx.CosDeg(m_slopeAngle);
                }
            }

            /// <summary>
            /// Same caching as SlopeAngle. In this class only LeftBeamSkewAngle assigns it, so the
            /// main beam keeps a skew of 0.
            /// </summary>
            public double SkewAngle
            {
                get
                {
                    return m_skewAngle;
                }
                set
                {
                    m_skewAngle = value;
                    m_cosSkewAngle = MathEx.CosDeg(value);
                }
            }

            public MemberSectionType Type
            {
                get
                {
                    return m_type;
                }
                set
                {
                    m_type = value;
                }
            }

            /// <summary>
            /// Indica si se debe considerar el minihaunch separando la conexión de la viga
            /// </summary>
            public bool IncludeMiniHaunch
            {
                get;
                set;
            }
            public Section MiniHaunchSection
            {
                get;
                set;
            }

            public double MiniHaunchInitialDepth
            {
                get;
                set;
            }

            public double MiniHaunchLength
            {
                get;
                set;
            }

            public Section HaunchSection
            {
                get;
                set;
            }

            public double HaunchInitialDepth
            {
                get;
                set;
            }

            public double HaunchFinalDepth
            {
                get;
                set;
            }

            public double HaunchLength
            {
                get;
                set;
            }


            public Section TaperedSection
            {
                get;
                set;
            }

            public double InitialDepth
            {
                get;
                set;
            }

            public double FinalDepth
            {
                get;
                set;
            }

            public double Length
            {
                get;
                set;
            }

            public double HaunchToBeamWeldSize
            {
                get;
                set;
            }

            /// <summary>
            /// Haunched gives HaunchInitialDepth. Any other type gives MiniHaunchInitialDepth when
            /// IncludeMiniHaunch is set, and 0 otherwise. This differs from IsHaunched, which
            /// ignores a mini haunch on a tapered beam.
            /// </summary>
            public double HaunchDepthOnBeam
            {
                get
                {
                    if (m_type == MemberSectionType.Haunched)
                    {
                        return HaunchInitialDepth;
                    }
                    if (!IncludeMiniHaunch)
                    {
                        return 0;
                    }
                    return MiniHaunchInitialDepth;
                }
            }

            /// <summary>
            /// Same selection as HaunchDepthOnBeam, applied to the lengths.
            /// </summary>
            public double HaunchLengthOnBeam
            {
                get
                {
                    if (m_type == MemberSectionType.Haunched)
                    {
                        return HaunchLength;
                    }
                    if (!IncludeMiniHaunch)
                    {
                        return 0;
                    }
                    return MiniHaunchLength;
                }
            }

            /// <summary>
            /// Distance between the mid-thickness lines of the top flange and the lower flange, or
            /// of the haunch flange for a Haunched beam. Prismatic, d 500, both flange values 20,
            /// slope 0: 500 - 10 - 10 = 480. Haunched with haunch depth 300, haunch flange 20 and
            /// zero angles: 490 + 300 - 10 = 780. Any other type returns 0.
            /// </summary>
            public double Arm(BuiltUpIFlangePosition beamFlangePosition)
            {
                RBeamIInfo info = CreateBeamInfo(beamFlangePosition);
                switch (m_type)
                {
                    case MemberSectionType.Prismatic:
                        return (info.d - info.tftop / 2 - info.tfbot / 2) / m_cosSlopeAngle;
                    case MemberSectionType.Tapered:
                        return info.d - info.tftop / 2 / m_cosSlopeAngle - info.tfbot / 2 / MathEx.CosDeg(CreateBeamTaperedDrawingData().SlopeAngleBottomFlange);
                    case MemberSectionType.Haunched:
                        RHaunchInfo haunchInfo = CreateHaunchInfo();
                        return (info.d - info.tftop / 2) / m_cosSlopeAngle + HaunchDepthOnBeam - haunchInfo.SectionTf / 2 / MathEx.CosDeg(haunchInfo.BottomFlangeAngle);
                }
                return 0;
            }
            public double CosSlopeAngle
            {
                get
                {
                    return m_cosSlopeAngle;
                }
            }
            public double CosSkewAngle
            {
                get
                {
                    return m_cosSkewAngle;
                }
            }

            /// <summary>
            /// Tapered beams describe the tapered section; every other type uses Section.
            /// </summary>
            public SectionIInfo CurrentSection(BuiltUpIFlangePosition beamFlangePosition)
            {
                if (!IsTapered())
                {
                    return CreateBeamSectionInfo(Section, beamFlangePosition);
                }
                return CreateBeamSectionInfo(TaperedSection, beamFlangePosition);
            }

            /// <summary>
            /// Same selection as GetExistingHaunchSection, exposed as a property.
            /// </summary>
            public Section CurrentHaunchSection
            {
                get
                {
                    if (m_type == MemberSectionType.Haunched)
                        return HaunchSection;
                    return MiniHaunchSection;
                }
            }
        }

        /// <summary>
        /// The beam this joint connects; the Beam, SlopeAngle and Haunch properties write into it.
        /// </summary>
        BeamData m_beamData;
        /// <summary>
        /// The beam on the far side of the support, written by the Left properties. Most readers
        /// check HasOppositeBeam first.
        /// </summary>
        BeamData m_oppositeBeamData;
        /// <summary>
        /// Weld data for the beam-to-plate welds. The public weld properties read and write its
        /// fields directly, and CreateWeldsIInfo pairs it with the matching section value.
        /// </summary>
        private RWeldData m_topFlangeWeldData;
        private RWeldData m_bottomFlangeWeldData;
        private RWeldData m_webWeldData;
        private RWeldData m_haunchFlangeWeldData;
        private RWeldData m_haunchWebToBeamWeldData;
        private RWeldData m_stiffenerWeldData;
        private RWeldData m_ribStiffenerWeldData;
        /// <summary>
        /// Web gusset settings. Position and distance decide how far the gusset sits from the beam
        /// centre in GetDistanceToTopStiffener and GetDistanceToBottomStiffener.
        /// </summary>
        private double m_innerTopWebGussetPlateThickness;
        private MEPBeamWebGussetPosition m_innerTopWebGussetPlatePosition;
        private double m_innerTopWebGussetPlateDistance;
        private double m_innerBottomWebGussetPlateThickness;
        private MEPBeamWebGussetPosition m_innerBottomWebGussetPlatePosition;
        private double m_innerBottomWebGussetPlateDistance;

        /// <summary>
        /// ConnectedDepth minus two ConnectedThickness values from the support info: 400 and 20
        /// give 360. The diagonal and Morris stiffener geometry are measured across this depth.
        /// </summary>
        private double GetSupportFreeDepthBetweenFlanges()
        {
            RSupportInfo supportInfo = CreateSupportInfo();
            return supportInfo.ConnectedDepth - 2 * supportInfo.ConnectedThickness;
        }

        /// <summary>
        /// Hypotenuse of the free depth and RightArm: 360 and 480 give 600.
        /// </summary>
        private double GetDiagonalLineLength()
        {
            return Math.Sqrt(MathEx.Sqr(GetSupportFreeDepthBetweenFlanges()) + MathEx.Sqr(RightArm));
        }

        /// <summary>
        /// Half the web stiffener thickness scaled by RightArm over the free depth: thickness 12
        /// with 480 and 360 gives 6 × 480 / 360 = 8. Division by zero occurs if the free depth is
        /// 0.
        /// </summary>
        private double GetFitLength()
        {
            return m_webStiffenerTp / 2 * (RightArm / GetSupportFreeDepthBetweenFlanges());
        }

        /// <summary>
        /// Diagonal length less the fit allowance at both ends: 600 - 2 × 8 = 584.
        /// DiagonalStiffenerLength and the BS diagonal description use it.
        /// </summary>
        private double GetDiagonalStiffenerLength()
        {
            return GetDiagonalLineLength() - 2 * GetFitLength();
        }

        /// <summary>
        /// AS takes its length from the bottom form; every other rule set uses the default
        /// row-count rule.
        /// </summary>
        private double GetPlateLengthBelowBeamFlange()
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return GetPlateLengthBelowBeamFlangeFromForm();
                default:
                    return GetPlateLengthBelowBeamFlangeDefault();
            }
        }

        /// <summary>
        /// Only the Haunched type adds depth here, and it uses HaunchInitialDepth, so a mini haunch
        /// is ignored under AS. Eight-bolt forms add one outer spacing: edge 40, distance 50 and
        /// spacing 90 give 180. An unrecognised form throws ArgumentException, which reaches
        /// GetPlateHeight and everything built on it.
        /// </summary>
        private double GetPlateLengthBelowBeamFlangeFromForm()
        {
            double haunchDepth = m_beamData.Type == MemberSectionType.Haunched ? HaunchInitialDepth : 0;
            switch (m_extendedEndPlateBottom)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return haunchDepth + m_plateLeV + m_outerBottomBoltBeamFlangeDistance;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return haunchDepth + m_plateLeV + m_outerBottomBoltBeamFlangeDistance + m_outerBottomBoltSpaV;
                default:
                    {
                        throw new ArgumentException();
                    }
            }
        }

        /// <summary>
        /// An extended bottom counts OuterBottomBoltNRow rows (1): edge 40 + 0 × spacing + distance
        /// 50 = 90. A haunched beam measures from the haunch instead: 40 + 300 + 0 + 50 = 390. A
        /// non-extended bottom uses BottomFlushExtensionDistance plus any haunch depth.
        /// </summary>
        private double GetPlateLengthBelowBeamFlangeDefault()
        {
            if (new ArrayList { ExtendedPlateConfiguration.ExtendedBottom, ExtendedPlateConfiguration.ExtendedBoth }.Contains(BEPlateType))
            {
                if (!m_beamData.IsHaunched())
                {
                    return m_plateLeV + (OuterBottomBoltNRow - 1) * m_outerBottomBoltSpaV + m_outerBottomBeamFlangeDistance;
                }
                return m_plateLeV + m_beamData.HaunchDepthOnBeam + (OuterHaunchBoltNRow - 1) * OuterHaunchBoltSpaV + OuterHaunchBoltBeamFlangeDistance;
            }
            double length = m_BottomFlushExtensionDistance;
            if (m_beamData.IsHaunched())
            {
                length += m_beamData.HaunchDepthOnBeam;
            }
            return length;

        }

        /// <summary>
        /// Mirrors GetPlateLengthBelowBeamFlange for the top extension.
        /// </summary>
        private double GetPlateLengthAboveBeamFlange()
        {
            switch (PlateBehaviour)
            {
                case MEPConnectionDesignType.AS:
                    return GetPlateLengthAboveBeamFlangeFromForm();
                default:
                    return GetPlateLengthAboveBeamFlangeDefault();
            }
        }

        /// <summary>
        /// Form rule for the top; there is no haunch term here. Eight-bolt forms add the outer top
        /// spacing, and unrecognised forms throw ArgumentException.
        /// </summary>
        private double GetPlateLengthAboveBeamFlangeFromForm()
        {
            switch (m_extendedEndPlateTop)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    return m_plateLeV + m_outerTopBoltBeamFlangeDistance;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    return m_plateLeV + m_outerTopBoltBeamFlangeDistance + m_outerTopBoltSpaV;
                default:
                    {
                        throw new ArgumentException();
                    }
            }
        }

        /// <summary>
        /// An extended top gives edge + spacing × (OuterTopBoltNRow - 1) + distance, which is 40 +
        /// 0 + 50 = 90. Otherwise it is FlushExtensionDistance.
        /// </summary>
        private double GetPlateLengthAboveBeamFlangeDefault()
        {
            if (new ArrayList { ExtendedPlateConfiguration.ExtendedBoth, ExtendedPlateConfiguration.ExtendedTop }.Contains(BEPlateType))
            {
                return m_plateLeV + m_outerTopBoltSpaV * (OuterTopBoltNRow - 1) + m_outerTopBoltBeamFlangeDistance;
            }
            return m_FlushExtensionDistance;
        }

        /// <summary>
        /// The beam part is divided by the slope cosine except for tapered beams. For d 500 at
        /// slope 0 with 90 above and 90 below, the height is 680. PlateLength and the report use
        /// this same value.
        /// </summary>
        private double GetPlateHeight()
        {
            return m_beamData.CreateBeamInfo(m_beamFlangePosition).d / (m_beamData.Type == MemberSectionType.Tapered ? 1 : MathEx.CosDeg(SlopeAngle)) +
                GetPlateLengthAboveBeamFlange() + GetPlateLengthBelowBeamFlange();
        }

        /// <summary>
        /// Grip of a support bolt: plate thickness plus either the connection plate for an HSS
        /// support or the support's ConnectedThickness.
        /// </summary>
        private double GetBoltLength()
        {
            RSupportInfo supportInfo = CreateSupportInfo();
            return m_plateThickness + (supportInfo.SectionIsHSS ? m_connectionPlateThickness : supportInfo.ConnectedThickness);
        }

        /// <summary>
        /// Only the BS rule offsets the inner top row by the flange thickness divided by the slope
        /// cosine; the other rules use 0.
        /// </summary>
        private double GetBeamTopFlangeBoltEccentricity()
        {
            if (m_plateBehaviour != MEPConnectionDesignType.BS)
            {
                return 0;
            }
            return BeamSection.tfTop / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Doubler thickness is added for top, both-flange and full-height doublers, but not for
        /// None or bottom-flange doublers.
        /// </summary>
        private double GetTopBoltLength()
        {
            switch (ColumnFlangeDoublerLocation)
            {
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.None:
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.BeamBottomFlange:
                    return GetBoltLength();
                default:
                    return GetBoltLength() + ColumnFlangeDoublerThickness;
            }
        }

        /// <summary>
        /// Only a full-height doubler lies behind the middle bolts, so only that case lengthens
        /// them.
        /// </summary>
        private double GetMiddleBoltLength()
        {
            if (ColumnFlangeDoublerLocation == SteelFrameConnectionElements.ColumnFlangeDoublerLocation.FullHeight)
            {
                return GetBoltLength() + ColumnFlangeDoublerThickness;
            }
            return GetBoltLength();
        }

        /// <summary>
        /// Mirror of GetTopBoltLength: None and top-flange doublers leave the bottom bolts at the
        /// plain grip.
        /// </summary>
        private double GetBottomBoltLength()
        {
            switch (ColumnFlangeDoublerLocation)
            {
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.None:
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.BeamTopFlange:
                    return GetBoltLength();
                default:
                    return GetBoltLength() + ColumnFlangeDoublerThickness;
            }
        }

        /// <summary>
        /// Same BS-only rule as the top, using the bottom flange value.
        /// </summary>
        private double GetBeamBottomFlangeBoltEccentricity()
        {
            if (m_plateBehaviour != MEPConnectionDesignType.BS)
            {
                return 0;
            }
            return BeamSection.tfBot / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// BS only: the haunch flange value divided by the cosine of the haunch bottom flange
        /// slope.
        /// </summary>
        private double GetHaunchFlangeBoltEccentricity()
        {
            if (m_plateBehaviour != MEPConnectionDesignType.BS)
            {
                return 0;
            }
            RDrawingHaunchData haunchData = m_beamData.CreateHaunchDrawingData();
            return haunchData.Sectiontf / MathEx.CosDeg(haunchData.TaperBotFlangeSlopeAngle);
        }

        /// <summary>
        /// Unlike BeamData.CurrentHaunchSection, a set mini haunch flag wins here even for a
        /// Haunched beam; the haunch weld info and web weld use this choice.
        /// </summary>
        private Section GetHaunchSection()
        {
            if (IncludeMiniHaunch)
            {
                return MiniHaunchSection;
            }
            return HaunchSection;
        }

        private double GetHaunchTf()
        {
            switch (GetHaunchSection().Shape)
            {
                case SectionShapes.I:
                    return GetHaunchSection().tfBot;
                case SectionShapes.T:
                    return GetHaunchSection().tf;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Symmetric rule used under AISC. A layout that is not four-bolt always gets stiffeners on
        /// both flanges, while a four-bolt layout gets them only with IncludeStiffener and a
        /// non-flush plate.
        /// </summary>
        private BeamFlangeStiffenerLocation GetLocationSymmetric()
        {
            if (!FourBoltsEndPlate.IsFourBolts())
                return BeamFlangeStiffenerLocation.Both;
            if (IncludeStiffener && BEPlateType != ExtendedPlateConfiguration.Flush)
                return BeamFlangeStiffenerLocation.Both;
            return BeamFlangeStiffenerLocation.None;
        }

        /// <summary>
        /// Asymmetric rule. Stiffeners are placed only on extended sides, and a haunched beam drops
        /// the bottom one, since ExtendedBoth becomes Top and ExtendedBottom becomes None.
        /// </summary>
        private BeamFlangeStiffenerLocation GetLocationAsymmetric()
        {
            if (!IncludeStiffener || BEPlateType == ExtendedPlateConfiguration.Flush)
                return BeamFlangeStiffenerLocation.None;
            switch (BEPlateType)
            {
                case ExtendedPlateConfiguration.ExtendedBoth:
                    if (m_beamData.IsHaunched())
                        return BeamFlangeStiffenerLocation.Top;
                    return BeamFlangeStiffenerLocation.Both;
                case ExtendedPlateConfiguration.ExtendedTop:
                    return BeamFlangeStiffenerLocation.Top;
                case ExtendedPlateConfiguration.ExtendedBottom:
                    if (m_beamData.IsHaunched())
                        return BeamFlangeStiffenerLocation.None;
                    return BeamFlangeStiffenerLocation.Bottom;
            }
            return BeamFlangeStiffenerLocation.None;
        }

        /// <summary>
        /// Only AISC uses the symmetric rule; AS, BS and any other value go through the asymmetric
        /// one.
        /// </summary>
        private BeamFlangeStiffenerLocation GetBeamFlangeStiffenersLocation()
        {
            if (m_plateBehaviour == MEPConnectionDesignType.AISC)
                return GetLocationSymmetric();
            return GetLocationAsymmetric();
        }

        /// <summary>
        /// Stiffener length is height divided by tan 30°: a height of 90 gives about 155.9.
        /// </summary>
        private double GetBeamStiffenerLength()
        {
            return GetBeamStiffenerHeight() / MathEx.TanDeg(30);
        }

        /// <summary>
        /// Matches the extended top plate length: edge + distance + spacing × (OuterTopBoltNRow -
        /// 1).
        /// </summary>
        private double GetBeamStiffenerHeight()
        {
            return m_plateLeV + m_outerTopBoltBeamFlangeDistance + (OuterTopBoltNRow - 1) * m_outerTopBoltSpaV;
        }

        /// <summary>
        /// The value is multiplied by GlobalUnitSystem.Length.In, so the cut follows the active
        /// unit system.
        /// </summary>
        private double GetBeamFlangeStiffenerCornerCut()
        {
            if (m_plateBehaviour == MEPConnectionDesignType.AISC)
            {
                return 1 * GlobalUnitSystem.Length.In;
            }
            return 0.2 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Tapered beams report their own bottom flange slope; other types use the beam slope for
        /// both flanges.
        /// </summary>
        private double GetBeamBottomFlangeAngle()
        {
            if (m_beamData.IsTapered())
            {
                return m_beamData.CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;
            }
            return SlopeAngle;
        }

        /// <summary>
        /// Half of PlateWidth less the beam web value: 140 + 2 × 35 - 10 = 200, halved to 100 for
        /// each side of the web.
        /// </summary>
        private double GetBeamWebGussetPlateWidth()
        {
            return (m_supportSpaH + 2 * m_plateLeH - m_beamData.CreateBeamInfo(m_beamFlangePosition).tw) / 2;
        }

        /// <summary>
        /// 1.5 times the gusset width from GetBeamWebGussetPlateWidth: 100 gives 150.
        /// </summary>
        private double GetBeamWebGussetPlateLength()
        {
            double bothSidesWidth = m_supportSpaH + 2 * m_plateLeH - m_beamData.CreateBeamInfo(m_beamFlangePosition).tw;
            return 1.5 * (bothSidesWidth / 2);
        }

        /// <summary>
        /// Measured from mid-depth: 500/2 - 20 - 60 = 170. A gusset between bolts subtracts half a
        /// spacing (80 gives 130). Otherwise the full spacing and the gusset distance are
        /// subtracted (170 - 80 - 30 = 60).
        /// </summary>
        private double GetDistanceToTopStiffener()
        {
            RBeamIInfo beamData = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            double distance = beamData.d / 2 - beamData.tftop - m_innerTopBoltBeamFlangeDistance;
            if (m_innerTopWebGussetPlatePosition == MEPBeamWebGussetPosition.GussetBetweenBolts)
            {
                distance = distance - m_innerTopBoltSpaV / 2;
            }
            else
            {
                distance = distance - m_innerTopBoltSpaV - m_innerTopWebGussetPlateDistance;
            }
            return distance;
        }

        /// <summary>
        /// Same measurement toward the bottom flange. The bottom gusset geometry and DXF separation
        /// use it with a flipped sign or doubled.
        /// </summary>
        private double GetDistanceToBottomStiffener()
        {
            RBeamIInfo beamData = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            double distance = beamData.d / 2 - beamData.tfbot - m_innerBottomBoltBeamFlangeDistance;
            if (m_innerBottomWebGussetPlatePosition == MEPBeamWebGussetPosition.GussetBetweenBolts)
            {
                distance -= m_innerBottomBoltSpaV / 2;
            }
            else
            {
                distance = distance - m_innerBottomBoltSpaV - m_innerBottomWebGussetPlateDistance;
            }
            return distance;
        }

        /// <summary>
        /// Returns 0 without an opposite beam. The result becomes the flange offsets in
        /// CreateLeftBeamOffsetData, so the opposite beam's connector type moves where the
        /// transverse stiffeners land.
        /// </summary>
        private double GetLeftBeamToColumnConnectorThickness(double FlangeThickness)
        {
            if (!HasOppositeBeam)
                return 0;
            switch (m_leftBeamConnectorType)
            {
                case SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate:
                    return -leftConnectorThickness;
                case SteelFrameConnectionElements.MomentConnectorTypes.MomentEndPlate:
                    return FlangeThickness;
                case SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded:
                    return FlangeThickness;
                case SteelFrameConnectionElements.MomentConnectorTypes.PrConnector:
                    return FlangeThickness;
            }
            return 0;
        }

        /// <summary>
        /// First inner top row distance less half the top flange: 60 - 10 = 50.
        /// </summary>
        private double GetDistFromFlangeCenterLineToFirstBolt()
        {
            return (m_innerTopBoltBeamFlangeDistance - m_beamData.CreateBeamInfo(m_beamFlangePosition).tftop / 2);
        }
        /// <summary>
        /// Each location adds an odd number of half spacings to the first-row distance. With 50 and
        /// spacing 80, AtBolts_2_3 gives 50 + 120 = 170. The depth is RightArm less that, less any
        /// haunch depth (480 - 170 = 310). AtFlange and unlisted locations use 0.
        /// </summary>
        private double GetMorrisDepth()
        {
            double topDistance = 0;
            switch (m_morrisStiffenerLocation)
            {
                case StiffenerLocation.AtFlange:
                    topDistance = 0;
                    break;
                //entre eje de la patin iy pernos
                case StiffenerLocation.AtBolts_1_2:
                    topDistance = GetDistFromFlangeCenterLineToFirstBolt() + m_innerTopBoltSpaV / 2;
                    break;
                //entre pernos
                case StiffenerLocation.AtBolts_2_3:
                    topDistance = GetDistFromFlangeCenterLineToFirstBolt() + 3 * m_innerTopBoltSpaV / 2;
                    break;
                case StiffenerLocation.AtBolts_3_4:
                    topDistance = GetDistFromFlangeCenterLineToFirstBolt() + 5 * m_innerTopBoltSpaV / 2;
                    break;
                case StiffenerLocation.AtBolts_4_5:
                    topDistance = GetDistFromFlangeCenterLineToFirstBolt() + 7 * m_innerTopBoltSpaV / 2;
                    break;
                //ultimo par de pernos
                case StiffenerLocation.AtBolts_5_6:
                    topDistance = GetDistFromFlangeCenterLineToFirstBolt() + 9 * m_innerTopBoltSpaV / 2;
                    break;
                default:
                    {
                        break;
                    }
            }
            double depth = RightArm - topDistance;
            if (m_beamData.IsHaunched())
            {
                depth -= m_beamData.HaunchDepthOnBeam;
            }
            return depth;
        }

        /// <summary>
        /// Slope in degrees of the Morris diagonal, from Math.Atan2 of the Morris depth over the
        /// free depth left after the horizontal leg.
        /// </summary>
        private double GetMorrisStiffenerSlopeAngle()
        {
            return MathEx.RadToDeg(Math.Atan2(GetMorrisDepth(), (GetSupportFreeDepthBetweenFlanges() - m_morrisStiffenerHorizontalLength)));
        }

        /// <summary>
        /// Hypotenuse of the same two legs: 360 - 60 = 300 across and 310 down give about 431.4.
        /// </summary>
        private double GetMorrisDiagonalLength()
        {
            return Math.Sqrt(MathEx.Sqr(GetSupportFreeDepthBetweenFlanges() - m_morrisStiffenerHorizontalLength) + MathEx.Sqr(GetMorrisDepth()));
        }

        private bool[] GetRibsLocations()
        {
            return new bool[] { m_ribStiffenerLocation1, m_ribStiffenerLocation2, m_ribStiffenerLocation3, m_ribStiffenerLocation4, m_ribStiffenerLocation5 };
        }

        /// <summary>
        /// Rib 0 sits half a spacing below the first inner row, and each later rib is one spacing
        /// lower. With d 500, slope 0, rib 12, distance 60 and spacing 80: 250 + 6 - 60 - 40 = 156,
        /// then 76, then -4.
        /// </summary>
        private double GetRibArm(int Rib)
        {
            var beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            double distanceToTopFlangeCenter = beamInfo.d / 2 / MathEx.CosDeg(SlopeAngle) + m_ribStiffenersTp / 2 - m_innerTopBoltBeamFlangeDistance - m_innerTopBoltSpaV / 2;
            return distanceToTopFlangeCenter - m_innerTopBoltSpaV * Rib;
        }

        /// <summary>
        /// One arm per slot, computed even for ribs that are switched off; callers pair it with
        /// GetRibsLocations.
        /// </summary>
        private double[] GetRibsArms()
        {
            double[] result = new double[totalRibsNumber];
            for (int i = 0; i < totalRibsNumber; i++)
            {
                result[i] = GetRibArm(i);
            }
            return result;
        }

        /// <summary>
        /// With an HSS support the main beam's d is used even when an opposite beam exists.
        /// </summary>
        private double GetOppositeBeamDepth()
        {
            if (CreateSupportInfo().SectionIsHSS)
            {
                RBeamIInfo beamData = m_beamData.CreateBeamInfo(m_beamFlangePosition);
                return beamData.d;
            }
            return m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition).d;
        }

        /// <summary>
        /// Same HSS rule as GetOppositeBeamDepth, applied to the slope.
        /// </summary>
        private double GetOppositeBeamSlopeAngle()
        {
            if (CreateSupportInfo().SectionIsHSS)
            {
                return m_beamData.SlopeAngle;
            }
            return m_oppositeBeamData.SlopeAngle;
        }

        /// <summary>
        /// Centred members move the doubler up by half the haunch depth only when the opposite arm
        /// is shorter and the beam is haunched. Otherwise a haunched beam starts at half of d minus
        /// RightArm. With an opposite beam at least as deep, the offset adds half the arm
        /// difference, subtracts half the excess of the opposite depth over
        /// PanelZoneStiffenerLength, and then applies the flush or extension shift.
        /// </summary>
        private double GetDoublerVerticalOffset()
        {
            double offset = 0;
            if (CenteredBeamMembers)
            {
                if ((LeftArm - RightArm < MathEx.ZERO) && m_beamData.IsHaunched())
                {
                    offset = -m_beamData.HaunchDepthOnBeam / 2;
                }
                return offset;
            }
            if (m_beamData.IsHaunched())
            {
                offset = (m_beamData.CreateBeamInfo(m_beamFlangePosition).d - RightArm) / 2;
            }
            if (HasOppositeBeam && (RightArm - LeftArm <= MathEx.ZERO))
            {
                offset = offset + (RightArm - LeftArm) / 2 - (GetOppositeBeamDepth() / MathEx.CosDeg(GetOppositeBeamSlopeAngle()) - PanelZoneStiffenerLength) / 2;
                if (m_doublersFlush)
                {
                    if (m_transStiffenersLocation != TransverseStiffenerLocation.None)
                    {
                        offset = offset + m_stiffenersTp / 2 + ((StiffenerWeldType == WeldTypeDraw.Fillet) ? (StiffenersWeldSize - m_webStiffenerWeldSize) : 0);
                    }
                }
                else
                {
                    offset = offset - ((m_plateBehaviour == MEPConnectionDesignType.BS) ? m_doublersExtensionLength : 1.25 * CreateSupportInfo().SectionK);
                }
            }
            return offset;
        }

        /// <summary>
        /// Distance the beam drawing is moved off the support: the plate, plus the connection plate
        /// for HSS supports.
        /// </summary>
        private double GetBeamSeparationDuePlates()
        {
            double separation = m_plateThickness;
            if (CreateSupportInfo().SectionIsHSS)
            {
                return separation + m_connectionPlateThickness;
            }
            return separation;
        }

        /// <summary>
        /// Only AS gives a non-zero value: ColumnEndDistance less the AS plate length above the
        /// flange.
        /// </summary>
        private double GetColumnEndDistance()
        {
            if (m_plateBehaviour == MEPConnectionDesignType.AS)
            {
                return -GetPlateLengthAboveBeamFlangeFromForm() + ColumnEndDistance;
            }
            return 0;
        }

        /// <summary>
        /// With a column end, the support is shifted so it stops relative to the plate top using
        /// the plate, beam depth and plate position. Otherwise a haunched beam centres the support
        /// on beam plus haunch by moving it half the haunch depth.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            if (IsColumnEnd)
            {
                return CreateSupportBeamJointGeometry().SupportDrawingLength / 2 -
                   (CreatePlateGeometryInfo().Length - m_beamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth / 2 - CreateMomentEndPlateForBeamDrawingInfo().PlateInfo.BeamPositionFromPlateLowerBorder + GetColumnEndDistance());
            }
            if (m_beamData.IsHaunched())
            {
                return m_beamData.HaunchDepthOnBeam / 2;
            }
            return 0;
        }

        /// <summary>
        /// Centred members get no offset. Otherwise it is half the difference of the two projected
        /// depths, so the beams line up along their top flanges.
        /// </summary>
        private double GetVerticalOffset()
        {
            if (CenteredBeamMembers)
            {
                return 0;
            }
            RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            return (beamInfo.ProjectedDepth - m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth) / 2;
        }

        private Section GetExistingLeftHaunchSection()
        {
            if (LeftBeamType == MemberSectionType.Haunched)
            {
                return m_oppositeBeamData.HaunchSection;
            }
            return m_oppositeBeamData.MiniHaunchSection;
        }

        /// <summary>
        /// Result is in radians, since Math.Atan is used directly on half of d over the beam
        /// drawing length.
        /// </summary>
        private double GetBetaBeamAngle()
        {
            return Math.Atan(m_beamData.Section.d / 2 / CreateSupportBeamJointGeometry().BeamDrawingLength);
        }

        /// <summary>
        /// Starts at minus the support ConnectedDepth and extends further by the larger of the
        /// opposite beam depth and its bfTop when that beam exists.
        /// </summary>
        private double GetMinX()
        {
            double limit = -CreateSupportInfo().ConnectedDepth;
            if (HasOppositeBeam)
            {
                limit -= Math.Max(GetOppositeBeamDepth(), m_oppositeBeamData.Section.bfTop);
            }
            return limit;
        }

        private double GetSupportY()
        {
            double y = CreateSupportBeamJointGeometry().SupportDrawingLength / 2;
            if (m_beamData.IsHaunched())
            {
                y -= m_beamData.HaunchDepthOnBeam / 2;
            }
            return y;
        }

        /// <summary>
        /// A rising beam sets the top limit; a level or falling beam leaves it at 0, with
        /// MathEx.ZERO as the tolerance.
        /// </summary>
        private double GetBeamMaxY()
        {
            if (SlopeAngle > MathEx.ZERO)
            {
                return GetBeamY();
            }
            return 0.0;
        }

        private double GetBeamY()
        {
            double bAlphax = MathEx.CosDeg(Math.Abs(SlopeAngle));
            return m_beamData.Section.d / 2 * Math.Sin(GetBetaBeamAngle() + bAlphax) / Math.Sin(GetBetaBeamAngle());
        }

        /// <summary>
        /// Half the wider of bfTop and bfBot; Drawing3DLimits uses it for the z extent.
        /// </summary>
        private double GetBeamMinZ()
        {
            return MathEx.MaxAbs(m_beamData.Section.bfTop, m_beamData.Section.bfBot) / 2;
        }

        private double GetBeamZ()
        {
            return CreateSupportBeamJointGeometry().BeamDrawingLength + MathEx.MaxAbs(m_beamData.Section.bfTop, m_beamData.Section.bfBot) / 2;
        }

        private double GetBeamMaxZ()
        {
            return MathEx.MaxAbs(m_beamData.Section.bfTop, m_beamData.Section.bfBot) / 2;
        }

        /// <summary>
        /// Mirror of GetBeamMaxY for beams sloping down.
        /// </summary>
        private double GetBeamMinY()
        {
            if (SlopeAngle < -MathEx.ZERO)
            {
                return GetBeamY();
            }
            return 0.0;
        }

        /// <summary>
        /// ExtendedBottom leaves the top flush, so top web gussets are allowed for both Flush and
        /// ExtendedBottom.
        /// </summary>
        private bool IsTopPlateFlushed()
        {
            return BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedBottom;
        }

        private bool IsBottomPlateFlushed()
        {
            return BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.ExtendedTop;
        }

        /// <summary>
        /// All three conditions are needed; any one false lays the transverse stiffeners out
        /// without slope.
        /// </summary>
        private bool IsSlopeAngleApplies()
        {
            return m_stiffenersSloped && m_stiffenersFullDepth && HasOppositeBeam;
        }

        /// <summary>
        /// The opposite beam is drawn only on a column flange support that is not HSS.
        /// </summary>
        private bool IsOppositeBeamMemberApplies()
        {
            if (HasOppositeBeam && SupportPositionType == JointType.BeamToColumnFlange)
            {
                return !CreateSupportInfo().SectionIsHSS;
            }
            return false;
        }

        private bool RibStiffenersExists()
        {
            return m_ribStiffenerLocation1 || m_ribStiffenerLocation2 || m_ribStiffenerLocation3
                || m_ribStiffenerLocation4 || m_ribStiffenerLocation5;
        }

        /// <summary>
        /// True for AtFlange, or for AtBolts_k_(k+1) when InnerTopBoltRow exceeds k. AtBolts_2_3
        /// with 2 rows fails, and with 3 rows passes. Any other location or stiffener type gives
        /// false.
        /// </summary>
        private bool MorrisStiffenerApplies()
        {
            if (m_webPanelZoneStiffenersType == WebStiffenerType.Morris)
            {
                if (m_morrisStiffenerLocation != StiffenerLocation.AtFlange &&
                (m_morrisStiffenerLocation != StiffenerLocation.AtBolts_1_2 || m_innerTopBoltRow > 1 == false) &&
                (m_morrisStiffenerLocation != StiffenerLocation.AtBolts_2_3 || m_innerTopBoltRow > 2 == false) &&
                (m_morrisStiffenerLocation != StiffenerLocation.AtBolts_3_4 || m_innerTopBoltRow > 3 == false) &&
                (m_morrisStiffenerLocation != StiffenerLocation.AtBolts_4_5 || m_innerTopBoltRow > 4 == false) &&
                (m_morrisStiffenerLocation != StiffenerLocation.AtBolts_5_6 || m_innerTopBoltRow > 5 == false))
                    return false;
                return true;
            }
            return false;
        }

        private bool ConsiderBeamFlangeStiffener()
        {
            return (GetBeamFlangeStiffenersLocation() != BeamFlangeStiffenerLocation.None);
        }

        /// <summary>
        /// Uses GetPlateHeight, so under AS an unknown form throws here as well.
        /// </summary>
        private RRectangularPlateInfo CreateRectangularPlateInfo()
        {
            return new RRectangularPlateInfo(GetPlateHeight(), PlateWidth, m_plateThickness, m_material);
        }

        private RBoltHolesOptimizableInfo CreateBoltHoleInfo()
        {
            return new RBoltHolesOptimizableInfo(m_plateLeH, m_plateLeV, m_plateHoleType, m_plateVertSlot);
        }

        /// <summary>
        /// Creates a new info on every call; SectionIsHSS and the connected values are read through
        /// it throughout the class.
        /// </summary>
        private RSupportInfo CreateSupportInfo()
        {
            return new RSupportInfo(m_supportSection, m_supportMaterial, m_supportPositionType);
        }

        /// <summary>
        /// Tapered beams also get the initial depth and bottom flange slope so the plate follows
        /// the tapered section.
        /// </summary>
        private RPlateDrawingInfo CreatePlateForBeamDrawingInfo()
        {
            RPlateDrawingInfo plateDrawingInfo = new RPlateDrawingInfo(
                m_beamData.CurrentSection(BeamFlangePosition),
                GetPlateHeight(), PlateWidth, m_plateThickness, GetPlateLengthBelowBeamFlange(),
                m_beamData.SkewAngle, m_beamData.SlopeAngle,
                BuiltUpIFlangePosition.TopFlange, m_beamData.Type, PlateDirection.NotConsidered);

            if (m_beamData.Type == MemberSectionType.Tapered)
            {
                RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
                plateDrawingInfo.AssignTaperedInfo(m_beamData.InitialDepth, beamInfo.SlopeAngleBottomFlange);
            }
            return plateDrawingInfo;
        }

        /// <summary>
        /// Each beam-to-plate weld is paired with the section value it runs along: top flange,
        /// bottom flange and web.
        /// </summary>
        private RWeldsIInfo<RWeldInfo> CreateWeldsIInfo()
        {
            RSectionIDimensions WeldsSectionIDimensions = m_beamData.CreateSectionIDimensions(BeamFlangePosition);
            return new RWeldsIInfo<RWeldInfo>(
                WeldsSectionIDimensions,
                DefinitionsWeldsBuilder.CreateWeldInfo(m_topFlangeWeldData, WeldsSectionIDimensions.tftop),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_bottomFlangeWeldData, WeldsSectionIDimensions.tfbot),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_webWeldData, WeldsSectionIDimensions.tw)
            );
        }

        /// <summary>
        /// Maps a form to bolt counts per group: 2-bolt is outer 1, 4-bolt is 1 and 1, 6-bolt is 1
        /// and 2, and 8-bolt is 2 and 2. Each group gets its own spacing and distance but the same
        /// bolt length. Unrecognised forms throw ArgumentException.
        /// </summary>
        private void GetBoltGroupInfo(ExtendedEndPlateForms form,
            double sp1, double spo, double spi, double sp3, double tf, double boltLength,
            out RBoltGroupInfo outerGroup, out RBoltGroupInfo innerGroup)
        {
            int outerBolts = 0;
            int innerBolts = 0;
            switch (form)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts:
                    outerBolts = 1;
                    break;
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                    outerBolts = 1;
                    innerBolts = 1;
                    break;
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                    outerBolts = 1;
                    innerBolts = 2;
                    break;
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    outerBolts = 2;
                    innerBolts = 2;
                    break;
                default:
                    {
                        throw new ArgumentException();
                    }
            }
            outerGroup = new RBoltGroupInfo(outerBolts, sp1, spo, boltLength);
            innerGroup = new RBoltGroupInfo(innerBolts, sp3, spi, boltLength);
        }

        /// <summary>
        /// Top and bottom forms each give an outer and inner group. For a Haunched beam the
        /// bottom-form groups move into the haunch slots. The bottom slots then hold the optional
        /// stitch row, placed at the inner bottom distance with the middle bolt length, and an
        /// empty group.
        /// </summary>
        private BoltsISectionInfo CreateBoltsInfoFromForm()
        {
            RBoltGroupInfo outerTopBolt, innerTopBolt, outerBottomBolt, innerBottomBolt;
            GetBoltGroupInfo(m_extendedEndPlateTop, m_outerTopBoltSpaV, m_outerTopBoltBeamFlangeDistance,
                m_innerTopBoltBeamFlangeDistance, m_innerTopBoltSpaV,
                GetBeamTopFlangeBoltEccentricity(), GetTopBoltLength(),
                out outerTopBolt, out innerTopBolt);
            GetBoltGroupInfo(m_extendedEndPlateBottom, m_outerBottomBoltSpaV, m_outerBottomBoltBeamFlangeDistance,
                m_innerBottomBoltBeamFlangeDistance, m_innerBottomBoltSpaV,
                GetBeamBottomFlangeBoltEccentricity(), GetBottomBoltLength(),
                out outerBottomBolt, out innerBottomBolt);
            if (BeamType == MemberSectionType.Haunched)
            {
                RBoltGroupInfo outerHaunchBolt = RBoltGroupInfo.Empty;
                RBoltGroupInfo innerHaunchBolt = IncludeStitchBolts ?
                    new RBoltGroupInfo(1, 0, m_innerBottomBoltBeamFlangeDistance, GetMiddleBoltLength()) :
                    RBoltGroupInfo.Empty;
                BoltsISectionInfo info = new BoltsISectionInfo(m_boltsSupport, m_supportSpaH, GetBoltLength(),
                    outerTopBolt, innerTopBolt, innerHaunchBolt, outerHaunchBolt);
                info.AssignHaunchBoltInfo(innerBottomBolt, outerBottomBolt, IncludeStitchBolts);
                return info;
            }
            return new BoltsISectionInfo(m_boltsSupport, m_supportSpaH, GetBoltLength(),
                         outerTopBolt, innerTopBolt, innerBottomBolt, outerBottomBolt);
        }

        /// <summary>
        /// Default rule. The outer groups use the plate-type row counts, and the inner distances
        /// are reduced by the BS flange eccentricity. Haunch groups are added for haunched beams
        /// and for any beam with a mini haunch, including tapered ones.
        /// </summary>
        private BoltsISectionInfo CreateBoltsInfo()
        {
            if (m_plateBehaviour == MEPConnectionDesignType.AS)
            {
                return CreateBoltsInfoFromForm();
            }
            BoltsISectionInfo info = new BoltsISectionInfo(m_boltsSupport, m_supportSpaH, GetBoltLength(),
                        new RBoltGroupInfo(OuterTopBoltNRow, m_outerTopBoltSpaV, m_outerTopBoltBeamFlangeDistance),
            new RBoltGroupInfo(m_innerTopBoltRow, m_innerTopBoltSpaV, m_innerTopBoltBeamFlangeDistance - GetBeamTopFlangeBoltEccentricity()),
            new RBoltGroupInfo(m_innerBottomBoltRow, m_innerBottomBoltSpaV, m_innerBottomBoltBeamFlangeDistance - GetBeamBottomFlangeBoltEccentricity()),
            new RBoltGroupInfo(OuterBottomBoltNRow, m_outerBottomBoltSpaV, m_outerBottomBeamFlangeDistance));
            if (m_beamData.IsHaunched() || IncludeMiniHaunch)
            {
                info.AssignHaunchBoltInfo(
                    new RBoltGroupInfo(m_innerHaunchBoltRow, m_innerHaunchBoltSpaV, m_innerHaunchBoltBeamFlangeDistance - GetHaunchFlangeBoltEccentricity()),
                    new RBoltGroupInfo(OuterHaunchBoltNRow, m_outerHaunchBoltSpaV, m_outerHaunchBoltBeamFlangeDistance),
                    m_plateBehaviour == MEPConnectionDesignType.BS);
            }
            return info;
        }

        /// <summary>
        /// Haunch flange weld paired with GetHaunchTf, and haunch web weld paired with the tw of
        /// the section from GetHaunchSection.
        /// </summary>
        private RWeldsHaunchInfo<RWeldInfo> CreateHaunchWeldInfo()
        {
            return new RWeldsHaunchInfo<RWeldInfo>(
                DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchFlangeWeldData, GetHaunchTf()),
                DefinitionsWeldsBuilder.CreateWeldInfo(m_haunchWebToBeamWeldData, GetHaunchSection().tw)
            );
        }

        /// <summary>
        /// Combines plate, welds and bolts; haunched beams (including prismatic with mini haunch)
        /// also get haunch weld and haunch geometry.
        /// </summary>
        private RMomentEndPlateDrawingInfo CreateMomentEndPlateForBeamDrawingInfo()
        {
            RMomentEndPlateDrawingInfo info = new RMomentEndPlateDrawingInfo(
                                                                    CreatePlateForBeamDrawingInfo(),
                                                                    CreateWeldsIInfo(),
                                                                    CreateBoltsInfo());

            if (m_beamData.IsHaunched())
            {
                info.AssignHaunchWeldDrawingInfo(CreateHaunchWeldInfo());
                info.AssignHaunchDrawingInfoBasic(m_beamData.CreateHaunchDrawingData());
            }
            return info;
        }

        /// <summary>
        /// The top stiffener follows the beam slope and uses the rule-dependent corner cut.
        /// </summary>
        private RCroppedTriangleGeometryInfo CreateBeamTopStiffenerInfo()
        {
            return new RCroppedTriangleGeometryInfo(
                GetBeamStiffenerLength(), GetBeamStiffenerHeight(), m_stiffenerThickness, SlopeAngle, GetBeamFlangeStiffenerCornerCut());
        }

        /// <summary>
        /// Same sizing as the top stiffener but from the bottom rows. Its angle is the negated
        /// bottom flange slope so it lies along the lower flange.
        /// </summary>
        private RCroppedTriangleGeometryInfo CreateBeamBottomStiffenerInfo()
        {
            double bottomStiffenerHeight = m_plateLeV + m_outerBottomBeamFlangeDistance + (OuterBottomBoltNRow - 1) * m_outerBottomBoltSpaV;
            double bottomStiffenerLength = bottomStiffenerHeight / MathEx.TanDeg(30);
            return new RCroppedTriangleGeometryInfo(
                bottomStiffenerLength, bottomStiffenerHeight, m_stiffenerThickness, -GetBeamBottomFlangeAngle(), GetBeamFlangeStiffenerCornerCut());
        }

        /// <summary>
        /// Placed at the plate face (x = plate thickness), at the GetDistanceToTopStiffener height
        /// and half the beam tw off the web.
        /// </summary>
        private RWebGussetPlateGeometry CreateTopBeamWebGussetGeometry()
        {
            return new RWebGussetPlateGeometry(
                GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), InnerTopWebGussetPlateThickness,
                new xyz(m_plateThickness, GetDistanceToTopStiffener(), BeamSection.tw / 2)
            );
        }

        /// <summary>
        /// Mirrors the top gusset below the centre by negating the distance.
        /// </summary>
        private RWebGussetPlateGeometry CreateBottomBeamWebGussetGeometry()
        {
            return new RWebGussetPlateGeometry(
                GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(), InnerBottomWebGussetPlateThickness,
                new xyz(m_plateThickness, -GetDistanceToBottomStiffener(), BeamSection.tw / 2)
            );
        }

        /// <summary>
        /// Without an opposite beam, an untransformed zero offset is returned, so the stiffener
        /// layout sees no left beam.
        /// </summary>
        private RStiffenerOffsetData CreateLeftBeamOffsetData()
        {
            if (HasOppositeBeam)
            {
                RBeamIInfo leftBeamData = m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition);
                return new RStiffenerOffsetData(
                    m_oppositeBeamData.CreateTransformer(), leftBeamData.d, m_oppositeBeamData.HaunchDepthOnBeam,
                    GetLeftBeamToColumnConnectorThickness(leftBeamData.tftop),
                    GetLeftBeamToColumnConnectorThickness(leftBeamData.tfbot),
                    m_oppositeBeamData.Type, false, IncludeLeftMiniHaunch);
            }
            return new RStiffenerOffsetData(MathExtensions.XYZ.SlantAnglesTransformer.NO_SLANT_ANGLES, 0, 0, 0);
        }

        /// <summary>
        /// Uses this beam's own flange values as offsets, unlike the left side, which goes through
        /// the connector type.
        /// </summary>
        private RStiffenerOffsetData CreateRightBeamOffsetData()
        {
            RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            return new RStiffenerOffsetData(
                m_beamData.CreateTransformer(), beamInfo.d, m_beamData.HaunchDepthOnBeam, beamInfo.tftop, beamInfo.tfbot, m_beamData.Type, false, IncludeMiniHaunch);
        }

        /// <summary>
        /// Both beam offsets are combined with the support section and all stiffener sizes.
        /// DiagonalStiffenerAngle reads the Diagonal of this geometry.
        /// </summary>
        private RStiffenersContinuityPlatesGeometry CreateTransverseStiffenersGeometry()
        {
            return new RStiffenersContinuityPlatesGeometry(
                    CreateLeftBeamOffsetData(), CreateRightBeamOffsetData(),
                    m_supportSection, m_stiffenersLength, m_stiffenersWidth, StiffenersTp,
                    StiffenersCornerClipLength, StiffenersCornerClipWidth,
                    WebStiffenerWidth, WebStiffenerTp,
                    WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth, CenteredBeamMembers,
                    m_stiffenersFullDepth, IsSlopeAngleApplies(), m_columnFlangePosition);
        }

        private RWeldInfo CreateTransverseWeldInfo()
        {
            return new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
        }

        /// <summary>
        /// The diagonal and doubler weld infos are built from the same web stiffener weld, type and
        /// size.
        /// </summary>
        private RWeldInfo CreateDiagonalWeldInfo()
        {
            return new RWeldInfo(m_webStiffenerWeld, m_webStiffenerWeldType, m_webStiffenerWeldSize);
        }

        private RWeldInfo CreateDoublerWeldInfo()
        {
            return new RWeldInfo(m_webStiffenerWeld, m_webStiffenerWeldType, m_webStiffenerWeldSize);
        }

        /// <summary>
        /// Same weld type as the other web stiffener welds, but with the web weld and its size.
        /// </summary>
        private RWeldInfo CreateDoublerWebWeldInfo()
        {
            return new RWeldInfo(m_webStiffenerWebWeld, m_webStiffenerWeldType, m_webStiffenerWebWeldSize);
        }

        private RWeldInfo CreateRibStiffenerWeldInfo()
        {
            return new RWeldInfo(RibStiffenersWeld, RibStiffenerWeldType, RibStiffenersWeldSize);
        }

        /// <summary>
        /// Doubler length comes from PanelZoneStiffenerLength and width from the support section's
        /// T.
        /// </summary>
        private RStiffenersDoublerGeometry CreateDoublerGeometry()
        {
            return new RStiffenersDoublerGeometry(
                    PanelZoneStiffenerLength, PanelZoneStiffenerWidth, m_webStiffenerTp, DoublerLocation,
                    m_doublersFlush, false);
        }

        /// <summary>
        /// Rib plates are rotated 180 and placed at the support flange inner face (minus
        /// ConnectedThickness), centred on their own thickness.
        /// </summary>
        private RStiffenerGeometry CreateRibStiffenersGeometry()
        {
            return new RStiffenerGeometry(
                    m_ribStiffenersLength, m_ribStiffenersWidth, m_ribStiffenersTp,
                    m_ribStiffenersCornerClips,
                    m_ribStiffenersCornerClips,
                    180,
                    m_ribStiffenersFullDepth ? CornerClip.Both : CornerClip.Left,
                    new xyz(-CreateSupportInfo().ConnectedThickness, -m_ribStiffenersTp / 2, 0));
        }

        /// <summary>
        /// Passes the horizontal leg, plate sizes, free depth, Morris depth and weld size, plus a
        /// fixed value of 0.5 in scaled by the unit system.
        /// </summary>
        private RMorrisStiffenerDrawingInfo CreateMorrisStiffenerDrawingInfo()
        {
            RSupportInfo info = CreateSupportInfo();
            return new RMorrisStiffenerDrawingInfo(
                 m_morrisStiffenerHorizontalLength, m_webStiffenerTp, m_webStiffenerWidth, info.ConnectedDepth - 2 * info.ConnectedThickness,
                 GetMorrisDepth(), m_webStiffenerWeldSize, 0.5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Combines the horizontal leg plate with the diagonal length and slope, the location and
        /// the rib weld settings.
        /// </summary>
        private RMorrisStiffenerInfo CreateMorrisStiffenerInfo()
        {
            RRectangularFixedPlateInfo basic = new RRectangularFixedPlateInfo(
                        m_morrisStiffenerHorizontalLength, m_webStiffenerWidth, m_webStiffenerTp, m_webStiffenerMaterial);
            RWeldInfo weldInfo = new RWeldInfo(RibStiffenersWeld, RibStiffenerWeldType, RibStiffenersWeldSize);
            return new RMorrisStiffenerInfo(
                    basic,
                    GetMorrisDiagonalLength(), m_stiffenersCornerClipLength, m_stiffenersCornerClipWidth,
                    GetMorrisStiffenerSlopeAngle(), m_morrisStiffenerLocation, m_webStiffenerMaterial, weldInfo, 0);

        }

        /// <summary>
        /// Built fresh each time. Haunch data is added for haunched beams, the opposite depth when
        /// that beam exists, and the column end distance only for AS with a column end.
        /// </summary>
        private RSupportBeamJointGeometry CreateSupportBeamJointGeometry()
        {
            RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            RSupportBeamJointGeometry geometryBasic = new RSupportBeamJointGeometry(beamInfo.d, beamInfo.maxbf,
                SlopeAngle, CreateSupportInfo().ConnectedDepth, false);
            if (m_beamData.IsHaunched())
            {
                geometryBasic.AssignHaunchData(m_beamData.HaunchDepthOnBeam, m_beamData.HaunchLengthOnBeam);
            }
            if (HasOppositeBeam)
            {
                geometryBasic.AssignOppositeBeamDepthOnSupport(GetOppositeBeamDepth());
            }
            if (PlateBehaviour == MEPConnectionDesignType.AS && IsColumnEnd)
            {
                geometryBasic.AssignEndColumnDistance(ColumnEndDistance);
            }
            return geometryBasic;
        }

        /// <summary>
        /// The beam is moved off the support along z by the plate thickness, plus the connection
        /// plate for HSS.
        /// </summary>
        private RDrawingBeamData CreateBeamDrawingData()
        {
            REccentricity eccentricity = new REccentricity(0, 0, GetBeamSeparationDuePlates());
            return new RDrawingBeamData(m_beamData.CreateBeamInfo(m_beamFlangePosition).Section, eccentricity,
                           CreateSupportBeamJointGeometry().BeamDrawingLength, 0, SlopeAngle, 0, false, 0,
                           PlateDirection.NotConsidered, BeamFlangePosition);
        }

        /// <summary>
        /// ExtendedBoth needs no flush data; other plate types also pass both flush extension
        /// distances.
        /// </summary>
        private REndPlateInfo CreatePlateGeometryInfo()
        {
            if (BEPlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                return new REndPlateInfo(CreateRectangularPlateInfo(), CreateBoltHoleInfo());
            }
            return new REndPlateInfo(CreateRectangularPlateInfo(), CreateBoltHoleInfo(), BEPlateType, m_FlushExtensionDistance, m_BottomFlushExtensionDistance);
        }

        /// <summary>
        /// The support gets only the vertical eccentricity from
        /// GetSupportVerticalEccentricityForDrawing.
        /// </summary>
        private RDrawingSupportData CreateSupportDrawingData()
        {
            REccentricity eccentricity = new REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
            return new RDrawingSupportData(m_supportSection, eccentricity,
                CreateSupportBeamJointGeometry().SupportDrawingLength, 0, 0, PlateDirection.NotConsidered, m_columnFlangePosition);
        }

        /// <summary>
        /// Stores the beam drawing length in m_beamData.Length before the tapered data is built
        /// below, which reads it. Render3D without members does not pass through here, so tapered
        /// values there use whatever Length was stored last.
        /// </summary>
        private TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw()
        {
            m_beamData.Length = CreateSupportBeamJointGeometry().BeamDrawingLength;
            TSupportBeamMembersDataToDraw memberData = new TSupportBeamMembersDataToDraw(
                            CreateBeamDrawingData(),
                            CreateSupportDrawingData(),
                            SupportPositionType);
            if (m_beamData.IsHaunched())
            {
                memberData.AssignHaunchData(m_beamData.CreateHaunchDrawingData());
            }
            if (m_beamData.IsTapered())
            {
                memberData.AssignBeamTapered(m_beamData.CreateBeamTaperedDrawingData());
            }
            return memberData;
        }

        /// <summary>
        /// Opposite-beam version of BeamData.CreateHaunchDrawingData, choosing full or mini haunch
        /// by LeftBeamType.
        /// </summary>
        private RDrawingHaunchData CreateOppositeHaunchTaperedDrawingData()
        {
            RDrawingTaperedData taperedData;
            if (LeftBeamType == MemberSectionType.Haunched)
            {
                taperedData = new RDrawingTaperedData(m_oppositeBeamData.HaunchInitialDepth,
                    m_oppositeBeamData.HaunchFinalDepth, m_oppositeBeamData.HaunchLength, m_oppositeBeamData.SlopeAngle,
                    TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                taperedData = new RDrawingTaperedData(m_oppositeBeamData.MiniHaunchInitialDepth, 0,
                    m_oppositeBeamData.MiniHaunchLength, m_oppositeBeamData.SlopeAngle,
                    TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            return new RDrawingHaunchData(GetExistingLeftHaunchSection(), HaunchToBeamWeldSize, taperedData);
        }

        /// <summary>
        /// The opposite beam has no eccentricity and reuses the main beam's drawing length.
        /// </summary>
        private RDrawingBeamData CreateOppositeBeamDrawingData()
        {
            REccentricity _eccentricity = new REccentricity(0, 0, 0);
            RBeamIInfo opInfo = m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition);
            return new RDrawingBeamData(
                            opInfo.Section, _eccentricity, CreateSupportBeamJointGeometry().BeamDrawingLength,
                            0, opInfo.SlopeAngle, opInfo.SkewAngle, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }

        /// <summary>
        /// The start point moves back by the horizontal leg and the support flange, with
        /// half-thickness sine and cosine corrections for the slope. The height is the Morris depth
        /// measured from the beam's lower flange line.
        /// </summary>
        private RStiffenerGeometry CreateDiagonalMorrisGeometry()
        {
            RMorrisStiffenerDrawingInfo info = CreateMorrisStiffenerDrawingInfo();
            RSupportInfo supportInfo = CreateSupportInfo();
            RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            double angle = GetMorrisStiffenerSlopeAngle();
            return new RStiffenerGeometry(
                info.TotalLength, info.Width, info.Thickness,
                info.CornerClip, info.CornerClip,
                GetMorrisStiffenerSlopeAngle(),
                CornerClip.Left,
                new xyz(-info.HorizontalLength - supportInfo.ConnectedThickness + info.Thickness / 2 * MathEx.SinDeg(angle),
                       GetMorrisDepth() - beamInfo.d / 2 + beamInfo.tfbot / 2 + info.Thickness / 2 - info.Thickness / 2 * MathEx.CosDeg(angle),
                       m_supportSection.tw / 2)
            );
        }

        /// <summary>
        /// The horizontal leg starts at the support flange inner face at the same height as the
        /// diagonal's top, with no slope.
        /// </summary>
        private RStiffenerGeometry CreateHorizontalMorrisGeometry()
        {
            RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            RMorrisStiffenerDrawingInfo morrisInfo = CreateMorrisStiffenerDrawingInfo();
            return new RStiffenerGeometry(
                morrisInfo.HorizontalLength, CreateMorrisStiffenerDrawingInfo().Width, CreateMorrisStiffenerDrawingInfo().Thickness,
                CreateMorrisStiffenerDrawingInfo().CornerClip, CreateMorrisStiffenerDrawingInfo().CornerClip,
                0,
                CornerClip.Right,
                new xyz(-CreateSupportInfo().ConnectedThickness, GetMorrisDepth() - beamInfo.d / 2 + beamInfo.tfbot / 2, m_supportSection.tw / 2)
            );
        }
        /// <summary>
        /// Outer rows: 2 for ExtendedBoth, 1 for one extended side and 0 for Flush. Inner top and
        /// bottom rows are added, plus inner haunch rows for haunched or mini-haunched prismatic
        /// beams. ExtendedBoth with 2 and 2 inner rows gives 6.
        /// </summary>
        private int GetTotalRowCount()
        {
            int total = 0;
            switch (BEPlateType)
            {
                case ExtendedPlateConfiguration.ExtendedBoth:
                    total = 2;
                    break;
                case ExtendedPlateConfiguration.ExtendedTop:
                    total = 1;
                    break;
                case ExtendedPlateConfiguration.Flush:
                    total = 0;
                    break;
                case ExtendedPlateConfiguration.ExtendedBottom:
                    total = 1;
                    break;
                default:
                    break;
            }
            total += (m_innerTopBoltRow + m_innerBottomBoltRow);
            if (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch))
            {
                return total + m_innerHaunchBoltRow;
            }
            return total;
        }

        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamTopFlangeWeld.Name, BeamTopFlangeWeldType,
                                BeamTopFlangeWeld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength, BeamTopFlangeWeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamBottomFlangeWeld.Name, BeamBottomFlangeWeldType,
                            BeamBottomFlangeWeld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength, BeamBottomFlangeWeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamWebWeld.Name, WeldTypeDraw.Fillet,
                            BeamWebWeld.Fexx, WeldsSectionILengthsInfo.WebWeldLength, BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetHaunchFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(HaunchFlangeWeld.Name, HaunchFlangeWeldType,
                            HaunchFlangeWeld.Fexx, WeldsSectionILengthsInfo.HaunchFlangeWeldLength, HaunchFlangeWeldSize, ConnectorLocation, ElementLocation);
        }
        private RWeldGroupElementReportInfo GetHaunchWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(BeamWebWeld.Name, WeldTypeDraw.Fillet,
                            BeamWebWeld.Fexx, WeldsSectionILengthsInfo.HaunchWebWeldLength, BeamWebWeldSize, ConnectorLocation, ElementLocation);
        }
        /// <summary>
        /// One bolt line for the report: GetTotalRowCount rows times 2 columns, with the support
        /// bolt grip.
        /// </summary>
        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new RBoltGroupElementReportInfo[] { new RBoltGroupElementReportInfo(m_boltsSupport.Name, m_boltsSupport.Grade,
                            GetTotalRowCount(), 2, GetBoltLength(), m_boltsSupport.Diameter, ConnectorLocation, ElementLocation) };
        }
        /// <summary>
        /// Haunched and mini-haunched prismatic beams also get the haunch data so haunch weld
        /// lengths can be reported.
        /// </summary>
        private RWeldsSectionILengthsInfo CreateWeldsSectionILengthsInfo()
        {
            if ((BeamType == MemberSectionType.Haunched) || ((BeamType == MemberSectionType.Prismatic) && IncludeMiniHaunch))
            {
                return new RWeldsSectionILengthsInfo(m_beamData.CreateBeamInfo(m_beamFlangePosition), m_beamData.CreateHaunchDrawingData(), SlopeAngle);
            }
            return new RWeldsSectionILengthsInfo(m_beamData.CreateBeamInfo(m_beamFlangePosition), SlopeAngle);
        }
        /// <summary>
        /// Top flange, bottom flange and web welds always fill the first three slots. Only the
        /// Haunched type adds the haunch flange and web welds in slots 3 and 4.
        /// </summary>
        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            RWeldGroupElementReportInfo[] WeldGroupElementReportInfo;
            if (BeamType == MemberSectionType.Haunched)
            {
                WeldGroupElementReportInfo = new RWeldGroupElementReportInfo[5];
            }
            else
            {
                WeldGroupElementReportInfo = new RWeldGroupElementReportInfo[3];
            }
            WeldGroupElementReportInfo[0] = GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            WeldGroupElementReportInfo[1] = GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            WeldGroupElementReportInfo[2] = GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            if (BeamType == MemberSectionType.Haunched)
            {
                WeldGroupElementReportInfo[3] = GetHaunchFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
                WeldGroupElementReportInfo[4] = GetHaunchWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
            }
            return WeldGroupElementReportInfo;
        }
        private RPlateGroupElementReportInfo GetPlateElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new RPlateGroupElementReportInfo(m_material.Name, PlateLength, PlateWidth,
                        m_plateThickness, ConnectorLocation, ElementLocation);
        }
        private RPlateGroupElementReportInfo[] GetPlateGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new RPlateGroupElementReportInfo[] { GetPlateElementReportInfo(ConnectorLocation, ElementLocation) };
        }
        /// <summary>
        /// Reports bolts and plate on the support side and welds on the beam side, all for the
        /// right-hand location.
        /// </summary>
        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            TElementsCollector ConnectionElementsCollector = new TElementsCollector(
                GetBoltGroupElementReportInfo(global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(LocationDescriptors.Right), global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide),
                GetWeldGroupElementReportInfo(global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(LocationDescriptors.Right),
                                              global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide, CreateWeldsSectionILengthsInfo()),
                GetPlateGroupElementReportInfo(global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(LocationDescriptors.Right),
                                               global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide));
            ConnectionElementsCollector.Collect(ConnectionElementList);
        }

        /// <summary>
        /// A full-height doubler spans the plate length from CreatePlateGeometryInfo.
        /// </summary>
        private double GetColumnFlangeDoublerFullLength()
        {
            return CreatePlateGeometryInfo().Length;
        }

        /// <summary>
        /// Two edge distances plus each group's distance and spacing times rows less one. With edge
        /// 40, outer group 50 and one row, and inner group 60 with 80 spacing and 2 rows: 80 + 50 +
        /// 140 = 270.
        /// </summary>
        private double GetFlangeDoublerLength(RBoltGroupInfo outerBolts, RBoltGroupInfo innerBolts)
        {
            return
                2 * m_plateLeV
               + outerBolts.DistanceToBeamFlange + outerBolts.VerticalSpacing * (outerBolts.RowCount - 1)
               + innerBolts.DistanceToBeamFlange + innerBolts.VerticalSpacing * (innerBolts.RowCount - 1);
        }

        private double GetTopColumnFlangeDoublerLength()
        {
            BoltsISectionInfo boltsInfo = CreateBoltsInfo();
            return GetFlangeDoublerLength(boltsInfo.OuterTopBoltGroupInfo, boltsInfo.InnerTopBoltGroupInfo);
        }

        /// <summary>
        /// Haunched beams measure from the haunch groups, which under AS hold the bottom-form
        /// groups.
        /// </summary>
        private double GetBottomColumnFlangeDoublerLength()
        {
            BoltsISectionInfo boltsInfo = CreateBoltsInfo();
            if (BeamType == MemberSectionType.Haunched)
            {
                return GetFlangeDoublerLength(boltsInfo.OuterHaunchBoltGroupInfo, boltsInfo.InnerHaunchBoltGroupInfo);
            }
            return GetFlangeDoublerLength(boltsInfo.OuterBottomBoltGroupInfo, boltsInfo.InnerBottomBoltGroupInfo);
        }

        /// <summary>
        /// Half of bfBot less tw, less the doubler weld size: bfBot 300 and tw 10 give 145 - 6 =
        /// 139 in mm units.
        /// </summary>
        private double GetColumnFlangeDoublerWidth()
        {
            return (m_supportSection.bfBot - m_supportSection.tw) / 2 - GetColumnFlangeDoublerWeldSize();
        }

        /// <summary>
        /// Fixed 6 mm scaled by GlobalUnitSystem.Length.mm for every doubler weld.
        /// </summary>
        private double GetColumnFlangeDoublerWeldSize()
        {
            return 6 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Unstiffened forms return null, and callers skip drawing on null. Stiffened forms give a
        /// five-point outline. With depth 125 mm, cut 25, angle 0, delta 0, tp 20 and no mirror:
        /// (20,0), (218,0), (218,25), (45,125), (20,125). Mirror flips the depth and cut terms
        /// downward.
        /// </summary>
        public static xyz[] GetStiffenerPointsFromForm(ExtendedEndPlateForms extendedEndPlateForm,
                        double depth, double delta, double angle, double tp, bool mirror)
        {
            switch (extendedEndPlateForm)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:
                    {
                        return null;
                    }
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened8Bolts:
                    {
                        double cut = 25 * GlobalUnitSystem.Length.mm;
                        double b = depth - cut;
                        double l = 1.73 * b;
                        double mirrYCoefficient = mirror ? -1 : 1;
                        double cosAngle = MathEx.CosDeg(angle);
                        double sinAngle = MathEx.SinDeg(angle);
                        double l1 = l + cut;
                        double d = depth;
                        return new xyz[]{new xyz(tp, delta),
                            new xyz(tp+cosAngle*l1, delta + sinAngle*l1),
                            new xyz(tp+cosAngle*l1, delta + sinAngle*l1+mirrYCoefficient*cut),
                            new xyz(tp+cosAngle*cut, delta + mirrYCoefficient*d+sinAngle*cut),
                            new xyz(tp, delta+mirrYCoefficient*d)
                        };
                    }
                default:
                    throw new ArgumentException();
            }

        }

        /// <summary>
        /// Starts at the top flange, half the projected depth above centre, with the AS top plate
        /// length as depth.
        /// </summary>
        private xyz[] GetTopStiffenerPointsFromForm()
        {
            double depth = m_beamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth;
            return GetStiffenerPointsFromForm(
                               m_extendedEndPlateTop, GetPlateLengthAboveBeamFlangeFromForm(),
                               depth / 2, SlopeAngle, m_plateThickness, false);
        }

        /// <summary>
        /// Solves A·x² + B·x + C = 0 for the larger root and takes acos of it as the angle. If
        /// HaunchFinalDepth is at least the haunch tf over that root, it uses Math.Atan2(OcOf, AbZ)
        /// instead. A negative discriminant makes Math.Sqrt return NaN. The result is in degrees.
        /// </summary>
        private double GetBottomFlangeHaunchAngle()
        {
            double AbZ = HaunchLength * MathEx.CosDeg(SlopeAngle);
            double ZOb = HaunchInitialDepth + AbZ * MathEx.SinDeg(SlopeAngle);
            double OcOf = ZOb - HaunchFinalDepth;
            double equationA = OcOf * OcOf + AbZ * AbZ;
            double equationB = -2 * HaunchSection.tf * OcOf;
            double equationC = HaunchSection.tf * HaunchSection.tf - AbZ * AbZ;
            double x1 = (-equationB + Math.Sqrt(equationB * equationB - 4 * equationA * equationC)) / (2 * equationA);
            double equationY = HaunchSection.tf / x1;
            double theta = Math.Acos(x1);
            if (HaunchFinalDepth >= equationY)
            {
                theta = Math.Atan2(OcOf, AbZ);
            }
            return MathEx.RadToDeg(theta);
        }

        /// <summary>
        /// Starts at the bottom flange. For a Haunched beam the start moves down by the haunch
        /// initial depth, the stiffener depth shrinks by it, and the slope becomes the haunch
        /// bottom flange angle.
        /// </summary>
        private xyz[] GetBottomStiffenerPointsFromForm()
        {
            RDrawingHaunchData haunchData;
            double depth = m_beamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth;
            double delta = -depth / 2;
            double angle = SlopeAngle;
            double calculatedDepth = GetPlateLengthBelowBeamFlangeFromForm();
            if (BeamType == MemberSectionType.Haunched)
            {
                haunchData = m_beamData.CreateHaunchDrawingData();
                delta = delta - haunchData.TaperInitialDepth;
                angle = GetBottomFlangeHaunchAngle();
                calculatedDepth = calculatedDepth - haunchData.TaperInitialDepth;
            }
            return GetStiffenerPointsFromForm(
                             m_extendedEndPlateBottom, calculatedDepth,
                             delta, angle, m_plateThickness, true);
        }

        /// <summary>
        /// Each outline gets welds along its two plate edges on both faces. Full penetration skips
        /// the first-face weld and reverses the second face's direction. The try/finally pairs
        /// every PushMatrix with PopMatrix even if drawing throws.
        /// </summary>
        private void DrawBeamFlangeStiffenersFromForm(Id3d d3d)
        {
            double depth = m_beamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth;
            xyz[] topPoints = GetTopStiffenerPointsFromForm();
            double weldSize = (m_beamStiffenerWeldType == WeldTypeDraw.FullPenetration) ?
                                        ThicknessOfStiffener : m_beamStiffenerWeldSize;
            double BSDirection = (m_beamStiffenerWeldType != WeldTypeDraw.FullPenetration) ? 1 : -1;
            if (topPoints != null)
            {
                d3d.DrawPlate(ThicknessOfStiffener, topPoints, PlateTypes.Standard);
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, -ThicknessOfStiffener / 2);
                    if (m_beamStiffenerWeldType != WeldTypeDraw.FullPenetration)
                    {
                        d3d.DrawWelds(new xyz[] { topPoints[1], topPoints[0], topPoints[4] }, -weldSize, m_beamStiffenerWeldType);
                    }
                    d3d.Translate(0, 0, ThicknessOfStiffener);
                    d3d.DrawWelds(new xyz[] { topPoints[1], topPoints[0], topPoints[4] }, BSDirection * weldSize,
                                                                                          BSDirection * weldSize,
                                                                                          m_beamStiffenerWeldType);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            xyz[] bottomPoints = GetBottomStiffenerPointsFromForm();
            if (bottomPoints != null)
            {
                d3d.DrawPlate(-ThicknessOfStiffener, bottomPoints, PlateTypes.Standard);
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(0, 0, ThicknessOfStiffener / 2);
                    d3d.DrawWelds(new xyz[] { bottomPoints[4], bottomPoints[0], bottomPoints[1] }, BSDirection * weldSize,
                                                                                          BSDirection * weldSize,
                                                                                          m_beamStiffenerWeldType);
                    d3d.Translate(0, 0, -ThicknessOfStiffener);
                    if (m_beamStiffenerWeldType != WeldTypeDraw.FullPenetration)
                    {
                        d3d.DrawWelds(new xyz[] { bottomPoints[4], bottomPoints[0], bottomPoints[1] }, -weldSize, m_beamStiffenerWeldType);
                    }
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
        }

        /// <summary>
        /// The drawer receives both stiffener outlines and the location rule, so it decides which
        /// of the two to draw.
        /// </summary>
        private void DrawBeamFlangeStiffeners(Id3d d3d)
        {
            TBeamFlangeStiffenerDraw3D stiffenerDraw3D = new TBeamFlangeStiffenerDraw3D(
                d3d,
                CreateBeamTopStiffenerInfo(),
                CreateBeamBottomStiffenerInfo(),
                m_beamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth,
                m_plateThickness,
                GetBeamFlangeStiffenersLocation(),
                PlateTypes.Standard);
            stiffenerDraw3D.Draw();
        }
        /// <summary>
        /// HSS supports also get the connection plate and a back weld sized from the support's
        /// connected thickness and width.
        /// </summary>
        private void DrawConnector(Id3d d3d)
        {
            TMomentEndPlateConnectorDraw3D endPlate3dDrawer = new TMomentEndPlateConnectorDraw3D(
                d3d,
                CreateMomentEndPlateForBeamDrawingInfo());
            RSupportInfo supportInfo = CreateSupportInfo();
            if (supportInfo.SectionIsHSS)
            {
                endPlate3dDrawer.AssignConnectionPlate(CreatePlateForBeamDrawingInfo());
                endPlate3dDrawer.AssignHSSBackWeld(supportInfo.ConnectedThickness, supportInfo.ConnectedWidth);
            }
            endPlate3dDrawer.Draw();
        }

        /// <summary>
        /// A gusset is drawn only when requested and its plate side is flush; unlike the DXF path,
        /// the row count is not checked here.
        /// </summary>
        private void Draw3DBeamStiffeners(Id3d d3d)
        {

            TBeamWebStiffenersDraw3D webStiffenersDraw3D = new TBeamWebStiffenersDraw3D(
                d3d, CreateTopBeamWebGussetGeometry(), CreateBottomBeamWebGussetGeometry(),
                IncludeInnerTopWebGussetPlate && IsTopPlateFlushed(), IncludeInnerBottomWebGussetPlate && IsBottomPlateFlushed());
            webStiffenersDraw3D.Draw();

        }
        /// <summary>
        /// Morris, ribs and doublers are added only when their conditions hold, then everything is
        /// drawn in one call.
        /// </summary>
        private void Draw3DColumnStiffeners(Id3d d3d)
        {
            TColumnStiffenersDrawer3D columnStiffenersDrawer3D = new TColumnStiffenersDrawer3D(d3d,
                    m_supportSection, m_columnFlangePosition,
                    CreateTransverseStiffenersGeometry(),
                    CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(),
                    CreateDoublerWeldInfo(), CreateDoublerWeldInfo(),
                    m_transStiffenersLocation,
                    m_webPanelZoneStiffenersType,
                    CreateDoublerGeometry().ConsiderTopBottomWelds);

            if (MorrisStiffenerApplies())
            {
                columnStiffenersDrawer3D.AssignMorrisStiffenerGeometryData(
                                                       CreateDiagonalMorrisGeometry(),
                                                       CreateHorizontalMorrisGeometry(),
                                                       CreateMorrisStiffenerInfo().WeldInfo);
            }
            if (RibStiffenersExists())
            {
                columnStiffenersDrawer3D.AssignRibStiffenerGeometryData(CreateRibStiffenersGeometry(),
                                                            CreateRibStiffenerWeldInfo(),
                                                            GetRibsLocations(), GetRibsArms());
            }
            if (m_webPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                columnStiffenersDrawer3D.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());
            }
            columnStiffenersDrawer3D.Draw();
        }
        /// <summary>
        /// The connector comes first. AS draws form stiffeners, and other rules draw flange
        /// stiffeners only when a location exists. Web gussets follow, then column stiffeners for
        /// non-HSS supports, then column flange doublers.
        /// </summary>
        private void Draw3DConnectorAndStiffeners(Id3d d3d)
        {
            DrawConnector(d3d);
            if (m_plateBehaviour == MEPConnectionDesignType.AS)
            {
                DrawBeamFlangeStiffenersFromForm(d3d);
            }
            else if (ConsiderBeamFlangeStiffener())
            {
                DrawBeamFlangeStiffeners(d3d);
            }
            Draw3DBeamStiffeners(d3d);
            if (CreateSupportInfo().SectionIsHSS == false)
            {
                Draw3DColumnStiffeners(d3d);
            }
            DrawBeamFlangeDoublers(d3d);
        }

        private void Draw3DMembers(Id3d d3d)
        {
            TSupportBeamMembersDataToDraw memberData = CreateJointMembersDataToDraw();
            TPrismaticSupportBeamJointDraw3D jointDraw3D = new TPrismaticSupportBeamJointDraw3D(d3d, memberData);
            jointDraw3D.Draw();
        }

        /// <summary>
        /// Draws the opposite beam as tapered; its tapered data reads m_oppositeBeamData.Length.
        /// </summary>
        private void DrawTaperedBeam(Id3d d3d)
        {
            TTaperedBeam3DDrawingShapeI repositBeamDrawer3D = new TTaperedBeam3DDrawingShapeI(
                                d3d, CreateOppositeBeamDrawingData(),
                                m_oppositeBeamData.CreateBeamTaperedDrawingData());
            repositBeamDrawer3D.Draw(0, true);
        }

        private void DrawPrismaticBeam(Id3d d3d)
        {
            TOppositeBeamDrawer3D repositBeamDraw3D = new TOppositeBeamDrawer3D(
                            d3d, LeftBeamSection, LeftBeamSlopeAngle,
                            LeftBeamSkewAngle, 0, LeftBeamSection.Depth,
                            CreateOppositeBeamDrawingData().SlopeAngle,
                            CreateOppositeBeamDrawingData().SkewAngle,
                            m_supportSection.Depth, CenteredBeamMembers, BeamFlangePosition);
            repositBeamDraw3D.Draw();
        }


        /// <summary>
        /// Moves down half the opposite beam's projected depth before drawing its haunch; the
        /// matching PopMatrix restores the transform afterward.
        /// </summary>
        private void DrawHaunch(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -m_oppositeBeamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth / 2);
            RDrawingHaunchData oppositeHaunchData = CreateOppositeHaunchTaperedDrawingData();
            RHaunchInfo repositHaunch = m_oppositeBeamData.CreateHaunchInfo();
            RDrawingTaperedData oppositeTaperedData = new RDrawingTaperedData(
                oppositeHaunchData.TaperInitialDepth, oppositeHaunchData.TaperFinalDepth,
                oppositeHaunchData.TaperMemberLength, oppositeHaunchData.TaperTopFlangeSlopeAngle,
                TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange
            );
            THaunchDraw3D haunchDraw = new THaunchDraw3D(d3d, oppositeTaperedData, repositHaunch.SectionTf, repositHaunch.SectionBf, repositHaunch.SectionTw, 0, repositHaunch.MemberLength);
            haunchDraw.Draw(true);
            d3d.PopMatrix();
        }
        /// <summary>
        /// The haunch is drawn after moving across the support by its d and turning 180° about y,
        /// so it lies on the far side facing away.
        /// </summary>
        private void Draw3DOppositeBeam(Id3d d3d)
        {
            if (!IsOppositeBeamMemberApplies())
            {
                return;
            }
            d3d.PushMatrix();
            {
                if (LeftBeamType == MemberSectionType.Tapered)
                {
                    DrawTaperedBeam(d3d);
                }
                else
                {
                    DrawPrismaticBeam(d3d);
                }

                if (m_oppositeBeamData.IsHaunched())
                {
                    d3d.Translate(-m_supportSection.d, GetVerticalOffset(), 0);
                    d3d.RotateAboutY(180);
                    DrawHaunch(d3d);
                }
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Members are drawn before connectors, and the opposite beam last.
        /// </summary>
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectorAndStiffeners(d3d);
            Draw3DOppositeBeam(d3d);
        }

        /// <summary>
        /// Without members, the connectors are turned by minus the slope and lifted by plate
        /// thickness times the sine of the slope.
        /// </summary>
        private void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            {
                d3d.RotateAboutZ(-SlopeAngle);
                d3d.Translate(0, m_plateThickness * MathEx.SinDeg(SlopeAngle));
                Draw3DConnectorAndStiffeners(d3d);
            }
            d3d.PopMatrix();
        }

        //*****************************************
        //**************DXF
        //*****************************************
        private void DrawDxfMembers(IDxf dxf, out RViewPositionsDXF viewPositionsDXF)
        {
            // The bottom view is switched off, and the view positions it lays out are returned for
            // every later DXF part.
            var jointDataToDraw = CreateJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF drawerDXF = new PrismaticSupportBeamJointDXF(
                dxf, jointDataToDraw, IsColumnEnd, OnDxfVariable);
            drawerDXF.ShowBottomView = false;
            drawerDXF.DrawDxf(0);
            viewPositionsDXF = drawerDXF.ViewPositionsDXF;
        }

        /// <summary>
        /// Non-AS rules use EndPlateDXFValiables.Default; AS passes a fixed set of variable
        /// numbers.
        /// </summary>
        private EndPlateDXFValiables GetDXFVariables()
        {
            if (m_plateBehaviour != MEPConnectionDesignType.AS)
            {
                return EndPlateDXFValiables.Default;
            }
            return new EndPlateDXFValiables(
                    87, 88,
                    89, 90,
                    89, 90,
                    91, 92,
                    94, 93,
                    94, 93);
        }

        /// <summary>
        /// HSS adds the connection plate. AS adds the form stiffener outlines and the column flange
        /// doubler sizes, including the full, top and bottom lengths.
        /// </summary>
        private void DrawMomentEndplateDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            TMomentEndPlateConnectorDXF endPlateConnectorDXF = new TMomentEndPlateConnectorDXF(
                dxf,
                CreateMomentEndPlateForBeamDrawingInfo(),
                viewPositions, 0, 0, 0, m_plateBehaviour == MEPConnectionDesignType.BS,
                m_supportPositionType == JointType.BeamToColumnWeb, GetDXFVariables());
            endPlateConnectorDXF.OnDxfVariable = OnDxfVariable;
            if (CreateSupportInfo().SectionIsHSS)
            {
                endPlateConnectorDXF.AssignConnectionPlate(CreatePlateForBeamDrawingInfo(), m_connectionPlateThickness);
            }
            if (m_plateBehaviour == MEPConnectionDesignType.AS)
            {
                endPlateConnectorDXF.AssignStiffenerPoints(new xyz[][] { GetTopStiffenerPointsFromForm(), GetBottomStiffenerPointsFromForm() });

                endPlateConnectorDXF.AssignColumnFlangeDoubler(ColumnFlangeDoublerLocation, ColumnFlangeDoublerThickness,
                                 GetColumnFlangeDoublerWidth(),
                                 GetTopColumnFlangeDoublerLength(),
                                 GetBottomColumnFlangeDoublerLength(),
                                 GetColumnFlangeDoublerFullLength(),
                                 m_supportSection.tfBot,
                                 m_supportSection.bfBot,
                                 GetColumnFlangeDoublerWeldSize());
            }
            endPlateConnectorDXF.DrawDxf();
        }

        /// <summary>
        /// For HSS supports the connection plate is added to the thickness passed as the flange.
        /// </summary>
        private void DrawBeamFlangeStiffenersDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            double flangeThickness;
            if (CreateSupportInfo().SectionIsHSS)
            {
                flangeThickness = m_plateThickness + m_connectionPlateThickness;
            }
            else
            {
                flangeThickness = m_plateThickness;
            }
            TBeamFlangeStiffenerDXF beamFlangeStiffenerDXF = new TBeamFlangeStiffenerDXF(dxf,
                CreateBeamTopStiffenerInfo(),
                CreateBeamBottomStiffenerInfo(),
                m_beamData.CreateBeamInfo(m_beamFlangePosition).ProjectedDepth, flangeThickness,
                GetBeamFlangeStiffenersLocation(), viewPositions, OnDxfVariable, false);
            beamFlangeStiffenerDXF.DrawDxf();
        }

        /// <summary>
        /// Separation is twice the distance from GetDistanceToTopStiffener, and the gusset is
        /// placed at the Top location.
        /// </summary>
        private void DrawTopWebGussetPlateDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            TStiffenerContinuityPlatesConnectorDXF topWebGussetDXF = new TStiffenerContinuityPlatesConnectorDXF(dxf, GetBeamWebGussetPlateLength(),
                GetBeamWebGussetPlateWidth(), InnerTopWebGussetPlateThickness, 0, 0, false, false, true);
            topWebGussetDXF.AssingStiffenersSeparationData(m_beamData.CreateBeamInfo(m_beamFlangePosition).tw, 2 * GetDistanceToTopStiffener(),
                m_plateThickness, TransverseStiffenerLocation.Top);
            topWebGussetDXF.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            topWebGussetDXF.DrawDxf();
        }

        /// <summary>
        /// Same as the top gusset with the bottom distance and the Bottom location.
        /// </summary>
        private void DrawBottomWebGussetPlateDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            TStiffenerContinuityPlatesConnectorDXF bottomWebGussetDXF = new TStiffenerContinuityPlatesConnectorDXF(dxf,
                GetBeamWebGussetPlateLength(), GetBeamWebGussetPlateWidth(),
                InnerBottomWebGussetPlateThickness, 0, 0, false, false, true);
            bottomWebGussetDXF.AssingStiffenersSeparationData(m_beamData.CreateBeamInfo(m_beamFlangePosition).tw,
                2 * GetDistanceToBottomStiffener(),
                m_plateThickness,
                TransverseStiffenerLocation.Bottom);
            bottomWebGussetDXF.AssingWiewLocations(viewPositions.LateralViewX, viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            bottomWebGussetDXF.DrawDxf();
        }

        /// <summary>
        /// Draws one rib at the given arm, sized from the rib fields and placed against the support
        /// web and flange from the support info.
        /// </summary>
        private void DrawIndividualRibDXF(IDxf dxf, RViewPositionsDXF viewPositions, double arm, int index)
        {
            TRibTensionStiffenerConnectorDXF ribTensionStiffenerConnectorDXF = new TRibTensionStiffenerConnectorDXF(
                dxf, m_ribStiffenersLength, m_ribStiffenersWidth, m_ribStiffenersTp, m_webStiffenerCornerClipLength,
                m_webStiffenerCornerClipWidth, m_ribStiffenersFullDepth);
            ribTensionStiffenerConnectorDXF.OnDxfVariable = OnDxfVariable;
            ribTensionStiffenerConnectorDXF.AssignWeldInformation(DefinitionsWeldsBuilder.CreateWeldInfo(m_ribStiffenerWeldData));
            ribTensionStiffenerConnectorDXF.AssingWiewLocations(viewPositions.LateralViewX,
                viewPositions.FrontViewX, viewPositions.TopViewY, viewPositions.FrontViewY);
            ribTensionStiffenerConnectorDXF.AssingRibsLocationData(
                CreateSupportInfo().SectionTw,
                arm, CreateSupportInfo().ConnectedThickness);
            ribTensionStiffenerConnectorDXF.DrawDxf();
        }

        /// <summary>
        /// Draws a rib only for set flags, each at its own arm from GetRibArm.
        /// </summary>
        private void DrawRibStiffenerDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            bool[] locations = GetRibsLocations();
            for (int i = 0; i < totalRibsNumber; i++)
            {
                if (locations[i])
                {
                    DrawIndividualRibDXF(dxf, viewPositions, GetRibArm(i), index);
                }
            }
        }

        /// <summary>
        /// The vertical position is the Morris depth measured up from the lower beam flange, with
        /// half of the flange and stiffener thickness added.
        /// </summary>
        private void DrawMorrisStiffenerDXF(IDxf dxf, RViewPositionsDXF viewPositions, int index)
        {
            RSupportInfo supportInfo = CreateSupportInfo();
            RBeamIInfo beamInfo = m_beamData.CreateBeamInfo(m_beamFlangePosition);
            TMorrisStiffenerDXF morrisStiffenerDXF = new TMorrisStiffenerDXF(
                dxf,
                CreateMorrisStiffenerDrawingInfo(),
                supportInfo.SectionTw, supportInfo.ConnectedThickness,
                -beamInfo.d / 2 + GetMorrisDepth() + (beamInfo.tfbot + m_webStiffenerTp) / 2,
                viewPositions, OnDxfVariable);
            morrisStiffenerDXF.DrawDxf();
        }

        /// <summary>
        /// Doublers get their geometry and vertical offset only for the Doubler type; the drawer is
        /// then told to draw.
        /// </summary>
        private void DrawDXFColumnStiffeners(IDxf dxf, RViewPositionsDXF viewPositionsDXF)
        {
            TColumnStiffenersDrawerDXF columnStiffenersDrawerDXF = new TColumnStiffenersDrawerDXF(
                                        dxf, OnDxfVariable,
                                        m_supportSection, m_columnFlangePosition, viewPositionsDXF,
                                        CreateTransverseStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(),
                                        m_transStiffenersLocation, m_webPanelZoneStiffenersType);
            if (m_webPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                columnStiffenersDrawerDXF.AssignDoublerGeometryData(CreateDoublerGeometry(), GetDoublerVerticalOffset());
            }
            columnStiffenersDrawerDXF.Draw(false);
        }

        /// <summary>
        /// Moves to the plate's vertical eccentricity, then draws by location. A top doubler is
        /// shifted up by the full length less its own, so it ends at the plate top. A bottom
        /// doubler starts at 0. A full-height doubler spans everything. An unknown location throws
        /// ArgumentException.
        /// </summary>
        private void DrawBeamFlangeDoublers(Id3d d3d)
        {
            double totalLength = GetColumnFlangeDoublerFullLength();
            d3d.PushMatrix();
            try
            {
                d3d.Translate(0, CreatePlateForBeamDrawingInfo().VerticalEccentricity, 0);
                double topLength;
                switch (ColumnFlangeDoublerLocation)
                {
                    case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.None:
                        break;
                    case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.BeamTopFlange:
                        topLength = GetTopColumnFlangeDoublerLength();
                        DrawBeamFlangeDoubler(d3d, topLength, totalLength - topLength);
                        break;
                    case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.BeamBottomFlange:
                        DrawBeamFlangeDoubler(d3d, GetBottomColumnFlangeDoublerLength(), 0);
                        break;
                    case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.BothBeamFlanges:
                        topLength = GetTopColumnFlangeDoublerLength();
                        DrawBeamFlangeDoubler(d3d, topLength, totalLength - topLength);
                        DrawBeamFlangeDoubler(d3d, GetBottomColumnFlangeDoublerLength(), 0);
                        break;
                    case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.FullHeight:
                        DrawBeamFlangeDoubler(d3d, totalLength, 0);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws a pair of plates against the support flange on both sides of the web. The first
        /// centre sits weldSize short of half bfBot, and the second is shifted by -bfBot + width +
        /// 2·weldSize to mirror it. Each plate gets a fillet weld along three edges.
        /// </summary>
        private void DrawBeamFlangeDoubler(Id3d d3d, double length, double deltaY)
        {
            double weldSize = GetColumnFlangeDoublerWeldSize();
            double width = GetColumnFlangeDoublerWidth();
            d3d.PushMatrix();
            try
            {
                d3d.Translate(-m_supportSection.tfBot - ColumnFlangeDoublerThickness / 2, length / 2 + deltaY, m_supportSection.bfBot / 2 - width / 2 - weldSize);
                d3d.DrawPlateCenter(ColumnFlangeDoublerThickness, length, width, PlateTypes.AuxiliarStiffener);
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(ColumnFlangeDoublerThickness / 2, 0, -width / 2);
                    d3d.RotateAboutY(-90);
                    d3d.DrawWelds(new xyz[] { new xyz(0, -length / 2), new xyz(width, -length / 2),
                                      new xyz(width, length / 2), new xyz(0, length / 2) }, weldSize, WeldTypeDraw.Fillet);
                }
                finally
                {
                    d3d.PopMatrix();
                }
                d3d.Translate(0, 0, -m_supportSection.bfBot + width + 2 * weldSize);
                d3d.DrawPlateCenter(ColumnFlangeDoublerThickness, length, width, PlateTypes.AuxiliarStiffener);
                d3d.PushMatrix();
                try
                {
                    d3d.Translate(ColumnFlangeDoublerThickness / 2, 0, width / 2);
                    d3d.RotateAboutY(-90);
                    d3d.DrawWelds(new xyz[] { new xyz(0, length / 2), new xyz(-width, length / 2),
                                      new xyz(-width, -length / 2), new xyz(0, -length / 2) }, weldSize, WeldTypeDraw.Fillet);
                }
                finally
                {
                    d3d.PopMatrix();
                }
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private double GetInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        case JointType.ColumnSplice:
                        case JointType.ColumnToBase:
                            return 0;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.C:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                        case JointType.ColumnToBase:
                            return 0;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.HSS_RECT:
                    if (SupportPositionType == JointType.ColumnToBase)
                    {
                        return 0;
                    }
                    else
                    {
                        return SupportSection.d;
                    }
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        /// <summary>
        /// Half the in-plane length from GetInPlaneLength, so it throws for the same unsupported
        /// shapes and joint types.
        /// </summary>
        protected override double GetConnectorOffset()
        {
            return GetInPlaneLength() / 2;
        }

        /// <summary>
        /// The beam uses the same offset as the connector.
        /// </summary>
        protected override double GetBeamOffset()
        {
            return GetConnectorOffset();
        }


        #endregion

        #region Rendering and Drawing

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            // With members, it draws members, connectors and the opposite beam; otherwise only the
            // sloped connectors.
            if (drawMembers)
            {
                DrawMembersAndConnectors(d3d);
                return;
            }
            DrawConnectors(d3d);
        }

        /// <summary>
        /// Members are drawn first because their view positions place every later part. HSS
        /// supports stop after the plate, beam stiffeners and gussets, skipping ribs, Morris and
        /// column stiffeners.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf dxf, int index)
        {
            RViewPositionsDXF viewPositions;
            DrawDxfMembers(dxf, out viewPositions);
            DrawMomentEndplateDXF(dxf, viewPositions, index);
            if (ConsiderBeamFlangeStiffener())
            {
                DrawBeamFlangeStiffenersDXF(dxf, viewPositions, index);
            }
            if (IncludeTopWebGussetPlate())
            {
                DrawTopWebGussetPlateDXF(dxf, viewPositions, index);
            }
            if (IncludeBottomWebGussetPlate())
            {
                DrawBottomWebGussetPlateDXF(dxf, viewPositions, index);
            }
            if (CreateSupportInfo().SectionIsHSS)
            {
                return;
            }
            if (RibStiffenersExists())
            {
                DrawRibStiffenerDXF(dxf, viewPositions, index);
            }
            if (MorrisStiffenerApplies())
            {
                DrawMorrisStiffenerDXF(dxf, viewPositions, index);
            }
            DrawDXFColumnStiffeners(dxf, viewPositions);
        }
        /// <summary>
        /// The x range runs from the support side to the beam end projected by slope. The y range
        /// covers the shifted support and the sloped beam. The z range covers the widest of
        /// support, plate and beam. It always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            RSupportBeamJointGeometry jointGeometry = CreateSupportBeamJointGeometry();
            Aminx = GetMinX();
            Amaxx = jointGeometry.BeamDrawingLength * MathEx.CosDeg(SlopeAngle) + m_beamData.Section.d / 2 * MathEx.SinDeg(SlopeAngle);
            Aminy = Math.Min(-jointGeometry.SupportDrawingLength / 2 - GetSupportVerticalEccentricityForDrawing(), -GetBeamMinY());
            Amaxy = Math.Max(jointGeometry.SupportDrawingLength / 2 - GetSupportVerticalEccentricityForDrawing(), GetBeamMaxY());
            Aminz = -MathEx.Max(CreateSupportInfo().ConnectedWidth / 2, PlateWidth / 2, GetBeamMinZ());
            Amaxz = MathEx.Max(CreateSupportInfo().ConnectedWidth / 2, PlateWidth / 2, GetBeamMaxZ());
            return true;
        }

        /// <summary>
        /// Base elements are added first, then this joint's bolts, welds and plate.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            AssignConnectionElements(ConnectionElementList);
        }

        #endregion

        #region Atributos-prop

        /// <summary>
        /// Drawn only for a flush top, when requested, with more than one inner top row.
        /// </summary>
        public bool IncludeTopWebGussetPlate()
        {
            return IsTopPlateFlushed() && IncludeInnerTopWebGussetPlate && InnerTopBoltRow > 1;
        }
        /// <summary>
        /// Also excludes haunched beams, including mini-haunched prismatic ones.
        /// </summary>
        public bool IncludeBottomWebGussetPlate()
        {
            return IsBottomPlateFlushed() && IncludeInnerBottomWebGussetPlate &&
                !m_beamData.IsHaunched() && InnerBottomBoltRow > 1;
        }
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

        public bool CenteredBeamMembers
        {
            get
            {
                return m_centeredBeamMembers;
            }
            set
            {
                m_centeredBeamMembers = value;
            }
        }

        /// <summary>
        /// Writes m_beamData in place; a change from or to Haunched alters IsHaunched and the plate
        /// length.
        /// </summary>
        public MemberSectionType BeamType
        {
            get
            {
                return m_beamData.Type;
            }
            set
            {
                m_beamData.Type = value;
            }
        }

        public Section BeamSection
        {
            get
            {
                return m_beamData.Section;
            }
            set
            {
                m_beamData.Section = value;
            }
        }

        public Material BeamMaterial
        {
            get
            {
                return m_beamData.Material;
            }
            set
            {
                m_beamData.Material = value;
            }
        }

        /// <summary>
        /// Writes through BeamData.SlopeAngle, so the cached cosine is refreshed with it.
        /// </summary>
        public double SlopeAngle
        {
            get
            {
                return m_beamData.SlopeAngle;
            }
            set
            {
                m_beamData.SlopeAngle = value;
            }
        }

        public double BeamInitialDepth
        {
            get
            {
                return m_beamInitialDepth;
            }
            set
            {
                m_beamInitialDepth = value;
            }
        }

        /// <summary>
        /// Switches the mini haunch for the main beam; a prismatic beam then counts as haunched.
        /// </summary>
        public bool IncludeMiniHaunch
        {
            get
            {
                return m_beamData.IncludeMiniHaunch;
            }
            set
            {
                m_beamData.IncludeMiniHaunch = value;
            }
        }

        public Section MiniHaunchSection
        {
            get
            {
                return m_beamData.MiniHaunchSection;
            }
            set
            {
                m_beamData.MiniHaunchSection = value;
            }
        }

        public double MiniHaunchInitialDepth
        {
            get
            {
                return m_beamData.MiniHaunchInitialDepth;
            }
            set
            {
                m_beamData.MiniHaunchInitialDepth = value;
            }
        }

        public double MiniHaunchLength
        {
            get
            {
                return m_beamData.MiniHaunchLength;
            }
            set
            {
                m_beamData.MiniHaunchLength = value;
            }
        }

        public Section HaunchSection
        {
            get
            {
                return m_beamData.HaunchSection;
            }
            set
            {
                m_beamData.HaunchSection = value;
            }
        }

        public double HaunchInitialDepth
        {
            get
            {
                return m_beamData.HaunchInitialDepth;
            }
            set
            {
                m_beamData.HaunchInitialDepth = value;
            }
        }
        public double HaunchFinalDepth
        {
            get
            {
                return m_beamData.HaunchFinalDepth;
            }
            set
            {
                m_beamData.HaunchFinalDepth = value;
            }
        }


        public double HaunchLength
        {
            get
            {
                return m_beamData.HaunchLength;
            }
            set
            {
                m_beamData.HaunchLength = value;
            }
        }

        // left beam

        public MemberSectionType LeftBeamType
        {
            get
            {
                return m_oppositeBeamData.Type;
            }
            set
            {
                m_oppositeBeamData.Type = value;
            }
        }

        /// <summary>
        /// All Left properties write into m_oppositeBeamData, which is read only when
        /// HasOppositeBeam is set or the support is not HSS.
        /// </summary>
        public Section LeftBeamSection
        {
            get
            {
                return m_oppositeBeamData.Section;
            }
            set
            {
                m_oppositeBeamData.Section = value;
            }
        }

        public Material LeftBeamMaterial
        {
            get
            {
                return m_oppositeBeamData.Material;
            }
            set
            {
                m_oppositeBeamData.Material = value;
            }
        }

        public double LeftBeamSkewAngle
        {
            get
            {
                return m_oppositeBeamData.SkewAngle;
            }
            set
            {
                m_oppositeBeamData.SkewAngle = value;
            }
        }

        /// <summary>
        /// Refreshes the opposite beam's cached cosine, which LeftArm needs before dividing.
        /// </summary>
        public double LeftBeamSlopeAngle
        {
            get
            {
                return m_oppositeBeamData.SlopeAngle;
            }
            set
            {
                m_oppositeBeamData.SlopeAngle = value;
            }
        }

        public bool IncludeLeftMiniHaunch
        {
            get
            {
                return m_oppositeBeamData.IncludeMiniHaunch;
            }
            set
            {
                m_oppositeBeamData.IncludeMiniHaunch = value;
            }
        }

        public MomentConnectorTypes LeftBeamConnectorType
        {
            get
            {
                return m_leftBeamConnectorType;
            }
            set
            {
                m_leftBeamConnectorType = value;
            }
        }

        public Section LeftMiniHaunchSection
        {
            get
            {
                return m_oppositeBeamData.MiniHaunchSection;
            }
            set
            {
                m_oppositeBeamData.MiniHaunchSection = value;
            }
        }

        public double LeftMiniHaunchInitialDepth
        {
            get
            {
                return m_oppositeBeamData.MiniHaunchInitialDepth;
            }
            set
            {
                m_oppositeBeamData.MiniHaunchInitialDepth = value;
            }
        }

        public double LeftMiniHaunchLength
        {
            get
            {
                return m_oppositeBeamData.MiniHaunchLength;
            }
            set
            {
                m_oppositeBeamData.MiniHaunchLength = value;
            }
        }

        public Section LeftHaunchSection
        {
            get
            {
                return m_oppositeBeamData.HaunchSection;
            }
            set
            {
                m_oppositeBeamData.HaunchSection = value;
            }
        }

        public double LeftHaunchInitialDepth
        {
            get
            {
                return m_oppositeBeamData.HaunchInitialDepth;
            }
            set
            {
                m_oppositeBeamData.HaunchInitialDepth = value;
            }
        }

        public double LeftHaunchFinalDepth
        {
            get
            {
                return m_oppositeBeamData.HaunchFinalDepth;
            }
            set
            {
                m_oppositeBeamData.HaunchFinalDepth = value;
            }
        }

        public double LeftHaunchLength
        {
            get
            {
                return m_oppositeBeamData.HaunchLength;
            }
            set
            {
                m_oppositeBeamData.HaunchLength = value;
            }
        }

        public Section SupportSection
        {
            get
            {
                return this.m_supportSection;
            }
            set
            {
                this.m_supportSection = value;
            }
        }

        public Material SupportMaterial
        {
            get
            {
                return this.m_supportMaterial;
            }
            set
            {
                this.m_supportMaterial = value;
            }
        }

        public bool IsColumnEnd
        {
            get
            {
                return this.m_isColumnEnd;
            }
            set
            {
                this.m_isColumnEnd = value;
            }
        }

        #endregion

        #region SEMEPMomentEndPlateConnectionData Members

        public ExtendedPlateConfiguration BEPlateType
        {
            get
            {
                return m_beExtendedPlateType;
            }
            set
            {
                this.m_beExtendedPlateType = value;
            }
        }



        public Material Material
        {
            get
            {
                return this.m_material;
            }
            set
            {
                this.m_material = value;
            }
        }

        public double PlateThickness
        {
            get
            {
                return this.m_plateThickness;
            }
            set
            {
                this.m_plateThickness = value;
            }
        }

        public double FlushExtensionDistance
        {
            get
            {
                return this.m_FlushExtensionDistance;
            }
            set
            {
                this.m_FlushExtensionDistance = value;
            }
        }

        public double BottomFlushExtensionDistance
        {
            get
            {
                return this.m_BottomFlushExtensionDistance;
            }
            set
            {
                this.m_BottomFlushExtensionDistance = value;
            }
        }
        #endregion

        #region MEPWeldsData Members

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

        public double BeamTopFlangeWeldSize
        {
            get
            {
                return m_topFlangeWeldData.WeldSize;
            }
            set
            {
                m_topFlangeWeldData.WeldSize = value;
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

        public double BeamBottomFlangeWeldSize
        {
            get
            {
                return m_bottomFlangeWeldData.WeldSize;
            }
            set
            {
                m_bottomFlangeWeldData.WeldSize = value;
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

        public double BeamWebWeldSize
        {
            get
            {
                return m_webWeldData.WeldSize;
            }
            set
            {
                m_webWeldData.WeldSize = value;
            }
        }
        public WeldTypeDraw HaunchFlangeWeldType
        {
            get
            {
                return m_haunchFlangeWeldData.WeldType;
            }
            set
            {
                m_haunchFlangeWeldData.WeldType = value;
            }
        }

        public Weld HaunchFlangeWeld
        {
            get
            {
                return m_haunchFlangeWeldData.Weld;
            }
            set
            {
                m_haunchFlangeWeldData.Weld = value;
            }
        }

        public double HaunchFlangeWeldSize
        {
            get
            {
                return m_haunchFlangeWeldData.WeldSize;
            }
            set
            {
                m_haunchFlangeWeldData.WeldSize = value;
            }
        }

        public Weld HaunchToBeamWeld
        {
            get
            {
                return m_haunchWebToBeamWeldData.Weld;
            }
            set
            {
                m_haunchWebToBeamWeldData.Weld = value;
            }
        }

        /// <summary>
        /// Copies the size into both BeamData structs, since the haunch drawing data reads it
        /// there.
        /// </summary>
        public double HaunchToBeamWeldSize
        {
            get
            {
                return m_haunchWebToBeamWeldData.WeldSize;
            }
            set
            {
                m_haunchWebToBeamWeldData.WeldSize = value;
                m_beamData.HaunchToBeamWeldSize = value;
                m_oppositeBeamData.HaunchToBeamWeldSize = value;
            }
        }
        #endregion

        #region MEPBolts Data
        public Bolt BoltsSupport
        {
            get
            {
                return m_boltsSupport;
            }
            set
            {
                m_boltsSupport = value;
            }
        }

        public HoleTypes SupportHoleType
        {
            get
            {
                return this.m_supportHoleType;
            }
            set
            {
                this.m_supportHoleType = value;
            }
        }

        public SlotDirection SupportVertSlot
        {
            get
            {
                return this.m_supportVertSlot;
            }
            set
            {
                this.m_supportVertSlot = value;
            }
        }

        public HoleTypes PlateHoleType
        {
            get
            {
                return this.m_plateHoleType;
            }
            set
            {
                this.m_plateHoleType = value;
            }
        }

        public SlotDirection PlateVertSlot
        {
            get
            {
                return this.m_plateVertSlot;
            }
            set
            {
                this.m_plateVertSlot = value;
            }
        }

        public double SupportSpaH
        {
            get
            {
                return this.m_supportSpaH;
            }
            set
            {
                this.m_supportSpaH = value;
            }
        }

        public double SupportSpaV
        {
            get
            {
                return this.m_supportSpaV;
            }
            set
            {
                this.m_supportSpaV = value;
            }
        }

        public double PlateLeV
        {
            get
            {
                return this.m_plateLeV;
            }
            set
            {
                this.m_plateLeV = value;
            }
        }

        public double PlateLeH
        {
            get
            {
                return this.m_plateLeH;
            }
            set
            {
                this.m_plateLeH = value;
            }
        }

        public double OuterTopBoltBeamFlangeDistance
        {
            get
            {
                return this.m_outerTopBoltBeamFlangeDistance;
            }
            set
            {
                this.m_outerTopBoltBeamFlangeDistance = value;
            }
        }

        public int InnerTopBoltRow
        {
            get
            {
                return this.m_innerTopBoltRow;
            }
            set
            {
                this.m_innerTopBoltRow = value;
            }
        }

        public double InnerTopBoltBeamFlangeDistance
        {
            get
            {
                return this.m_innerTopBoltBeamFlangeDistance;
            }
            set
            {
                this.m_innerTopBoltBeamFlangeDistance = value;
            }
        }

        public double InnerTopBoltSpaV
        {
            get
            {
                return this.m_innerTopBoltSpaV;
            }
            set
            {
                this.m_innerTopBoltSpaV = value;
            }
        }

        public int InnerBottomBoltRow
        {
            get
            {
                return this.m_innerBottomBoltRow;
            }
            set
            {
                this.m_innerBottomBoltRow = value;
            }
        }

        public double InnerBottomBoltBeamFlangeDistance
        {
            get
            {
                return this.m_innerBottomBoltBeamFlangeDistance;
            }
            set
            {
                this.m_innerBottomBoltBeamFlangeDistance = value;
            }
        }

        public double InnerBottomBoltSpaV
        {
            get
            {
                return this.m_innerBottomBoltSpaV;
            }
            set
            {
                this.m_innerBottomBoltSpaV = value;
            }
        }

        public double OuterBottomBeamFlangeDistance
        {
            get
            {
                return this.m_outerBottomBeamFlangeDistance;
            }
            set
            {
                this.m_outerBottomBeamFlangeDistance = value;
            }
        }

        public int InnerHaunchBoltRow
        {
            get
            {
                return this.m_innerHaunchBoltRow;
            }
            set
            {
                this.m_innerHaunchBoltRow = value;
            }
        }

        public double InnerHaunchBoltBeamFlangeDistance
        {
            get
            {
                return this.m_innerHaunchBoltBeamFlangeDistance;
            }
            set
            {
                this.m_innerHaunchBoltBeamFlangeDistance = value;
            }
        }

        public double InnerHaunchBoltSpaV
        {
            get
            {
                return this.m_innerHaunchBoltSpaV;
            }
            set
            {
                this.m_innerHaunchBoltSpaV = value;
            }
        }

        public double OuterHaunchBoltBeamFlangeDistance
        {
            get
            {
                return this.m_outerHaunchBoltBeamFlangeDistance;
            }
            set
            {
                this.m_outerHaunchBoltBeamFlangeDistance = value;
            }
        }

        #endregion

        #region MEPStiffeners Data

        public TransverseStiffenerLocation TransverseStiffenersLocation
        {
            get
            {
                return this.m_transStiffenersLocation;
            }
            set
            {
                this.m_transStiffenersLocation = value;
            }
        }

        public bool IsStiffenersFullDepth
        {
            get
            {
                return this.m_stiffenersFullDepth;
            }
            set
            {
                this.m_stiffenersFullDepth = value;
            }
        }

        public bool IsStiffenersSloped
        {
            get
            {
                return this.m_stiffenersSloped;
            }
            set
            {
                this.m_stiffenersSloped = value;
            }
        }

        public bool IsStiffenerCapPlate
        {
            get
            {
                return this.m_stiffenerCapPlate;
            }
            set
            {
                this.m_stiffenerCapPlate = value;
            }
        }

        public double StiffenersLength
        {
            get
            {
                return this.m_stiffenersLength;
            }
            set
            {
                this.m_stiffenersLength = value;
            }
        }

        public double StiffenersWidth
        {
            get
            {
                return this.m_stiffenersWidth;
            }
            set
            {
                this.m_stiffenersWidth = value;
            }
        }

        public double StiffenersCornerClipLength
        {
            get
            {
                return this.m_stiffenersCornerClipLength;
            }
            set
            {
                this.m_stiffenersCornerClipLength = value;
            }
        }

        public double StiffenersCornerClipWidth
        {
            get
            {
                return this.m_stiffenersCornerClipWidth;
            }
            set
            {
                this.m_stiffenersCornerClipWidth = value;
            }
        }

        public double StiffenersTp
        {
            get
            {
                return this.m_stiffenersTp;
            }
            set
            {
                this.m_stiffenersTp = value;
            }
        }

        public Material StiffenersMaterial
        {
            get
            {
                return this.m_stiffenersMaterial;
            }
            set
            {
                this.m_stiffenersMaterial = value;
            }
        }

        public WeldTypeDraw StiffenerWeldType
        {
            get
            {
                return m_stiffenerWeldData.WeldType;
            }
            set
            {
                m_stiffenerWeldData.WeldType = value;
            }
        }

        public Weld StiffenersWeld
        {
            get
            {
                return m_stiffenerWeldData.Weld;
            }
            set
            {
                m_stiffenerWeldData.Weld = value;
            }
        }

        public double StiffenersWeldSize
        {
            get
            {
                return m_stiffenerWeldData.WeldSize;
            }
            set
            {
                m_stiffenerWeldData.WeldSize = value;
            }
        }

        public Material RibStiffenersMaterial
        {
            get
            {
                return this.m_ribStiffenersMaterial;
            }
            set
            {
                this.m_ribStiffenersMaterial = value;
            }
        }

        public bool RibStiffenerLocation1
        {
            get
            {
                return this.m_ribStiffenerLocation1;
            }
            set
            {
                this.m_ribStiffenerLocation1 = value;
            }
        }

        public bool RibStiffenerLocation2
        {
            get
            {
                return this.m_ribStiffenerLocation2;
            }
            set
            {
                this.m_ribStiffenerLocation2 = value;
            }
        }

        public bool RibStiffenerLocation3
        {
            get
            {
                return this.m_ribStiffenerLocation3;
            }
            set
            {
                this.m_ribStiffenerLocation3 = value;
            }
        }

        public bool RibStiffenerLocation4
        {
            get
            {
                return this.m_ribStiffenerLocation4;
            }
            set
            {
                this.m_ribStiffenerLocation4 = value;
            }
        }

        public bool RibStiffenerLocation5
        {
            get
            {
                return this.m_ribStiffenerLocation5;
            }
            set
            {
                this.m_ribStiffenerLocation5 = value;
            }
        }

        public bool IsRibStiffenersFullDepth
        {
            get
            {
                return this.m_ribStiffenersFullDepth;
            }
            set
            {
                this.m_ribStiffenersFullDepth = value;
            }
        }

        public double RibStiffenersLength
        {
            get
            {
                return this.m_ribStiffenersLength;
            }
            set
            {
                this.m_ribStiffenersLength = value;
            }
        }

        public double RibStiffenersWidth
        {
            get
            {
                return this.m_ribStiffenersWidth;
            }
            set
            {
                this.m_ribStiffenersWidth = value;
            }
        }

        public double RibStiffenersCornerClips
        {
            get
            {
                return this.m_ribStiffenersCornerClips;
            }
            set
            {
                this.m_ribStiffenersCornerClips = value;
            }
        }

        public double RibStiffenersTp
        {
            get
            {
                return this.m_ribStiffenersTp;
            }
            set
            {
                this.m_ribStiffenersTp = value;
            }
        }

        public WeldTypeDraw RibStiffenerWeldType
        {
            get
            {
                return m_ribStiffenerWeldData.WeldType;
            }
            set
            {
                m_ribStiffenerWeldData.WeldType = value;
            }
        }

        public Weld RibStiffenersWeld
        {
            get
            {
                return m_ribStiffenerWeldData.Weld;
            }
            set
            {
                m_ribStiffenerWeldData.Weld = value;
            }
        }

        public double RibStiffenersWeldSize
        {
            get
            {
                return m_ribStiffenerWeldData.WeldSize;
            }
            set
            {
                m_ribStiffenerWeldData.WeldSize = value;
            }
        }
        #endregion

        #region MEPWebPanelStiffeneners Data

        public WebStiffenerType WebPanelZoneStiffenersType
        {
            get
            {
                return this.m_webPanelZoneStiffenersType;
            }
            set
            {
                this.m_webPanelZoneStiffenersType = value;
            }
        }

        public StiffenerLocation MorrisStiffenerLocation
        {
            get
            {
                return this.m_morrisStiffenerLocation;
            }
            set
            {
                this.m_morrisStiffenerLocation = value;
            }
        }

        public WebDoublerLocation DoublerLocation
        {
            get
            {
                return this.m_doublerLocation;
            }
            set
            {
                this.m_doublerLocation = value;
            }
        }

        public double WebStiffenerWidth
        {
            get
            {
                return this.m_webStiffenerWidth;
            }
            set
            {
                this.m_webStiffenerWidth = value;
            }
        }

        public double WebStiffenerTp
        {
            get
            {
                return this.m_webStiffenerTp;
            }
            set
            {
                this.m_webStiffenerTp = value;
            }
        }

        public double WebStiffenerCornerClipLength
        {
            get
            {
                return this.m_webStiffenerCornerClipLength;
            }
            set
            {
                this.m_webStiffenerCornerClipLength = value;
            }
        }

        public double WebStiffenerCornerClipWidth
        {
            get
            {
                return this.m_webStiffenerCornerClipWidth;
            }
            set
            {
                this.m_webStiffenerCornerClipWidth = value;
            }
        }

        public bool DoublersFlush
        {
            get
            {
                return this.m_doublersFlush;
            }
            set
            {
                this.m_doublersFlush = value;
            }
        }

        public double DoublersExtensionLength
        {
            get
            {
                return this.m_doublersExtensionLength;
            }
            set
            {
                this.m_doublersExtensionLength = value;
            }
        }

        public double MorrisStiffenerHorizontalLength
        {
            get
            {
                return this.m_morrisStiffenerHorizontalLength;
            }
            set
            {
                this.m_morrisStiffenerHorizontalLength = value;
            }
        }

        public Material WebStiffenerMaterial
        {
            get
            {
                return this.m_webStiffenerMaterial;
            }
            set
            {
                this.m_webStiffenerMaterial = value;
            }
        }

        public Weld WebStiffenerWeld
        {
            get
            {
                return this.m_webStiffenerWeld;
            }
            set
            {
                this.m_webStiffenerWeld = value;
            }
        }

        public double WebStiffenerWeldSize
        {
            get
            {
                return this.m_webStiffenerWeldSize;
            }
            set
            {
                this.m_webStiffenerWeldSize = value;
            }
        }

        public Weld WebStiffenerWebWeld
        {
            get
            {
                return this.m_webStiffenerWebWeld;
            }
            set
            {
                this.m_webStiffenerWebWeld = value;
            }
        }

        public double WebStiffenerWebWeldSize
        {
            get
            {
                return this.m_webStiffenerWebWeldSize;
            }
            set
            {
                this.m_webStiffenerWebWeldSize = value;
            }
        }
        #endregion

        #region SEMEPJointSpecialData Members

        public JointType SupportPositionType
        {
            get
            {
                return this.m_supportPositionType;
            }
            set
            {
                this.m_supportPositionType = value;
            }
        }

        public int SupportNcol
        {
            get
            {
                return this.m_supportNcol;
            }
            set
            {
                this.m_supportNcol = value;
            }
        }

        public MEPConnectionDesignType PlateBehaviour
        {
            get
            {
                return m_plateBehaviour;
            }
            set
            {
                m_plateBehaviour = value;
            }
        }

        public WeldTypeDraw WebStiffenerWeldType
        {
            get
            {
                return m_webStiffenerWeldType;
            }
            set
            {
                m_webStiffenerWeldType = value;
            }
        }

        public double ConnectionPlateThickness
        {
            get
            {
                return m_connectionPlateThickness;
            }
            set
            {
                m_connectionPlateThickness = value;
            }
        }

        public bool IncludeStiffener
        {
            get
            {
                return m_includeStiffener;
            }
            set
            {
                m_includeStiffener = value;
            }
        }

        public MEPBoltConfiguration FourBoltsEndPlate
        {
            get
            {
                return m_fourBoltsEndPlate;
            }
            set
            {
                m_fourBoltsEndPlate = value;
            }
        }

        public double StiffenerThickness
        {
            get
            {
                return m_stiffenerThickness;
            }
            set
            {
                m_stiffenerThickness = value;
            }
        }

        public bool IncludeInnerTopWebGussetPlate
        {
            get
            {
                return m_includeInnerTopWebGussetPlate;
            }
            set
            {
                m_includeInnerTopWebGussetPlate = value;
            }
        }

        public bool IncludeInnerBottomWebGussetPlate
        {
            get
            {
                return m_includeInnerBottomWebGussetPlate;
            }
            set
            {
                m_includeInnerBottomWebGussetPlate = value;
            }
        }

        /// <summary>
        /// Derived from BEPlateType: 1 when the top is extended, 0 otherwise.
        /// </summary>
        public int OuterTopBoltNRow
        {
            get
            {
                switch (BEPlateType)
                {
                    case ExtendedPlateConfiguration.ExtendedTop:
                    case ExtendedPlateConfiguration.ExtendedBoth:
                        return 1;
                    case ExtendedPlateConfiguration.Flush:
                    case ExtendedPlateConfiguration.ExtendedBottom:
                        return 0;
                }
                return 0;
            }
        }

        public double OuterTopBoltSpaV
        {
            get
            {
                return m_outerTopBoltSpaV;
            }
            set
            {
                m_outerTopBoltSpaV = value;
            }
        }

        /// <summary>
        /// Derived from BEPlateType: 1 when the bottom is extended, 0 otherwise.
        /// </summary>
        public int OuterBottomBoltNRow
        {
            get
            {
                switch (BEPlateType)
                {
                    case ExtendedPlateConfiguration.ExtendedBottom:
                    case ExtendedPlateConfiguration.ExtendedBoth:
                        return 1;
                    case ExtendedPlateConfiguration.Flush:
                    case ExtendedPlateConfiguration.ExtendedTop:
                        return 0;
                }
                return 0;
            }
        }

        public double OuterBottomBoltSpaV
        {
            get
            {
                return m_outerBottomBoltSpaV;
            }
            set
            {
                m_outerBottomBoltSpaV = value;
            }
        }

        /// <summary>
        /// Same rule as OuterBottomBoltNRow, since the haunch rows replace the bottom rows below a
        /// haunch.
        /// </summary>
        public int OuterHaunchBoltNRow
        {
            get
            {
                switch (BEPlateType)
                {
                    case ExtendedPlateConfiguration.ExtendedBottom:
                    case ExtendedPlateConfiguration.ExtendedBoth:
                        return 1;
                    case ExtendedPlateConfiguration.Flush:
                    case ExtendedPlateConfiguration.ExtendedTop:
                        return 0;
                }
                return 0;
            }
        }

        public double OuterHaunchBoltSpaV
        {
            get
            {
                return m_outerHaunchBoltSpaV;
            }
            set
            {
                m_outerHaunchBoltSpaV = value;
            }
        }

        public double LeftConnectorThickness
        {
            get
            {
                return leftConnectorThickness;
            }
            set
            {
                leftConnectorThickness = value;
            }
        }

        public double InnerTopWebGussetPlateThickness
        {
            get
            {
                return m_innerTopWebGussetPlateThickness;
            }
            set
            {
                m_innerTopWebGussetPlateThickness = value;
            }
        }

        public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition
        {
            get
            {
                return m_innerTopWebGussetPlatePosition;
            }
            set
            {
                m_innerTopWebGussetPlatePosition = value;
            }
        }

        public double InnerTopWebGussetPlateDistance
        {
            get
            {
                return m_innerTopWebGussetPlateDistance;
            }
            set
            {
                m_innerTopWebGussetPlateDistance = value;
            }
        }

        public double InnerBottomWebGussetPlateThickness
        {
            get
            {
                return m_innerBottomWebGussetPlateThickness;
            }
            set
            {
                m_innerBottomWebGussetPlateThickness = value;
            }
        }

        public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition
        {
            get
            {
                return m_innerBottomWebGussetPlatePosition;
            }
            set
            {
                m_innerBottomWebGussetPlatePosition = value;
            }
        }

        public double InnerBottomWebGussetPlateDistance
        {
            get
            {
                return m_innerBottomWebGussetPlateDistance;
            }
            set
            {
                m_innerBottomWebGussetPlateDistance = value;
            }
        }

        /// <summary>
        /// Always empty for this joint.
        /// </summary>
        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Bolt spacing plus two edge distances: 140 + 2 × 35 = 210.
        /// </summary>
        public double PlateWidth
        {
            get
            {
                return m_supportSpaH + 2 * m_plateLeH;
            }
        }

        public double PlateLength
        {
            get
            {
                return GetPlateHeight();
            }
        }

        public double Fy
        {
            get
            {
                return Material.Fy;
            }
        }

        public double Fu
        {
            get
            {
                return Material.Fu;
            }
        }

        public string TransStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(m_stiffenersLength, m_stiffenersWidth, m_stiffenersTp);
            }
        }

        public double TransStiffenerLength
        {
            get
            {
                return m_stiffenersLength;
            }
        }

        /// <summary>
        /// Lever arm of the main beam; the stiffener geometry uses it along with
        /// PanelZoneStiffenerLength.
        /// </summary>
        public double RightArm
        {
            get
            {
                return m_beamData.Arm(m_beamFlangePosition);
            }
        }

        /// <summary>
        /// Returns 0 without an opposite beam, so the Math.Max in PanelZoneStiffenerLength then
        /// takes RightArm.
        /// </summary>
        public double LeftArm
        {
            get
            {
                if (HasOppositeBeam)
                {
                    return m_oppositeBeamData.Arm(m_beamFlangePosition);
                }
                return 0;
            }
        }

        /// <summary>
        /// Starts from the larger arm. A flush doubler with stiffeners subtracts their thickness
        /// and any fillet size difference: 480 - 12 - 2 × (8 - 6) = 464. BS adds two extension
        /// lengths (480 + 100 = 580); other rules add 2.5 times the support k.
        /// </summary>
        public double PanelZoneStiffenerLength
        {
            get
            {
                double projectedDepth = Math.Max(RightArm, LeftArm);
                if (DoublersFlush)
                {
                    if (m_transStiffenersLocation != TransverseStiffenerLocation.None)
                    {
                        projectedDepth = projectedDepth - m_stiffenersTp + ((StiffenerWeldType == WeldTypeDraw.Fillet) ? -2 * (StiffenersWeldSize - m_webStiffenerWeldSize) : 0);
                    }
                }
                else if (m_plateBehaviour == MEPConnectionDesignType.BS)
                {
                    projectedDepth += 2 * DoublersExtensionLength;
                }
                else
                {
                    projectedDepth += 2.5 * m_supportSection.k;
                }
                return projectedDepth;
            }
        }

        public double PanelZoneStiffenerWidth
        {
            get
            {
                return m_supportSection.T;
            }
        }

        public string RibStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(m_ribStiffenersLength, m_ribStiffenersWidth, m_ribStiffenersTp);
            }
        }

        public double DiagonalStiffenerLength
        {
            get
            {
                return GetDiagonalStiffenerLength();
            }
        }

        /// <summary>
        /// Builds the full transverse stiffener geometry to read its diagonal angle.
        /// </summary>
        public double DiagonalStiffenerAngle
        {
            get
            {
                return CreateTransverseStiffenersGeometry().Diagonal.Angle;
            }
        }

        public double MorrisStiffenerAngle
        {
            get
            {
                return GetMorrisStiffenerSlopeAngle();
            }
        }

        public string PanelZoneStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(PanelZoneStiffenerLength, m_supportSection.T, m_webStiffenerTp);
            }
        }

        public string PanelZoneBSDiagonalStiffenerDescription
        {
            get
            {
                return PlateTools.BuildPlateDescription(GetDiagonalStiffenerLength(), m_webStiffenerWidth, m_webStiffenerTp);
            }
        }

        /// <summary>
        /// Half the support Width left beside the plate, plus the plate side edge: (300 - 210) / 2
        /// + 35 = 80.
        /// </summary>
        public double ColumnEdgeDistance
        {
            get
            {
                return (SupportSection.Width - PlateWidth) / 2 + m_plateLeH;
            }
        }

        public BuiltUpIFlangePosition ColumnFlangePosition
        {
            get
            {
                return m_columnFlangePosition;
            }
            set
            {
                m_columnFlangePosition = value;
            }
        }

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

        public bool WebShearStiffenerWeldedFullLength
        {
            get
            {
                return m_webShearStiffenerWeldedFullLength;
            }
            set
            {
                m_webShearStiffenerWeldedFullLength = value;
            }
        }

        public double WebStiffenerWeldLength
        {
            get
            {
                return m_webStiffenerWeldLength;
            }
            set
            {
                m_webStiffenerWeldLength = value;
            }
        }
        #endregion



        #region Atributos BP

        public PlateComponentType PlateComponentType
        {
            get
            {
                return this.m_plateComponentType;
            }
            set
            {
                this.m_plateComponentType = value;
            }
        }

        public double ColumnEndDistance
        {
            get
            {
                return this.m_columnEndDistance;
            }
            set
            {
                this.m_columnEndDistance = value;
            }
        }

        public bool CompressionAtHaunchFlange
        {
            get
            {
                return this.m_compressionAtHaunchFlange;
            }
            set
            {
                this.m_compressionAtHaunchFlange = value;
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get
            {
                return this.m_supportFlangePosition;
            }
            set
            {
                this.m_supportFlangePosition = value;
            }
        }

        public ExtendedEndPlateForms ExtendedEndPlateFormTop
        {
            get
            {
                return this.m_extendedEndPlateTop;
            }
            set
            {
                this.m_extendedEndPlateTop = value;
            }
        }

        public ExtendedEndPlateForms ExtendedEndPlateFormBottom
        {
            get
            {
                return this.m_extendedEndPlateBottom;
            }
            set
            {
                this.m_extendedEndPlateBottom = value;
            }
        }

        public double OuterBottomBoltBeamFlangeDistance
        {
            get
            {
                return this.m_outerBottomBoltBeamFlangeDistance;
            }
            set
            {
                this.m_outerBottomBoltBeamFlangeDistance = value;
            }
        }



        //Atributos BP

        public double DepthOfStiffener
        {
            get
            {
                return 0;
            }
        }

        public double WidthOfStiffener
        {
            get
            {
                return 0;
            }
        }

        public double ThicknessOfStiffener
        {
            get
            {
                return this.m_thicknessOfStiffener;
            }
            set
            {
                this.m_thicknessOfStiffener = value;
            }
        }

        public WeldTypeDraw BeamStiffenerWeldType
        {
            get
            {
                return this.m_beamStiffenerWeldType;
            }
            set
            {
                this.m_beamStiffenerWeldType = value;
            }
        }

        public Weld BeamStiffenerWeld
        {
            get
            {
                return this.m_beamStiffenerWeld;
            }
            set
            {
                this.m_beamStiffenerWeld = value;
            }
        }

        public double BeamStiffenerWeldSize
        {
            get
            {
                return this.m_beamStiffenerWeldSize;
            }
            set
            {
                this.m_beamStiffenerWeldSize = value;
            }
        }

        public Material BeamStiffenerMaterial
        {
            get
            {
                return this.m_beamStiffenerMaterial;
            }
            set
            {
                this.m_beamStiffenerMaterial = value;
            }
        }

        public PlateComponentType BeamStiffenerPlateType
        {
            get
            {
                return this.m_beamStiffenerPlateType;
            }
            set
            {
                this.m_beamStiffenerPlateType = value;
            }
        }

        public bool IncludeStitchBolts
        {
            get
            {
                return this.m_includeStitchBolts;
            }
            set
            {
                this.m_includeStitchBolts = value;
            }
        }

        public ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation
        {
            get
            {
                return this.m_columnFlangeDoublerLocation;
            }
            set
            {
                this.m_columnFlangeDoublerLocation = value;
            }
        }

        public double ColumnFlangeDoublerThickness
        {
            get
            {
                return this.m_columnFlangeDoublerThickness;
            }
            set
            {
                this.m_columnFlangeDoublerThickness = value;
            }
        }

        public Material ColumnFlangeDoublerMaterial
        {
            get
            {
                return this.m_columnFlangeDoublerMaterial;
            }
            set
            {
                this.m_columnFlangeDoublerMaterial = value;
            }
        }

        public WeldTypeDraw WebStiffenerWebWeldType
        {
            get
            {
                return this.m_webStiffenerWebWeldType;
            }
            set
            {
                this.m_webStiffenerWebWeldType = value;
            }
        }

        #endregion

        #region MEP methods


        /// <summary>
        /// Tapered beams report their tapered section; other types use Section with the beam flange
        /// position.
        /// </summary>
        public SteelFrameConnectionElements.Design.SectionIInfo BeamSectionInfo()
        {
            return m_beamData.CurrentSection(m_beamFlangePosition);
        }

        public SteelFrameConnectionElements.Design.SectionIInfo ColumnSectionInfo()
        {
            return new SteelFrameConnectionElements.Design.SectionIInfo(SupportSection, m_columnFlangePosition);
        }

        #endregion
    }
}
