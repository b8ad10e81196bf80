using System;
using System.Collections;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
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
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint {
    /// <summary>
    /// The joint keeps no cached geometry. The only derived state it stores is the two
    /// SlantAnglesTransformer fields, which the angle setters rebuild. Everything else is
    /// recomputed from the fields whenever a property or drawing routine asks for it.
    /// </summary>
    public class DWJoint : SteelFrameJoint {
        #region Beam member data
        private Section              m_beamSection;
        private Material             m_beamMaterial;
        private BuiltUpIFlangePosition m_beamFlangePosition;
        private double               m_skewAngle;
        private double               m_slopeAngle;
        #endregion
        #region Beam connector data
        /// <summary>
        /// Starts as Welded in the constructor. Unlike the opposite beam, no setter derives this
        /// value from a connector type, because the right beam's connector type is fixed as
        /// DirectlyWelded.
        /// </summary>
        private SteelFrameConnectionElements.ConnectionTypes m_beamConnectionType;
        private int                  m_beamConnectorNcol;
        private HoleTypes            m_beamConnectorHoleType;
        private double               m_beamConnectorSpaH;
        private double               m_beamConnectorWeldSize;
        private Bolt                 m_beamConnectorBolt;
        private int                  m_beamConnectorWeldD;
        private SlotDirection        m_beamConnectorVertSlot;

        /// <summary>
        /// Only stored here. HasDogBone decides whether a dog bone is drawn from RBSb and RBSc
        /// alone, without reading this flag.
        /// </summary>
        private bool                 m_enableDogBone;
        private double               m_rBSa, m_rBSb, m_rBSc;
        #endregion
        #region Computed values
        /// <summary>
        /// Written only through the Setback setter, which forces 0 while the support is HSS_RECT.
        /// </summary>
        private double               m_setback;
        /// <summary>
        /// Transformer for the right beam's slope and skew. It is replaced each time SlopeAngle or
        /// SkewAngle is set, so it never lags behind those two angles.
        /// </summary>
        private SlantAnglesTransformer m_rightTransformer;
        #endregion
        private RSupportMemberData   m_support;                           // the support member data
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private bool                 m_isColumnEnd;
        private bool                 m_hasOppositeBeam;
        #region Opposite Beam member data

        private Section              m_leftBeamSection;
        private Material             m_leftBeamMaterial;
        private MomentConnectorTypes m_leftBeamConnectorType;
        private double               m_leftSkewAngle;
        private double               m_leftSlopeAngle;
        #endregion
        #region Opposite Beam connector data

        /// <summary>
        /// The opposite-beam reduced-section values are only stored. The left dog bone is not drawn
        /// or checked by the code in this class.
        /// </summary>
        private bool                 m_leftIsRBS;
        private double               m_leftRBSa, m_leftRBSb, m_leftRBSc;
        private Bolt                 m_leftBeamConnectorBolt;
        private MomentConnectorTypes m_leftBeamMomentConnectorType;
        private SteelFrameConnectionElements.ConnectionTypes m_leftBeamConnectionType;
        private int                  m_leftBeamConnectorNcol;
        private HoleTypes            m_leftBeamConnectorHoleType;
        private double               m_leftBeamConnectorSpaH;
        private double               m_leftBeamConnectorWeldSize;
        private int                  m_leftBeamConnectorWeldD;
        private SlotDirection        m_leftBeamConnectorVertSlot;

        private double               m_leftConnectorThickness;
        private double               m_leftBeamConnectorThickness;
        private int                  m_leftConnectorWeldD;
        private double               m_leftSetback;
        #region Computed values
        /// <summary>
        /// Stays NO_SLANT_ANGLES until LeftBeamSlopeAngle or LeftBeamSkewAngle is assigned. Each of
        /// those setters rebuilds it from both left angles.
        /// </summary>
        private SlantAnglesTransformer m_leftTransformer;
        #endregion
        #endregion

        #region Plate data

        //Extension Plate at upper and lower flanges of the beam 
        private double               m_extentionPlateThickness;
        private double               m_length;
        private ConnectionDesignFramework.Database.Material m_material;
        #region Weld data for the plate

        private Weld                 m_extentionWeld;
        private double               m_extentionWeldSize;
        private Weld                 m_extentionWeldColumnWeb;
        private double               m_extentionWeldColumnWebWeldSize;

        private Weld                 m_bottomExtentionWeld;
        private double               m_bottomExtentionWeldSize;
        private Weld                 m_bottomExtentionWeldColumnWeb;
        private double               m_bottomExtentionWeldColumnWebWeldSize;

        private WeldTypeDraw         m_beamFlangeWeldType;
        private Weld                 m_beamFlangeWeld;
        private double               m_beamFlangeWeldSize;

        private WeldTypeDraw         m_beamWebWeldType;
        private Weld                 m_beamWebWeld;
        private double               m_beamWebWeldSize;

        private bool                 m_hasVerticalStiffener;
        private Weld                 m_stiffenerVerticalWeld;
        private double               m_stiffenerVerticalWeldSize;
        #endregion
        #endregion

        #region Stiffeners (continuity plates) data

        private TransverseStiffenerLocation m_transverseStiffenerLocation;
        private bool                 m_isStiffenerFullDepth;
        private bool                 m_isStiffenersSloped;
        private double               m_stiffenersLength, m_stiffenersWidth;
        private double               m_stiffenersCornerClipLength, m_stiffenersCornerClipWidth;
        private double               m_stiffenersTp;
        private ConnectionDesignFramework.Database.Material m_stiffenersMaterial;

        private WeldTypeDraw         m_stiffenerWeldType;
        private Weld                 m_stiffenersWeld;
        private double               m_stiffenersWeldSize;
        private bool                 m_isStiffenerCapPlate;

        private WebStiffenerType     m_webPanelZoneStiffenersType;
        private WebDoublerLocation   m_doublerLocation;
        private bool                 m_doublersFlush;
        private double               m_webStiffenerWidth, m_webStiffenerTp;
        private double               m_webStiffenerCornerClipLength, m_webStiffenerCornerClipWidth;
        private ConnectionDesignFramework.Database.Material m_webStiffenerMaterial;

        private WeldTypeDraw         m_webStiffenerWeldType;
        private Weld                 m_webStiffenerWeld;
        private double               m_webStiffenerWeldSize;

        private StiffenerLocation    m_morrisStiffenerLocation;
        private double               m_morrisStiffenerHorizontalLength, m_doublersExtentionLength;
        #endregion
        #region Options
        /// <summary>
        /// Read only by CheckMembersCompatibility and CheckConnectorFitInBeam. The cope that is
        /// drawn and listed comes from CreateCopedData instead.
        /// </summary>
        private RCopedData           m_copeData;

        private bool                 m_considerStandardWeldAccessHoles;
        private bool                 m_considerWeldReduction;
        private bool                 m_consideraPartialWeldLength;
        #endregion
        #region Geometric data

        private double               m_horizontalEccentricity;
        private bool                 m_centeredBeamMembers;
        private bool                 m_existsDogBone;
        private int                  m_location;
        private bool                 m_extendFlanges;

        /// <summary>
        /// Initialised to true and exposed only through a read-only property. ExtentionLength and
        /// ExtentionPlateCornerClip therefore take their welded-to-web branch.
        /// </summary>
        private bool                 m_extentionPlateColumnWebWeld = true;
        #endregion

        public DWJoint() {
            // Sets the welded default for the right beam. The transformer built on the next line
            // uses the still-zero slope and skew, so it describes a square beam until the angle
            // setters run.
            m_beamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Welded;

            m_rightTransformer = new SlantAnglesTransformer(this.SlopeAngle, this.SkewAngle);
            m_leftTransformer = SlantAnglesTransformer.NO_SLANT_ANGLES;
            // Flange extension is on by default. CreateBeamDrawingData passes this flag to the
            // beam drawer.
            m_extendFlanges = true;
        }

        /// <summary>
        /// Always returns false. As a result, GetIsBeamEndInsideSupport is false for every I-shaped
        /// support.
        /// </summary>
        private bool IsBeamInsideSupport() {
            return false;
        }

        private bool IsSlopeAngleAppliesStiffenersGeometry() {
            // The slope affects continuity-plate geometry only when all three conditions hold: the
            // plates are sloped, they are full depth, and there is a beam on the opposite side.
            return this.IsStiffenersSloped && this.IsStiffenersFullDepth && this.HasOppositeBeam;
        }



        private double GetSupportFlangeFreeLength() {
            // Non-I supports return MathEx.INFINITE. GetSupportExtraOffset never reaches this
            // case, because it takes its zero branch for non-I shapes.
            if (this.SupportSection.Shape != SectionShapes.I)
                return MathEx.INFINITE;
            switch (this.SupportPositionType) {
                case JointType.BeamToColumnFlange:
                    return 0.0;
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    // Gives the flange outstand beyond the web face on the wider flange. Example:
                    // bfTop 300, bfBot 280, tw 12 gives max(150, 140) − 6 = 144. A flange-side
                    // connection returns 0, because the beam meets the flange face directly.
                    return Math.Max(SupportSection.bfTop / 2.0, SupportSection.bfBot / 2.0) - SupportSection.tw / 2.0;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }
        
        private double GetSupportMemberDepth() {
            if (this.SupportSection.Shape == SectionShapes.HSS_RECT) {
                if (this.SupportPositionType == JointType.BeamToColumnFlange)
                    return SupportSection.a;
                else
                    return SupportSection.b;
            }

            if (this.SupportSection.Shape == SectionShapes.I)
                return SupportSection.d;

            throw new ArgumentException("Invalid support width for the current support section shape");
        }

        private bool GetIsBeamEndInsideSupport() {
            if (this.SupportSection.Shape == SectionShapes.I)
                return (new ArrayList(new JointType[] { JointType.BeamToColumnWeb, default(JointType) })).Contains(this.SupportPositionType)
                       && IsBeamInsideSupport();

            return true;
        }

        private double GetSupportExtraOffset() {
            if (this.GetIsBeamEndInsideSupport())
                return 0.0;
            else
                return this.GetSupportFlangeFreeLength();
        }

        /// <summary>
        /// This is the lever arm between the flange forces, measured along the slope. Welded and
        /// end-plate connectors use flange centroids; plate connectors use the full depth plus the
        /// plate thickness. Example: d 400, tfTop 20, tfBot 20 at zero slope gives 380. At 30° it
        /// gives 380 / 0.866 ≈ 438.8. The divisor is the slope argument.
        /// </summary>
        private double GetArm(MomentConnectorTypes connectorType, Section section, double thickness, double slope) {
            // Welded and end-plate joints use the flange-centroid distance. Plate connectors use
            // full depth plus one plate thickness. Example: d 400 with a 20 mm flange plate gives
            // 420 at zero slope. Any other connector type throws.
            switch (connectorType) {
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return (section.d - section.tfTop / 2.0 - section.tfBot / 2.0) / slope.CosDeg();
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return (section.d + thickness) / slope.CosDeg();
                default:
                    throw new ArgumentException("Invalid moment connector type");
            }
        }

        #region Data For Graphics And Design

        private double GetDoublerLength() {
            // Starts from the larger of the two flange-force arms. Example: RightArm 380, LeftArm
            // 0 and not flush, with kTop = kBot = 30, gives 380 + 2.5·30 = 455.
            double doublerLength = Math.Max(this.RightArm, this.LeftArm);
            // A flush doubler is trimmed to fit between continuity plates, but only when such
            // plates exist. Example: 380 − tp 10 gives 370, and with fillet welds of 6 and 5 it
            // drops a further 2·6 + 2·5 to 348. Groove-welded plates subtract only their
            // thickness.
            if (this.DoublersFlush) {
                if (this.TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                    doublerLength = doublerLength - this.StiffenersTp + (this.StiffenerWeldType == WeldTypeDraw.Fillet ? -2.0 * this.StiffenersWeldSize - 2.0 * this.WebStiffenerWeldSize : 0.0);
            }
            else
                doublerLength += 2.5 * (this.SupportSection.kTop + this.SupportSection.kBot) / 2.0;
            return doublerLength;
        }

        /// <summary>
        /// The offset of the opposite beam's top force line relative to its flange. Plate
        /// connectors sit outside the flange and return the negated plate thickness; welded and
        /// end-plate connectors return the flange thickness. It is 0 without an opposite beam or
        /// for an unlisted connector type.
        /// </summary>
        private double GetStiffenersGeometryLeftTopConnectorThickness() {
            if (!this.HasOppositeBeam)
                return 0.0;
            switch (this.LeftBeamConnectorType) {
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return -this.LeftBeamConnectorThickness;
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return LeftBeamSection.tfTop;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Bottom counterpart of the previous method, using tfBot for welded and end-plate
        /// connectors. Both methods feed CreateStiffenersGeometryLeftOffsetData.
        /// </summary>
        private double GetStiffenersGeometryLeftBottomConnectorThickness() {
            if (!this.HasOppositeBeam)
                return 0.0;
            switch (this.LeftBeamConnectorType) {
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return -this.LeftBeamConnectorThickness;
                case MomentConnectorTypes.MomentEndPlate:
                case MomentConnectorTypes.DirectlyWelded:
                    return this.LeftBeamSection.tfBot;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Diagonal across the panel zone: its height is the clear depth between support flanges,
        /// and its width is RightArm. Example: d 360, tf 20 and 20 give 320. With RightArm 380 the
        /// result is √(320² + 380²) ≈ 496.8.
        /// </summary>
        private double GetDiagonlaStiffenersDiagonalLineLength() { return Math.Sqrt(Math.Pow(this.SupportSection.d - this.SupportSection.tfTop - this.SupportSection.tfBot, 2.0) + Math.Pow(this.RightArm, 2.0)); }

        /// <summary>
        /// Extra length lost at each end where a plate of thickness WebStiffenerTp meets the flange
        /// at the diagonal's angle. Example: tp 10, RightArm 380, clear depth 320 give 5·380/320 ≈
        /// 5.94. DiagonalStiffenerLength subtracts this twice.
        /// </summary>
        private double GetDiagonlaStiffenersFitLength() { return this.WebStiffenerTp / 2.0 * (this.RightArm / (this.SupportSection.d - this.SupportSection.tfTop - this.SupportSection.tfBot)); }
        
        #endregion

        #region 3D Drawing and descriptions

        private double GetBeamEndHorizontalEccentricity() {
            // On a column-web support, a skewed beam shifts sideways by its distance from the
            // support centre times tan(−skew). Example: extra offset 144, setback 10 and skew 10°
            // give 154·(−0.176) ≈ −27.2 added to HorizontalEccentricity.
            if (this.SupportPositionType != JointType.BeamToColumnWeb)
                return this.HorizontalEccentricity;
            else
                return this.HorizontalEccentricity + (this.GetSupportExtraOffset() + this.Setback) * (-this.SkewAngle).TanDeg();
        }

        private double GetBeamEndVerticalEccentricity() {
            // A sloped beam end rises over the same run, measured along the skewed axis. Example:
            // run 154, skew 0 and slope 5° give 154·0.0875 ≈ 13.5. Supports that are not a column
            // web get 0.
            if (this.SupportPositionType != JointType.BeamToColumnWeb)
                return 0.0;
            else
                return (this.GetSupportExtraOffset() + this.Setback) / (-this.SkewAngle).CosDeg() * this.SlopeAngle.TanDeg();
        }

        private double GetBeamEndLateralEccentricity() {
            // Distance of the beam end from the support's centre plane. It is Setback alone, or
            // Setback plus the flange outstand on a column web.
            if (this.SupportPositionType != JointType.BeamToColumnWeb)
                return this.Setback;
            else
                return this.GetSupportExtraOffset() + this.Setback;
        }

        private double GetSupportVerticalEccentricity() {
            // At a column end the support is shifted so that the sloped beam depth and the support
            // drawing length are centred on each other. Other joints get no shift.
            // GetSupportDrawingMinYOffset applies the same difference with the opposite sign
            // convention.
            if (IsColumnEnd) return -(BeamSection.Depth / SlopeAngle.CosDeg() - CreateSupportBeamJointGeometry().SupportDrawingLength) / 2.0;
            return 0;
        }

        /// <summary>
        /// Near-zero slopes return an exact 1, and SinSlope returns an exact 0. This keeps the
        /// tangent used in GetBeamDrawingLength at exactly zero for square beams.
        /// </summary>
        private double CosSlope() {
            if (Math.Abs(SlopeAngle) > MathEx.ZERO)
                return SlopeAngle.CosDeg();
            else return 1f;
        }
        private double SinSlope() {
            if (Math.Abs(SlopeAngle) > MathEx.ZERO)
                return SlopeAngle.SinDeg();
            else return 0f;
        }

        private double GetBeamDrawingLength() {
            double beamDrawingLength = 0.0;

            // Returns 0 before building the joint geometry, because CreateSupportBeamJointGeometry
            // reads the beam section's dimensions.
            if (this.BeamSection == null)
                return beamDrawingLength;

            double drawingLength = this.CreateSupportBeamJointGeometry().BeamDrawingLength;

            beamDrawingLength = MathEx.Max(this.BeamSection.d, this.BeamSection.bfTop, this.BeamSection.bfBot);
            beamDrawingLength = Math.Max(beamDrawingLength, drawingLength - this.Setback);
            double abs = Math.Abs(this.SinSlope() / this.CosSlope());
            // The drawn beam is the longest of three lengths: its largest section dimension, the
            // geometry length less setback, and the dog-bone span a + b plus five inches plus the
            // slope's tangent times half the largest dimension. With no dog bone, the third term
            // still contributes five inches.
            beamDrawingLength = Math.Max(beamDrawingLength, this.CreateDogBoneData().RBSa + this.CreateDogBoneData().RBSb + 5.0 * GlobalUnitSystem.Length.In + abs * MathEx.Max(this.BeamSection.d, this.BeamSection.bfTop, this.BeamSection.bfBot) / 2.0);
            return beamDrawingLength;
        }

        
        private double GetSupportDrawingMinYOffset() {
            if (IsColumnEnd) return (CreateSupportBeamJointGeometry().SupportDrawingLength - BeamSection.Depth) / 2.0;
            return 0;
        }

        private double GetSupportDrawingInPlaneLength() {
            switch (this.SupportSection.Shape) {
                case SectionShapes.I:
                    switch (this.SupportPositionType) {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return this.SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return this.SupportSection.d;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (this.SupportPositionType) {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return this.SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return this.SupportSection.a;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        private double GetSupportDrawingOutOfPlaneDepth() {
            // Support extent across the beam, used for the z limits in Drawing3DLimits. A girder
            // uses the geometry's drawing length instead of a section dimension.
            switch (this.SupportPositionType) {
                case JointType.BeamToColumnFlange:
                    return this.SupportSection.Width;
                case JointType.BeamToColumnWeb:
                    return this.SupportSection.Depth;
                case JointType.BeamToGirder:
                    return this.CreateSupportBeamJointGeometry().SupportDrawingLength;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }
        #endregion

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList) {
            // Elements are added in a fixed order: sections, which adds nothing, then top and
            // bottom extension plates, then weld groups. The list therefore shows plates before
            // welds.
            this.AddSectionsElement(ConnectionElementList);
            this.AddTopExtentionPlatesElement(ConnectionElementList);
            this.AddBottomExtentionPlatesElement(ConnectionElementList);
            this.AddBasicPlatesElement(ConnectionElementList);
        }

        #region Graphics Data

        private TCoped CreateCopedData() {
            TCoped tcoped = new TCoped();
            // With weld access holes off, the default TCoped is returned, and TopCopeDepth and
            // TopCopeLength read its default values. Example with holes on: tw 10 mm, inch 25.4,
            // tfTop 20 give ct = max(15, 38.1) = 38.1 and dc1 = min(50.8, max(15, 25.4)) + 20 =
            // 45.4. The bottom cope copies the top.
            if (this.m_considerStandardWeldAccessHoles) {
                tcoped.ct = Math.Max(1.5 * this.BeamSection.tw, 1.5 * GlobalUnitSystem.Length.In);
                tcoped.dc1 = Math.Min(2.0 * GlobalUnitSystem.Length.In, Math.Max(1.5 * this.BeamSection.tw, 1.0 * GlobalUnitSystem.Length.In)) + this.BeamSection.tfTop;
                tcoped.cb = tcoped.ct;
                tcoped.dc2 = tcoped.dc1;
            }
            return tcoped;
        }

        /// <summary>
        /// Builds a fresh object from the three RBS properties on every call. GetBeamDrawingLength
        /// calls it twice.
        /// </summary>
        private TDogBone CreateDogBoneData() { return new TDogBone() { RBSa = this.RBSa, RBSb = this.RBSb, RBSc = this.RBSc }; }

        private RStiffenerOffsetData CreateStiffenersGeometryLeftOffsetData() {
            // Without an opposite beam, the left side gets a zero-depth, zero-offset record with
            // no slant. The continuity-plate geometry then sees an empty left side.
            return this.HasOppositeBeam ? new RStiffenerOffsetData(m_leftTransformer, LeftBeamSection.Depth, GetStiffenersGeometryLeftTopConnectorThickness(), GetStiffenersGeometryLeftBottomConnectorThickness()) :
                                          new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0.0, 0.0, 0.0);
        }

        private RStiffenerOffsetData CreateStiffenersGeometryRightOffSetData() {
            // The right beam always uses its flange thicknesses here, matching the DirectlyWelded
            // arm used for RightArm.
            return new RStiffenerOffsetData(m_rightTransformer, this.BeamSection.Depth, this.BeamSection.tfTop, this.BeamSection.tfBot);
        }

        private RStiffenersContinuityPlatesGeometry CreateStiffenersGeometry() {
            // Collects both beams' force-line offsets, the support section and every plate
            // dimension into one geometry object. Both the 3D and the DXF stiffener drawers are
            // built from it.
            return new RStiffenersContinuityPlatesGeometry(CreateStiffenersGeometryLeftOffsetData(), this.CreateStiffenersGeometryRightOffSetData(), this.SupportSection,
                                                           this.StiffenersLength, this.StiffenersWidth, this.StiffenersTp, this.StiffenersCornerClipLength,
                                                           this.StiffenersCornerClipWidth, this.WebStiffenerWidth, this.WebStiffenerTp, this.WebStiffenerCornerClipLength,
                                                           this.WebStiffenerCornerClipWidth, this.CenteredBeamMembers, this.IsStiffenersFullDepth,
                                                           this.IsSlopeAngleAppliesStiffenersGeometry(), this.SupportFlangePosition);
        }

        private RStiffenersDoublerGeometry CreateDoublerGeometry() {
            // The doubler's length comes from GetDoublerLength, and its thickness from
            // WebStiffenerTp. The 3D drawer also reads ConsiderTopBottomWelds from a second
            // instance built the same way.
            return new RStiffenersDoublerGeometry(this.GetDoublerLength(), this.SupportSection.T, this.WebStiffenerTp, this.DoublerLocation, this.DoublersFlush, false);
        }

        private RWeldInfo CreateTransverseWeldInfo() { return new RWeldInfo(this.StiffenersWeld, this.StiffenerWeldType, this.StiffenersWeldSize); }

        /// <summary>
        /// The diagonal and doubler weld info both use the web-stiffener weld fields, so one weld
        /// definition serves both panel-zone stiffener types.
        /// </summary>
        private RWeldInfo CreateDiagonalWeldInfo() { return new RWeldInfo(this.WebStiffenerWeld, this.WebStiffenerWeldType, this.WebStiffenerWeldSize); }

        private RWeldInfo CreateDoublerWeldInfo() { return new RWeldInfo(this.WebStiffenerWeld, this.WebStiffenerWeldType, this.WebStiffenerWeldSize); }

        private SectionIInfo CreateBeamSectionInfo() { return new SectionIInfo(this.BeamSection, this.BeamFlangePosition); }

        /// <summary>
        /// The opposite beam's section info uses this joint's BeamFlangePosition. No separate
        /// flange position is stored for the left beam.
        /// </summary>
        private SectionIInfo CreateOppositeBeamSectionInfo() { return new SectionIInfo(this.LeftBeamSection, this.BeamFlangePosition); }

        private RBeamIInfo CreateBeamMemberInfo() { return new RBeamIInfo(this.CreateBeamSectionInfo(), this.BeamMaterial, this.SkewAngle, this.SlopeAngle, MemberSectionType.Prismatic); }

        private RSupportInfo CreateSupportMemberInfo() { return new RSupportInfo(this.SupportSection, this.SupportMaterial, this.SupportPositionType); }

        private RBeamToColumnConnectorInfo CreateConnectorInfo() {
            // The connector type is fixed as DirectlyWelded. The bolt, column, hole and slot data
            // are still passed through from the stored properties.
            return new RBeamToColumnConnectorInfo(this.BeamConnectorBolt, MomentConnectorTypes.DirectlyWelded, this.BeamConnectionType, this.BeamConnectorNcol, this.BeamConnectorHoleType, this.BeamSection.tw, this.BeamSection.Depth, this.BeamSection.Width, this.BeamConnectorSpaH, this.BeamConnectorWeldSize, this.BeamConnectorVertSlot);
        }

        private RColumnPanelZoneInfo CreateColumnPanelZoneInfo() {
            // Panel-zone summary for design. It includes both arms and FlangeForcesCoincide, so it
            // changes whenever either beam's section, slope or connector changes.
            return new RColumnPanelZoneInfo(this.WebPanelZoneStiffenersType, this.DoublerLocation, this.TransverseStiffenersLocation, this.RightArm, this.LeftArm, this.LeftBeamSlopeAngle, this.HasOppositeBeam, this.FlangeForcesCoincide, this.CenteredBeamMembers);
        }

        private RBeamIInfo CreateOppositeBeamMemberInfo() { return new RBeamIInfo(this.CreateOppositeBeamSectionInfo(), this.LeftBeamMaterial, this.LeftBeamSkewAngle, this.LeftBeamSlopeAngle, MemberSectionType.Prismatic); }

        private RBeamToColumnConnectorInfo CreateOppositeConnectorInfo() {
            return new RBeamToColumnConnectorInfo(this.LeftBeamConnectorBolt, this.LeftBeamConnectorType, this.LeftBeamConnectionType, this.LeftBeamConnectorNcol, this.LeftBeamConnectorHoleType, this.LeftBeamSection.tw, this.LeftBeamSection.Depth, this.LeftBeamSection.Width, this.LeftBeamConnectorSpaH, this.LeftBeamConnectorWeldSize, this.LeftBeamConnectorVertSlot);
        }

        private RStiffenerTransverseInfo CreateTransverseStiffenerInfo() {
            RRectangularFixedPlateInfo basicPlateInfo = new RRectangularFixedPlateInfo(this.StiffenersLength, this.StiffenersWidth, this.StiffenersTp, this.StiffenersMaterial);
            RWeldInfo weldInfo = new RWeldInfo(this.StiffenersWeld, this.StiffenerWeldType, this.StiffenersWeldSize);
            return new RStiffenerTransverseInfo(basicPlateInfo, weldInfo, this.StiffenersCornerClipLength, this.StiffenersCornerClipWidth, this.TransverseStiffenersLocation, this.IsStiffenersFullDepth);
        }

        private RStiffenerDoublerInfo CreateDoublerStiffenerInfo() {
            // The doubler plate is sized from the support itself. Its length is the full support
            // depth, and its width is the depth less both k distances. Example: d 360 with kTop =
            // kBot = 35 gives 360 × 290.
            RRectangularFixedPlateInfo basicPlateInfo = new RRectangularFixedPlateInfo(this.SupportSection.Depth, this.SupportSection.Depth - this.SupportSection.kTop - this.SupportSection.kBot, this.WebStiffenerTp, this.WebStiffenerMaterial);
            RWeldInfo weldInfo = new RWeldInfo(this.WebStiffenerWeld, this.WebStiffenerWeldType, this.WebStiffenerWeldSize);
            // NumberOfDoublers is 0 unless the web stiffener type is Doubler, so the design info
            // carries no plates for other panel-zone options.
            return new RStiffenerDoublerInfo(basicPlateInfo, weldInfo, this.NumberOfDoublers, this.WebStiffenerMaterial.Fy, this.DoublersFlush);
        }

        private RDiagonalStiffenersInfo CreateDiagonalStiffenerInfo() {
            // The length is 0 unless the web stiffener type is Diagonal, because
            // DiagonalStiffenerLength returns 0 otherwise.
            RRectangularFixedPlateInfo basicPlateInfo = new RRectangularFixedPlateInfo(this.DiagonalStiffenerLength, this.WebStiffenerWidth, this.WebStiffenerTp, this.WebStiffenerMaterial);
            RWeldInfo weldInfo = new RWeldInfo(this.WebStiffenerWeld, this.WebStiffenerWeldType, this.WebStiffenerWeldSize);
            return new RDiagonalStiffenersInfo(basicPlateInfo, weldInfo, this.WebStiffenerCornerClipLength, this.WebStiffenerCornerClipWidth, this.DiagonalStiffenerSlopeAngle);
        }

        private SectionIInfo CreateSection(Section section, BuiltUpIFlangePosition flangePosition) { return new SectionIInfo(section, flangePosition); }
        #endregion

        #region 3D and Dxf views

        private RDrawingBeamData CreateBeamDrawingData() {
            // The three eccentricities are evaluated together here so that the 3D and DXF beam
            // drawings share one beam-end position.
            REccentricity eccentricity = new REccentricity(this.GetBeamEndHorizontalEccentricity(), this.GetBeamEndVerticalEccentricity(), this.GetBeamEndLateralEccentricity());
            return new RDrawingBeamData(this.CreateBeamSectionInfo(), eccentricity, this.GetBeamDrawingLength(), 0.0, this.SlopeAngle, this.SkewAngle, this.ExtendFlanges, 0, PlateDirection.NotConsidered, this.BeamFlangePosition, true);
        }

        private RSupportBeamJointGeometry CreateSupportBeamJointGeometry() {
            RBeamIInfo beamMemberInfo = this.CreateBeamMemberInfo();
            // The flange width passed on is the top flange's when BeamFlangePosition is TopFlange,
            // and the bottom flange's otherwise. ConnectedDepth comes from the support's position
            // type. Many drawing helpers rebuild this object on each call.
            return new RSupportBeamJointGeometry(beamMemberInfo.d, this.BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ? this.CreateBeamMemberInfo().bftop : this.CreateBeamMemberInfo().bfbot, this.SlopeAngle, this.CreateSupportMemberInfo().ConnectedDepth, false);
        }

        private RDrawingSupportData CreateSupportDrawingData() {
            REccentricity eccentricity = new REccentricity(0.0, this.GetSupportVerticalEccentricity(), 0.0);
            // The support only moves vertically, by GetSupportVerticalEccentricity, which is
            // non-zero only at a column end.
            return new RDrawingSupportData(this.SupportSection, eccentricity, this.CreateSupportBeamJointGeometry().SupportDrawingLength, 0.0, 0, PlateDirection.NotConsidered, this.SupportFlangePosition);
        }

        private TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw() {
            TSupportBeamMembersDataToDraw MembersDataToDraw = new TSupportBeamMembersDataToDraw(this.CreateBeamDrawingData(), this.CreateSupportDrawingData(), this.SupportPositionType);
            // A cope is always attached, even when it is the empty default. A dog bone is attached
            // only when HasDogBone is true.
            MembersDataToDraw.AssignCoped(this.CreateCopedData());
            if (this.HasDogBone)
                MembersDataToDraw.AssignDogBone(this.CreateDogBoneData());
            return MembersDataToDraw;
        }

        private DirectlyWeldedMembersDrawingInfo CreateDirectlyWeldedMembersDrawingInfo() {
            // The second member's connection is passed as Unconnected. The right transformer, cope
            // and extra offset are the same values the member drawing uses, so connector welds
            // line up with the drawn beam.
            return new DirectlyWeldedMembersDrawingInfo(BeamConnectionType, SteelFrameConnectionElements.ConnectionTypes.Unconnected,
                                                        this.SupportSection, BeamSection, this.SlopeAngle, SkewAngle, this.GetBeamEndHorizontalEccentricity(),
                                                        this.GetBeamEndVerticalEccentricity(), this.GetBeamEndLateralEccentricity(), this.Setback,
                                                        this.SupportPositionType, this.m_rightTransformer, this.CreateCopedData(), this.HasVerticalStiffener, this.GetSupportExtraOffset());
        }

        private DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo CreateDirectlyWeldedExtentionPlateDrawingInfo() {
            // Rectangular-tube supports get an empty extension-plate record. Otherwise the plate
            // takes the extension width, length, corner clip and a vertical stiffener as thick as
            // the beam web.
            if (this.SupportSection.Shape == SectionShapes.HSS_RECT)
                return new DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo();
            return new DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo(this.ExtentionPlateThickness, this.ExtentionLength, this.ExtentionWidth, this.ExtentionPlateCornerClip, this.VerticalStiffenerThickness);
        }

        private DirectlyWeldedDrawingInfo CreateDirectlyWeldedDrawingInfo() {
            // The flange weld type, weld and size are passed twice, once for the top flange and
            // once for the bottom. Extension-plate welds travel as D values converted from their
            // stored sizes.
            return new DirectlyWeldedDrawingInfo(BeamFlangeWeldType, BeamFlangeWeld, BeamFlangeWeldSize,
                                                 BeamFlangeWeldType, BeamFlangeWeld, BeamFlangeWeldSize,
                                                 BeamWebWeldType, BeamWebWeld, BeamWebWeldSize,
                                                 ExtentionWeldD, ExtentionWeld, ExtentionWeldSize,
                                                 BottomExtentionWeldD, BottomExtentionWeld, BottomExtentionWeldSize,
                                                 ExtentionWeldColumnWebD, ExtentionWeldColumnWeb, ExtentionWeldColumnWebSize,
                                                 BottomExtentionWeldColumnWebD, BottomExtentionWeldColumnWeb, BottomExtentionWeldColumnWebSize,
                                                 StiffenerVerticalWeldSize);
        }

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers) {
            // With members drawn, the connectors, column stiffeners and opposite beam come too.
            // Without them, only the connector welds and plates are drawn.
            if (DrawMembers)
                this.Draw3DMembersAndConnectors(d3d);
            else
                this.Draw3DConnectors(d3d);
        }

        private void Draw3DOppositeBeam(Id3d d3d) {
            TOppositeBeamDrawer3D oppositeBeamDrawer3D = new TOppositeBeamDrawer3D(d3d, this.LeftBeamSection, this.LeftBeamSlopeAngle,
                                                         this.LeftBeamSkewAngle, this.LeftBeamSetback, this.BeamSection.d, this.SlopeAngle,
                                                         this.SkewAngle, this.GetSupportMemberDepth(), this.CenteredBeamMembers, this.BeamFlangePosition);
            oppositeBeamDrawer3D.Draw();
        }

        private void Draw3DColumnStiffeners(Id3d d3d) {
            TColumnStiffenersDrawer3D columnStiffenersDrawer3D = new TColumnStiffenersDrawer3D(d3d, this.SupportSection, this.SupportFlangePosition, this.CreateStiffenersGeometry(), this.CreateTransverseWeldInfo(), this.CreateDiagonalWeldInfo(), this.CreateDoublerWeldInfo(), this.CreateDoublerWeldInfo(), this.TransverseStiffenersLocation, this.WebPanelZoneStiffenersType, this.CreateDoublerGeometry().ConsiderTopBottomWelds);
            // The drawer is built before this test, so its constructor runs even when nothing is
            // drawn. Tubes and non-flange positions leave without drawing.
            if (this.SupportSection.Shape == SectionShapes.HSS_RECT || this.SupportPositionType != JointType.BeamToColumnFlange)
                return;
            // Doubler geometry is added only for the Doubler type. Diagonal and other types rely
            // on the geometry already passed to the constructor.
            if (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                columnStiffenersDrawer3D.AssignDoublerGeometryData(this.CreateDoublerGeometry(), 0);
            columnStiffenersDrawer3D.Draw();
        }

        private void Draw3DMembers(Id3d d3d) {
            TPrismaticSupportBeamJointDraw3D beamJointDraw3D = new TPrismaticSupportBeamJointDraw3D(d3d, this.CreateJointMembersDataToDraw());
            beamJointDraw3D.Draw();
        }

        private void Draw3DConnectors(Id3d d3d) {
            DirectlyWeldedConnectorDraw3D connectorDraw3D = new DirectlyWeldedConnectorDraw3D(this.CreateDirectlyWeldedMembersDrawingInfo(), this.CreateDirectlyWeldedExtentionPlateDrawingInfo(), this.CreateDirectlyWeldedDrawingInfo());
            connectorDraw3D.DrawSupportPointView(d3d);
        }

        private void Draw3DMembersAndConnectors(Id3d d3d) {
            this.Draw3DMembers(d3d);
            this.Draw3DConnectors(d3d);
            // Column stiffeners belong only to flange-side connections. Draw3DColumnStiffeners
            // repeats this test as well as excluding tubes.
            if (this.SupportPositionType == JointType.BeamToColumnFlange)
                this.Draw3DColumnStiffeners(d3d);
            if (this.HasOppositeBeam)
                this.Draw3DOppositeBeam(d3d);
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index) {
            RViewPositionsDXF viewPositions;

            // Members must be drawn first, because that step fills viewPositions, which places
            // both the connector and the stiffener views.
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);

            // Rectangular-tube supports have no continuity plates or doublers in the DXF output.
            if (SupportSection.Shape == SectionShapes.HSS_RECT) return;

            DrawDxfColumnStiffeners(Dxf, viewPositions);
        }

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF) {
            TSupportBeamMembersDataToDraw MembersDataToDraw = this.CreateJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF beamJointDxf = new PrismaticSupportBeamJointDXF(Dxf, MembersDataToDraw, this.IsColumnEnd, base.OnDxfVariable);

            // A front view is shown only when both slope and skew are within MathEx.ZERO of zero.
            // The bottom view is always off.
            if (Math.Abs(this.SlopeAngle) > MathEx.ZERO || Math.Abs(this.SkewAngle) > MathEx.ZERO) {
                beamJointDxf.ShowFrontView = false;
            } else {
                beamJointDxf.ShowFrontView = true;
            }

            beamJointDxf.ShowBottomView = false;
            beamJointDxf.DrawDxf(0);
            ViewPositionsDXF = beamJointDxf.ViewPositionsDXF;
        }

        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions) {
            // The connector DXF receives the same member, weld and extension-plate info as the 3D
            // connector, plus the Location value.
            TConnectorTemplateDXF connectorTemplateDxf = new DirectlyWeldedConnectorDXF(Dxf, viewPositions, this.CreateDirectlyWeldedMembersDrawingInfo(), this.CreateDirectlyWeldedDrawingInfo(), this.CreateDirectlyWeldedExtentionPlateDrawingInfo(), this.Location);
            connectorTemplateDxf.OnDxfVariable = base.OnDxfVariable;
            connectorTemplateDxf.DrawDxf();
        }

        private void DrawDxfColumnStiffeners(IDxf Dxf, RViewPositionsDXF viewPositions) {
            TColumnStiffenersDrawerDXF columnStiffenersDrawerDxf = new TColumnStiffenersDrawerDXF(Dxf, base.OnDxfVariable, this.SupportSection, this.SupportFlangePosition, viewPositions, this.CreateStiffenersGeometry(), this.CreateTransverseWeldInfo(), this.CreateDiagonalWeldInfo(), this.CreateDoublerWeldInfo(), this.TransverseStiffenersLocation, this.WebPanelZoneStiffenersType);
            if (this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
                columnStiffenersDrawerDxf.AssignDoublerGeometryData(this.CreateDoublerGeometry(), 0);
            columnStiffenersDrawerDxf.Draw(false);
        }
        #endregion
        #region General
        /// <summary>
        /// Each of these public info properties calls its Create method on every read, so two reads
        /// return separate objects built from the same current state.
        /// </summary>
        public RBeamIInfo BeamMemberInfo { get { return CreateBeamMemberInfo(); } }

        public RSupportInfo SupportMemberInfo { get { return CreateSupportMemberInfo(); } }

        public RBeamToColumnConnectorInfo ConnectorInfo { get { return CreateConnectorInfo(); } }

        public RColumnPanelZoneInfo ColumnPanelZoneInfo { get { return CreateColumnPanelZoneInfo(); } }

        public RBeamIInfo OppositeBeamMemberInfo { get { return CreateOppositeBeamMemberInfo(); } }

        public RBeamToColumnConnectorInfo OppositeConnectorInfo { get { return CreateOppositeConnectorInfo(); } }

        public RStiffenerTransverseInfo TransverseStiffenerInfo { get { return CreateTransverseStiffenerInfo(); } }

        public RStiffenerDoublerInfo DoublerStiffenerInfo { get { return CreateDoublerStiffenerInfo(); } }

        public RDiagonalStiffenersInfo DiagonalStiffenerInfo { get { return CreateDiagonalStiffenerInfo(); } }


        #region Beam

        public Section BeamSection { get { return m_beamSection; } set { m_beamSection = value; } }

        public Material BeamMaterial { get { return m_beamMaterial; } set { m_beamMaterial = value; } }

        public BuiltUpIFlangePosition BeamFlangePosition { get { return this.m_beamFlangePosition; } set { this.m_beamFlangePosition = value; } }

        /// <summary>
        /// Setting either angle rebuilds the right transformer from both angles. The two angles can
        /// therefore be set in any order and the transformer reflects both.
        /// </summary>
        public double SkewAngle {
            get { return m_skewAngle; }
            set {
                this.m_skewAngle = value;
                this.m_rightTransformer = new SlantAnglesTransformer(this.SlopeAngle, value);
            }
        }

        public double SlopeAngle {
            get { return m_slopeAngle; }
            set {
                this.m_slopeAngle = value;
                this.m_rightTransformer = new SlantAnglesTransformer(value, this.SkewAngle);
            }
        }
        #endregion

        #region Beam connector
        public bool EnableDogBone { get { return this.m_enableDogBone; } set { this.m_enableDogBone = value; } }

        public bool HasDogBone {
            // Only RBSb and RBSc decide the result, and each must exceed MathEx.ZERO. RBSa may be
            // zero, and EnableDogBone is not consulted.
            get {
                return MathEx.IsGreaterThan(this.RBSb, MathEx.ZERO) &&
                       MathEx.IsGreaterThan(this.RBSc, MathEx.ZERO);
            }
        }

        public double RBSa { get { return this.m_rBSa; } set { this.m_rBSa = value; } }

        public double RBSb { get { return this.m_rBSb; } set { this.m_rBSb = value; } }

        public double RBSc { get { return this.m_rBSc; } set { this.m_rBSc = value; } }

        public Bolt BeamConnectorBolt { get { return this.m_beamConnectorBolt; } set { this.m_beamConnectorBolt = value; } }

        /// <summary>
        /// Fixed as DirectlyWelded. RightArm therefore always uses the flange-centroid formula and
        /// ignores the connector thickness.
        /// </summary>
        public MomentConnectorTypes BeamConnectorType { get { return MomentConnectorTypes.DirectlyWelded; } }

        public SteelFrameConnectionElements.ConnectionTypes BeamConnectionType {
            get { return this.m_beamConnectionType; }
            set { this.m_beamConnectionType = value; }
        }

        public int BeamConnectorNcol { get { return this.m_beamConnectorNcol; } set { this.m_beamConnectorNcol = value; } }

        public HoleTypes BeamConnectorHoleType { get { return this.m_beamConnectorHoleType; } set { this.m_beamConnectorHoleType = value; } }

        public double BeamConnectorSpaH { get { return this.m_beamConnectorSpaH; } set { this.m_beamConnectorSpaH = value; } }

        public double BeamConnectorWeldSize { get { return this.m_beamConnectorWeldSize; } set { this.m_beamConnectorWeldSize = value; } }

        public SlotDirection BeamConnectorVertSlot { get { return this.m_beamConnectorVertSlot; } set { this.m_beamConnectorVertSlot = value; } }

        public int BeamConnectorWeldD {
            get { return this.m_beamConnectorWeldD; }
            set { this.m_beamConnectorWeldD = value; }
        }
        #endregion
        #region Computed values

        /// <summary>
        /// Zero for this joint. It only fills the thickness argument of GetArm, which the
        /// DirectlyWelded case does not read.
        /// </summary>
        public double RightBeamConnectorThickness {
            get {
                return 0.0;
            }
        }
        #endregion
        #endregion
        #region Support Data
        /// <summary>
        /// These three properties forward to the shared support record, so they read and write the
        /// same data that CheckMembersCompatibility reads through m_support.
        /// </summary>
        public JointType SupportPositionType { get { return m_support.PositionType; } set { m_support.PositionType = value; } }

        public Section SupportSection { get { return m_support.Section; } set { m_support.Section = value; } }

        public Material SupportMaterial { get { return m_support.Material; } set { m_support.Material = value; } }

        public BuiltUpIFlangePosition SupportFlangePosition { get { return this.m_supportFlangePosition; } set { this.m_supportFlangePosition = value; } }
        #endregion
        #region Opposite Beam Data

        public Section LeftBeamSection { get { return this.m_leftBeamSection; } set { this.m_leftBeamSection = value; } }

        public Material LeftBeamMaterial { get { return this.m_leftBeamMaterial; } set { this.m_leftBeamMaterial = value; } }

        /// <summary>
        /// Choosing a left connector also sets the left connection type. Flange plate and directly
        /// welded give Welded, and end plate and PR connector give Bolted. Other values leave it
        /// unchanged. A later LeftBeamConnectionType assignment overrides it.
        /// </summary>
        public MomentConnectorTypes LeftBeamConnectorType {
            get { return this.m_leftBeamConnectorType; }
            set {
                this.m_leftBeamConnectorType = value;

                switch (value) {
                    case MomentConnectorTypes.FlangePlate:
                    case MomentConnectorTypes.DirectlyWelded:
                        this.m_leftBeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Welded;
                        break;
                    case MomentConnectorTypes.MomentEndPlate:
                    case MomentConnectorTypes.PrConnector:
                        this.m_leftBeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
                        break;
                }
            }
        }

        /// <summary>
        /// Like the right beam, each left angle setter rebuilds the left transformer from both left
        /// angles.
        /// </summary>
        public double LeftBeamSkewAngle {
            get { return m_leftSkewAngle; }
            set {
                this.m_leftSkewAngle = value;
                this.m_leftTransformer = new SlantAnglesTransformer(LeftBeamSlopeAngle, value);
            }
        }

        public double LeftBeamSlopeAngle {
            get { return m_leftSlopeAngle; }
            set {
                this.m_leftSlopeAngle = value;
                this.m_leftTransformer = new SlantAnglesTransformer(value, LeftBeamSkewAngle);
            }
        }
        #region Opposite beam connector

        public bool LeftIsRBS { get { return this.m_leftIsRBS; } set { this.m_leftIsRBS = value; } }

        public double LeftRBSa { get { return this.m_leftRBSa; } set { this.m_leftRBSa = value; } }

        public double LeftRBSb { get { return this.m_leftRBSb; } set { this.m_leftRBSb = value; } }

        public double LeftRBSc { get { return this.m_leftRBSc; } set { this.m_leftRBSc = value; } }


        public Database.Bolt LeftBeamConnectorBolt {
            get { return this.m_leftBeamConnectorBolt; }
            set { this.m_leftBeamConnectorBolt = value; }
        }

        public MomentConnectorTypes LeftBeamMomentConnectorType {
            get { return this.m_leftBeamMomentConnectorType; }
            set { this.m_leftBeamMomentConnectorType = value; }
        }

        public SteelFrameConnectionElements.ConnectionTypes LeftBeamConnectionType {
            get { return this.m_leftBeamConnectionType; }
            set { this.m_leftBeamConnectionType = value; }
        }

        public int LeftBeamConnectorNcol { get { return this.m_leftBeamConnectorNcol; } set { this.m_leftBeamConnectorNcol = value; } }

        public HoleTypes LeftBeamConnectorHoleType { get { return this.m_leftBeamConnectorHoleType; } set { this.m_leftBeamConnectorHoleType = value; } }

        public double LeftBeamConnectorSpaH { get { return this.m_leftBeamConnectorSpaH; } set { this.m_leftBeamConnectorSpaH = value; } }

        public double LeftBeamConnectorWeldSize { get { return this.m_leftBeamConnectorWeldSize; } set { this.m_leftBeamConnectorWeldSize = value; } }

        public int LeftBeamConnectorWeldD {
            get { return this.m_leftBeamConnectorWeldD; }
            set { this.m_leftBeamConnectorWeldD = value; }
        }

        public SlotDirection LeftBeamConnectorVertSlot { get { return this.m_leftBeamConnectorVertSlot; } set { this.m_leftBeamConnectorVertSlot = value; } }

        public double LeftConnectorThickness {
            get { return this.m_leftConnectorThickness; }
            set { this.m_leftConnectorThickness = value; }
        }

        public double LeftBeamConnectorThickness {
            get { return this.m_leftBeamConnectorThickness; }
            set { this.m_leftBeamConnectorThickness = value; }
        }

        public int LeftConnectorWeldD {
            get { return this.m_leftConnectorWeldD; }
            set { this.m_leftConnectorWeldD = value; }
        }
        #endregion
        #endregion
        #region Plate Geometry Data

        public double ExtentionPlateThickness {
            get { return this.m_extentionPlateThickness; }
            set { this.m_extentionPlateThickness = value; }
        }

        public double ExtentionWidth {
            get {
                // The extension plate's width is the clear depth between the support flanges.
                // Example: d 360, tf 20 and 20 give 320. Non-I supports give 0.
                return SupportSection.Shape == SectionShapes.I ? SupportSection.d - SupportSection.tfTop - SupportSection.tfBot : 0;
            }
        }

        public double ExtentionLength {
            get {

                // The plate runs from the flange edge, at half the wider flange, past the setback,
                // and back to the web face, or to k1 when it is not welded to the web. Example: bf
                // 300, setback 10, tw 12 give 150 + 10 − 6 = 154.
                if (this.SupportSection.Shape != SectionShapes.I)
                    return 0.0;

                if (this.IsExtentionPlateWeldedToColumnWeb)
                    return 0.5 * Math.Max(this.SupportSection.bfTop, this.SupportSection.bfBot) + this.Setback - this.SupportSection.tw / 2.0;
                else
                    return 0.5 * Math.Max(this.SupportSection.bfTop, this.SupportSection.bfBot) + this.Setback - this.SupportSection.k1;
            }
        }

        public double ExtentionPlateCornerClip {
            get {
                // The clip clears the web-flange fillet: max(tw/2, k1 − tw/2). Example: tw 12 and
                // k1 30 give max(6, 24) = 24. It is 0 for non-I supports.
                if (this.IsExtentionPlateWeldedToColumnWeb && this.SupportSection.Shape == SectionShapes.I)
                    return Math.Max(this.SupportSection.tw / 2.0, this.SupportSection.k1 - this.SupportSection.tw / 2.0);
                else
                    return 0.0;
            }
        }

        public double Length { get { return m_length; } set { m_length = value; } }

        public Material Material { get { return m_material; } set { m_material = value; } }
        #endregion
        #region Weld Data
        public Weld ExtentionWeld { get { return this.m_extentionWeld; } set { this.m_extentionWeld = value; } }

        /// <summary>
        /// Each *D property is derived, not stored. Reading converts the stored size with
        /// WeldTools, and writing converts the D back into the size field, so the size is the
        /// single source of truth.
        /// </summary>
        public int ExtentionWeldD {
            get { return WeldTools.WeldSizeToWeldD(this.ExtentionWeldSize); }
            set { this.ExtentionWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double ExtentionWeldSize { get { return this.m_extentionWeldSize; } set { this.m_extentionWeldSize = value; } }

        public Weld ExtentionWeldColumnWeb { get { return this.m_extentionWeldColumnWeb; } set { this.m_extentionWeldColumnWeb = value; } }

        public int ExtentionWeldColumnWebD {
            get { return WeldTools.WeldSizeToWeldD(this.ExtentionWeldColumnWebSize); }
            set { this.ExtentionWeldColumnWebSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double ExtentionWeldColumnWebSize { get { return this.m_extentionWeldColumnWebWeldSize; } set { this.m_extentionWeldColumnWebWeldSize = value; } }

        public Weld BottomExtentionWeld { get { return this.m_bottomExtentionWeld; } set { this.m_bottomExtentionWeld = value; } }

        public int BottomExtentionWeldD {
            get { return WeldTools.WeldSizeToWeldD(this.BottomExtentionWeldSize); }
            set { this.BottomExtentionWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double BottomExtentionWeldSize { get { return this.m_bottomExtentionWeldSize; } set { this.m_bottomExtentionWeldSize = value; } }

        public Weld BottomExtentionWeldColumnWeb { get { return this.m_bottomExtentionWeldColumnWeb; } set { this.m_bottomExtentionWeldColumnWeb = value; } }

        public int BottomExtentionWeldColumnWebD {
            get { return WeldTools.WeldSizeToWeldD(this.BottomExtentionWeldColumnWebSize); }
            set { this.BottomExtentionWeldColumnWebSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double BottomExtentionWeldColumnWebSize { get { return this.m_bottomExtentionWeldColumnWebWeldSize; } set { this.m_bottomExtentionWeldColumnWebWeldSize = value; } }

        public WeldTypeDraw BeamFlangeWeldType { get { return this.m_beamFlangeWeldType; } set { this.m_beamFlangeWeldType = value; } }

        public Weld BeamFlangeWeld { get { return this.m_beamFlangeWeld; } set { this.m_beamFlangeWeld = value; } }

        public double BeamFlangeWeldSize { get { return this.m_beamFlangeWeldSize; } set { this.m_beamFlangeWeldSize = value; } }

        public WeldTypeDraw BeamWebWeldType { get { return this.m_beamWebWeldType; } set { this.m_beamWebWeldType = value; } }

        public Weld BeamWebWeld { get { return this.m_beamWebWeld; } set { this.m_beamWebWeld = value; } }

        public double BeamWebWeldSize { get { return this.m_beamWebWeldSize; } set { this.m_beamWebWeldSize = value; } }

        public bool HasVerticalStiffener { get { return this.m_hasVerticalStiffener; } set { this.m_hasVerticalStiffener = value; } }

        /// <summary>
        /// Both vertical-plate thickness properties return the beam web thickness and cannot be set
        /// independently.
        /// </summary>
        public double VerticalExtPlateThickness { get { return BeamSection.tw; } }

        public Weld StiffenerVerticalWeld { get { return m_stiffenerVerticalWeld; } set { m_stiffenerVerticalWeld = value; } }

        public double StiffenerVerticalWeldSize { get { return m_stiffenerVerticalWeldSize; } set { m_stiffenerVerticalWeldSize = value; } }

        public double VerticalStiffenerThickness { get { return BeamSection.tw; } }

        #endregion
        #region Stiffeners (Continuity Plates) Geometry And Weld Data
        public TransverseStiffenerLocation TransverseStiffenersLocation { get { return this.m_transverseStiffenerLocation; } set { this.m_transverseStiffenerLocation = value; } }

        public double TransStiffenerLength { get { return this.CreateTransverseStiffenerInfo().BasicPlateInfo.Length; } }

        public bool IsStiffenersFullDepth { get { return this.m_isStiffenerFullDepth; } set { this.m_isStiffenerFullDepth = value; } }

        public bool IsStiffenersSloped { get { return this.m_isStiffenersSloped; } set { this.m_isStiffenersSloped = value; } }

        public double StiffenersLength {
            // Full-depth plates ignore the stored length and use the clear depth between the
            // support flanges. The stored value returns when full depth is turned off.
            get { return this.IsStiffenersFullDepth ? this.SupportSection.d - this.SupportSection.tfTop - this.SupportSection.tfBot : this.m_stiffenersLength; }
            set { this.m_stiffenersLength = value; }
        }

        public double StiffenersWidth { get { return this.m_stiffenersWidth; } set { this.m_stiffenersWidth = value; } }

        public double StiffenersCornerClipLength { get { return this.m_stiffenersCornerClipLength; } set { this.m_stiffenersCornerClipLength = value; } }

        public double StiffenersCornerClipWidth { get { return this.m_stiffenersCornerClipWidth; } set { this.m_stiffenersCornerClipWidth = value; } }

        public double StiffenersTp { get { return this.m_stiffenersTp; } set { this.m_stiffenersTp = value; } }

        public Material StiffenersMaterial { get { return this.m_stiffenersMaterial; } set { this.m_stiffenersMaterial = value; } }

        public WeldTypeDraw StiffenerWeldType { get { return this.m_stiffenerWeldType; } set { this.m_stiffenerWeldType = value; } }

        public Weld StiffenersWeld { get { return this.m_stiffenersWeld; } set { this.m_stiffenersWeld = value; } }

        public int StiffenersWeldD {
            get { return WeldTools.WeldSizeToWeldD(this.StiffenersWeldSize); }
            set { this.StiffenersWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double StiffenersWeldSize { get { return this.m_stiffenersWeldSize; } set { this.m_stiffenersWeldSize = value; } }

        public bool IsStiffenerCapPlate { get { return m_isStiffenerCapPlate; } set { m_isStiffenerCapPlate = value; } }

        /// <summary>
        /// Recomputed from the doubler geometry on each read. PanelZoneStiffenerLength likewise
        /// reruns GetDoublerLength.
        /// </summary>
        public double PanelZoneStiffenerWidth { get { return this.CreateDoublerGeometry().Width; } }

        public double PanelZoneStiffenerLength { get { return this.DoublerLength; } }


        #endregion
        #region Web Stiffeners (Doubler Plate) Geometry And Weld Data

        public WebStiffenerType WebPanelZoneStiffenersType { get { return m_webPanelZoneStiffenersType; } set { m_webPanelZoneStiffenersType = value; } }

        public WebDoublerLocation DoublerLocation { get { return m_doublerLocation; } set { m_doublerLocation = value; } }

        public bool DoublersFlush { get { return m_doublersFlush; } set { m_doublersFlush = value; } }

        public double WebStiffenerWidth { get { return this.m_webStiffenerWidth; } set { this.m_webStiffenerWidth = value; } }

        public double WebStiffenerTp { get { return this.m_webStiffenerTp; } set { this.m_webStiffenerTp = value; } }

        public double WebStiffenerCornerClipLength { get { return this.m_webStiffenerCornerClipLength; } set { this.m_webStiffenerCornerClipLength = value; } }

        public double WebStiffenerCornerClipWidth { get { return this.m_webStiffenerCornerClipWidth; } set { this.m_webStiffenerCornerClipWidth = value; } }

        public Material WebStiffenerMaterial { get { return m_webStiffenerMaterial; } set { m_webStiffenerMaterial = value; } }



        public WeldTypeDraw WebStiffenerWeldType { get { return this.m_webStiffenerWeldType; } set { this.m_webStiffenerWeldType = value; } }

        public Weld WebStiffenerWeld {
            get { return this.m_webStiffenerWeld; }
            set { this.m_webStiffenerWeld = value; }
        }

        public int WebStiffenerWeldD {
            get { return WeldTools.WeldSizeToWeldD(this.WebStiffenerWeldSize); }
            set { this.WebStiffenerWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double WebStiffenerWeldSize { get { return this.m_webStiffenerWeldSize; } set { this.m_webStiffenerWeldSize = value; } }
        #endregion
        #region Morris Stiffeners
        public StiffenerLocation MorrisStiffenerLocation { get { return this.m_morrisStiffenerLocation; } set { this.m_morrisStiffenerLocation = value; } }

        public double MorrisStiffenerHorizontalLength { get { return this.m_morrisStiffenerHorizontalLength; } set { this.m_morrisStiffenerHorizontalLength = value; } }

        public double DoublersExtentionLength { get { return this.m_doublersExtentionLength; } set { this.m_doublersExtentionLength = value; } }

        /// <summary>
        /// 0 unless the web stiffener type is Doubler. Then OneSide gives 1, BothSide gives 2, and
        /// any other location gives 0.
        /// </summary>
        public int NumberOfDoublers {
            get {
                if (this.WebPanelZoneStiffenersType != WebStiffenerType.Doubler)
                    return 0;

                switch (this.DoublerLocation) {
                    case WebDoublerLocation.OneSide:
                        return 1;
                    case WebDoublerLocation.BothSide:
                        return 2;
                    default:
                        return 0;
                }
            }
        }

        public double DiagonalStiffenerLength {
            get {
                return this.WebPanelZoneStiffenersType != WebStiffenerType.Diagonal ? 0.0 : this.GetDiagonlaStiffenersDiagonalLineLength() - 2.0 * this.GetDiagonlaStiffenersFitLength();
            }
        }

        public double DiagonalStiffenerSlopeAngle {
            get {
                // The diagonal's angle from horizontal, in degrees: atan(clear depth / RightArm).
                // Example: 320 / 380 gives about 40.1°. It is 0 when the stiffener type is not
                // Diagonal.
                return this.WebPanelZoneStiffenersType != WebStiffenerType.Diagonal ? 0.0 : Math.Atan((this.SupportSection.d - this.SupportSection.tfTop - this.SupportSection.tfBot) / this.RightArm) * 180.0 / Math.PI;
            }
        }

        public double DoublerLength {
            get {
                return this.GetDoublerLength();
            }
        }
        #endregion

        #region Options

        public double TopCopeDepth { get { return CreateCopedData().dc1; } }

        public double TopCopeLength { get { return CreateCopedData().ct; } }

        /// <summary>
        /// The bottom cope always mirrors the top, matching CreateCopedData, which copies ct and
        /// dc1 into cb and dc2.
        /// </summary>
        public double BottomCopeDepth { get { return TopCopeDepth; } }

        public double BottomCopeLength { get { return TopCopeLength; } }

        public bool IsColumnEnd { get { return m_isColumnEnd; } set { m_isColumnEnd = value; } }

        public bool HasOppositeBeam { get { return m_hasOppositeBeam; } set { m_hasOppositeBeam = value; } }

        public bool ConsiderStandardWeldAccessHoles { get { return m_considerStandardWeldAccessHoles; } set { m_considerStandardWeldAccessHoles = value; } }

        public bool ConsiderWeldReduction { get { return m_considerWeldReduction; } set { m_considerWeldReduction = value; } }

        /// <summary>
        /// Set-only. It writes m_consideraPartialWeldLength from ConsiderStandardWeldAccessHoles,
        /// and the assigned value is not stored.
        /// </summary>
        public bool ConsiderPartialWeldLength { set { m_consideraPartialWeldLength = ConsiderStandardWeldAccessHoles; } }

        public bool ExtendFlanges { get { return m_extendFlanges; } set { this.m_extendFlanges = value; } }
        #endregion
        #region Geometric data

        public bool IsExtentionPlateWeldedToColumnWeb { get { return m_extentionPlateColumnWebWeld; } }

        public bool FlangeForcesCoincide {
            get {
                // The two arms count as coincident within 0.1 mm. Example: 380.00 and 380.05
                // match, but 380.2 does not. Without an opposite beam LeftArm is 0, so they
                // coincide only if RightArm is also within that tolerance.
                return MathEx.IsEqual(this.LeftArm, this.RightArm, 0.1 * GlobalUnitSystem.Length.mm);
            }
        }

        public bool CenteredBeamMembers { get { return m_centeredBeamMembers; } set { m_centeredBeamMembers = value; } }

        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } set { m_horizontalEccentricity = value; } }

        public double DistanceBetweenFlanges {
            get {
                if (this.BeamSection == null)
                    return 0.0;
                switch (this.BeamSection.Shape) {
                    case SectionShapes.I:
                        return (this.BeamSection.d - this.BeamSection.tfTop / 2.0 - this.BeamSection.tfBot / 2.0) / this.SlopeAngle.CosDeg();
                    default:
                        throw new ArgumentException("Section shape not implemented");
                }
            }
        }

        public double Setback {
            get { return m_setback; }
            set {
                // The support section must be assigned before Setback, because this setter reads
                // its shape. While the support is HSS_RECT, any value is stored as 0, and changing
                // the support afterwards does not restore the earlier value.
                if (this.SupportSection.Shape == SectionShapes.HSS_RECT) {
                    this.m_setback = 0.0;
                    return;
                }
                this.m_setback = value;
            }
        }

        public double LeftBeamSetback { get { return m_leftSetback; } set { m_leftSetback = value; } }

        public bool ExistsDogBone { get { return m_existsDogBone; } set { m_existsDogBone = value; } }

        // the horizontal distance from the support member end to the beam-to-column (or connector-to-column) intersection;
        // this distance is the length of the flange connector
        public double RightArm { get { return this.GetArm(this.BeamConnectorType, this.BeamSection, this.RightBeamConnectorThickness, this.SlopeAngle); } }

        // the arm of the forces developed in the beam flanges applied to the column, if there is an opposite beam
        public double LeftArm {
            get {
                double leftArm = 0.0;
                // The left arm is 0 when there is no opposite beam or no left section.
                // FlangeForcesCoincide and GetDoublerLength then depend only on RightArm.
                if (!this.HasOppositeBeam)
                    return leftArm;

                if (this.LeftBeamSection == null)
                    return leftArm;

                leftArm = this.GetArm(this.LeftBeamConnectorType, this.LeftBeamSection, this.LeftBeamConnectorThickness, this.LeftBeamSlopeAngle);
                return leftArm;
            }
        }
        #endregion
        #region Drawing Data
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz) {
            // The x range runs from the far side of the support, at half the in-plane length plus
            // half the depth, to the beam's drawn length plus setback. In y the support drawing
            // length is centred after its column-end shift.
            Aminx = -this.GetSupportDrawingInPlaneLength() / 2.0 - this.SupportSection.Depth / 2.0;
            Aminy = -this.CreateSupportBeamJointGeometry().SupportDrawingLength / 2.0 - this.GetSupportDrawingMinYOffset() - this.GetSupportVerticalEccentricity();
            // In z the box covers the wider of the support's out-of-plane depth and the beam width
            // shifted by HorizontalEccentricity.
            Aminz = Math.Min((-this.GetSupportDrawingOutOfPlaneDepth() / 2.0), (-this.BeamSection.Width / 2.0 + this.HorizontalEccentricity));
            Amaxx = this.CreateSupportBeamJointGeometry().BeamDrawingLength + this.Setback;
            Amaxy = this.CreateSupportBeamJointGeometry().SupportDrawingLength / 2.0 - this.GetSupportVerticalEccentricity();
            Amaxz = Math.Max(this.GetSupportDrawingOutOfPlaneDepth() / 2.0, this.BeamSection.Width / 2.0 + this.HorizontalEccentricity);
            double minX; double minY; double minZ;
            double maxX; double maxY; double maxZ;
            // The box is merged with GetLimits, which returns all zeros, so the origin always lies
            // inside the reported limits. The method returns true in every case.
            this.GetLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
            Aminx = Math.Min(Aminx, minX);
            Aminy = Math.Min(Aminy, minY);
            Aminz = Math.Min(Aminz, minZ);
            Amaxx = Math.Max(Amaxx, maxX);
            Amaxy = Math.Max(Amaxy, maxY);
            Amaxz = Math.Max(Amaxz, maxZ);
            return true;
        }
        #endregion

        #region Graphics Data

        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ) {
            // All six limits are zero, so CreateGeometricLimits and CheckConnectorFitInBeam work
            // with a zero-size box.
            MinX = 0.0;
            MinY = 0.0;
            MinZ = 0.0;
            MaxX = 0.0;
            MaxY = 0.0;
            MaxZ = 0.0;
        }

        private RGeometricLimits CreateGeometricLimits() {
            double minX; double minY; double minZ;
            double maxX; double maxY; double maxZ;
            this.GetLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
            return new RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ);
        }

        #endregion

        #region Check

        public bool CheckMembersCompatibility() {
            RCope cope;
            // A cope is passed only if the top pair or the bottom pair has both length and depth
            // above MathEx.ZERO. Otherwise RCope.NO_COPE is passed.
            if (MathEx.IsGreaterThan(this.m_copeData.TopCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(this.m_copeData.TopCopeDepth, MathEx.ZERO) || (MathEx.IsGreaterThan(this.m_copeData.BottomCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(this.m_copeData.BottomCopeDepth, MathEx.ZERO)))
                cope = new RCope(this.m_copeData.TopCopeDepth, this.m_copeData.TopCopeLength, this.m_copeData.BottomCopeDepth, this.m_copeData.BottomCopeLength);
            else
                cope = RCope.NO_COPE;
            // The setback is read from the field directly, so an HSS_RECT support checks with 0.
            // The fourth and fifth arguments are fixed at false and 0.0.
            return WarningsChecks.MembersCompatibility(this.SupportSection, this.BeamSection, this.m_support.PositionType, false, 0.0, this.m_setback, cope);
        }

        public bool CheckConnectorFitInBeam() {
            // Only I-shaped beams are checked. Any other beam shape throws
            // InvalidOperationException instead of returning false.
            if (this.BeamSection.Shape == SectionShapes.I) return WarningsChecks.ConnectorFitInBeam(this.CreateGeometricLimits(), this.BeamSection.T, this.BeamSection.Depth, m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
            else
                throw new InvalidOperationException("Joint supports only I shaped beams");
        }

        #endregion

        private double GetInPlaneLength() {
            // Same mapping as GetSupportDrawingInPlaneLength, extended for base and splice joints,
            // which return 0. A circular tube uses its diameter except at a base. It feeds
            // GetConnectorOffset.
            switch (this.SupportSection.Shape) {
                case SectionShapes.I:
                    switch (this.SupportPositionType) {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return this.SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return this.SupportSection.d;
                        case JointType.ColumnSplice:
                        case JointType.ColumnToBase:
                            return 0.0;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (this.SupportPositionType) {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return this.SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return this.SupportSection.a;
                        case JointType.ColumnToBase:
                            return 0.0;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        if (this.SupportPositionType == JointType.ColumnToBase) return 0;

                        return this.SupportSection.d;
                    }
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        private void AddSectionsElement(TConnectionElementList ConnectionElementList) {
        }

        private void AddTopExtentionPlatesElement(TConnectionElementList ConnectionElementList) {
            bool flag = this.SupportPositionType == JointType.BeamToColumnWeb && this.SupportSection.Shape == SectionShapes.I;

            if (flag) {
                // The extension-plate drawing info is rebuilt for each of length, width and
                // thickness. The plate is named from the joint's Material, not from
                // StiffenersMaterial or WebStiffenerMaterial.
                ConnectionElementList.AddPlate(Material.Name, this.Description, this.CreateDirectlyWeldedExtentionPlateDrawingInfo().Length,
                                               this.CreateDirectlyWeldedExtentionPlateDrawingInfo().Width,
                                               this.CreateDirectlyWeldedExtentionPlateDrawingInfo().Thickness,
                                               SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(3),
                                               SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide);
            }
        }

        private void AddBottomExtentionPlatesElement(TConnectionElementList ConnectionElementList) {
            bool flag = this.SupportPositionType == JointType.BeamToColumnWeb && this.SupportSection.Shape == SectionShapes.I;

            if (flag) {
                ConnectionElementList.AddPlate(this.Material.Name, this.Description, this.CreateDirectlyWeldedExtentionPlateDrawingInfo().Length,
                                               this.CreateDirectlyWeldedExtentionPlateDrawingInfo().Width,
                                               this.CreateDirectlyWeldedExtentionPlateDrawingInfo().Thickness,
                                               SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(4),
                                               SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide);
            }
        }

        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList) {
            //o-flange welds

            if (this.BeamFlangeWeldType == WeldTypeDraw.Fillet) {
                // Fillet flange welds are listed as two groups, top then bottom. The top group's
                // length is bfTop + (bfTop − 2·k1); for example bfTop 200 and k1 25 give 350. The
                // bottom group uses bfBot in the bracket. Groove flange welds add nothing here.
                ConnectionElementList.AddWeldGroup(this.BeamFlangeWeld.Name,
                                                    WeldTypeDrawExtension.GetConvertedWeldTypeDraw(WeldTypeDraw.Fillet), this.BeamFlangeWeld.Fexx, this.BeamSection.bfTop + (this.BeamSection.bfTop - this.BeamSection.k1 * 2.0),
                                                   this.BeamFlangeWeldSize, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(2), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSideTop);
                if (this.BeamFlangeWeldType == WeldTypeDraw.Fillet)
                    ConnectionElementList.AddWeldGroup(this.BeamFlangeWeld.Name,
                                                        WeldTypeDrawExtension.GetConvertedWeldTypeDraw(WeldTypeDraw.Fillet), this.BeamFlangeWeld.Fexx, this.BeamSection.bfTop + (this.BeamSection.bfBot - this.BeamSection.k1 * 2.0),
                                                       this.BeamFlangeWeldSize, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(2), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSideBottom);
            }

            //o-web welds
            if (BeamWebWeldType == WeldTypeDraw.Fillet)
                ConnectionElementList.AddWeldGroup(this.BeamWebWeld.Name,
                                                    WeldTypeDrawExtension.GetConvertedWeldTypeDraw(WeldTypeDraw.Fillet), this.BeamWebWeld.Fexx, (Math.Min(2.0 * GlobalUnitSystem.Length.In, Math.Max(1.5 * this.BeamSection.tw, 1.0 * GlobalUnitSystem.Length.In)) + this.BeamSection.tfTop) * 2.0,
                                                   this.BeamWebWeldSize, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(2), SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide);
        }
        protected override double GetConnectorOffset() {
            return GetInPlaneLength() / 2.0;
        }

        protected override double GetBeamOffset() {
            // On a column web the beam starts beyond the extension plate, so its offset is
            // ExtentionLength + Setback. Other positions use the connector offset plus Setback.
            if(this.SupportPositionType == JointType.BeamToColumnWeb) {
                return ExtentionLength + Setback;
            }
            return GetConnectorOffset() + Setback;
          }

        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }

        public int Location {
            get { return this.m_location; }
            set { this.m_location = value; }
        }

        public override void AssignConnectionElementList(TConnectionElementList connectionElementList) {
            // The base class's elements are added first, and this joint's plates and welds follow
            // in the order fixed by AssignConnectionElements.
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }

        public string Description {
            get {
                // Describes one extension plate from its width, length and thickness. Both the top
                // and bottom plate entries use this same text.
                return PlateTools.BuildPlateDescription(this.ExtentionWidth, this.ExtentionLength, this.ExtentionPlateThickness);
            }
        }

        public string TransStiffenerDescription {
            get {
                RStiffenerTransverseInfo transStiffener = this.CreateTransverseStiffenerInfo();
                RRectangularFixedPlateInfo basicPlateInfo = transStiffener.BasicPlateInfo;
                // The transverse stiffener info is built three times. Each build reads the same
                // properties, so the length, width and thickness all describe one plate.
                return PlateTools.BuildPlateDescription(basicPlateInfo.Length, this.CreateTransverseStiffenerInfo().BasicPlateInfo.Width, this.CreateTransverseStiffenerInfo().BasicPlateInfo.Thickness);
            }
        }

        public string PanelZoneStiffenerDescription {
            get {
                // Uses the doubler length, the doubler geometry width and WebStiffenerTp, each
                // recomputed on this read.
                return PlateTools.BuildPlateDescription(this.DoublerLength, this.PanelZoneStiffenerWidth, this.WebStiffenerTp);
            }
        }

        public string PanelZoneDiagonalStiffenerDescription {
            get {
                RDiagonalStiffenersInfo diagonalStiffener = this.CreateDiagonalStiffenerInfo();
                // The length comes from DiagonalStiffenerLength, so a non-diagonal web stiffener
                // type gives a zero-length description.
                return PlateTools.BuildPlateDescription(diagonalStiffener.Length, this.CreateDiagonalStiffenerInfo().Width, this.CreateDiagonalStiffenerInfo().Thickness);
            }
        }

    }
}
