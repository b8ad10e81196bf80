/*
 * Models an end-plate joint that connects an I-shaped beam to a column flange, a column web or a
 * girder. Inputs are the member sections, copes, plate, bolts and welds, held in fields and
 * exposed through properties. From them it derives the plate length and width, where the plate
 * sits on the beam and the cope sizes, and feeds the results to 3D and DXF drawing, element lists
 * and warning checks. Every derived value is recomputed from the current fields on each call and
 * nothing is cached. AdjustGeometry overwrites copes from the sections, support type, alignment
 * and setback, so set those first. RenderDxf draws the members before the connector because the
 * connector needs the members' view positions.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.LanguageStrings;
using MathExtensions;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Holds one beam-to-support end-plate joint. The record fields carry the sections, materials,
    /// angles and copes, and the scalar fields carry the plate, bolt and weld settings. Public
    /// properties reach the fields either directly or through the private Get/Set pairs.
    /// </summary>
    public class SimpleEndPlateJoint : SteelFrameJoint
    {
        private RBeamMemberData m_beam;
        private RSupportMemberData m_support;
        /// <summary>
        /// Sideways offset of the beam and plate centre from the support centre. It sets the centre
        /// of the Z range in GetLimits and goes into both drawing paths.
        /// </summary>
        private double m_horizontalEccentricity;
        private RCopedData m_copeData;
        /// <summary>
        /// Vertical placement of the beam inside a girder. It is read only for girder supports, by
        /// GetBeamVerticalEccentricityForDrawing and GetVerticalDifference.
        /// </summary>
        private GirderBeamAlignment m_centeredMembers;
        /// <summary>
        /// Used only with Custom alignment, where it is subtracted from the Top shift. A value of 0
        /// therefore gives the same result as Top.
        /// </summary>
        private double m_distTopGirder;
        private ConnectionTypes m_supportConnectionType;
        private ConnectionTypes m_beamConnectionType;
        /// <summary>
        /// When true, the plate length follows the beam depth instead of the bolt layout and the
        /// vertical translate ignores PosOfConnection. CheckConnectorFitInBeam also returns true
        /// without checking.
        /// </summary>
        private bool m_fullDepthEndPlate;
        private bool m_hasOppositeBeam;
        /// <summary>
        /// Requested gap from the beam top to the plate top for top-located plates.
        /// GetCalculatedDisTopEdge raises it to at least the top k dimension and the top cope
        /// depth.
        /// </summary>
        private double m_distTopEdge;
        private RBoltHoleData m_supportHoleData;
        private RBoltHoleData m_plateHoleData;
        /// <summary>
        /// Marks the support as a column end. It changes the support's vertical drawing offset and
        /// is handed to the DXF member drawing.
        /// </summary>
        private bool m_isColumnEnd;

        private Material m_plateMaterial;
        private double m_plateThickness;
        /// <summary>
        /// Extension of a full-depth plate past each beam flange. It is added twice to the plate
        /// length and has no effect on partial-depth plates.
        /// </summary>
        private double m_flushExtension;
        /// <summary>
        /// Where a partial-depth plate sits on the beam (top, centre or bottom).
        /// GetCalculatedDisTopEdge and GetVerticalTranslate switch on it, and both throw for any
        /// other value.
        /// </summary>
        private ConnectionPosition m_connectionPosition;
        private Weld m_beamWebWeld;
        private double m_beamWebWeldSize;
        private Bolt m_bolts;
        private int m_boltsNrow;
        private int m_boltsNcol;
        private double m_boltsHorizontalSpacing;
        /// <summary>
        /// Passed to the plate drawing info; no size derived in this class reads it.
        /// </summary>
        private double m_firstBoltBeamFlangeDistance;
        private double m_boltsSpaV;
        private double m_plateLeV;
        private double m_plateLeH;
        /// <summary>
        /// Gap subtracted from the cope length clearance in both cope sizing methods. It is also
        /// passed to the member compatibility check.
        /// </summary>
        private double m_setBack;

        #region Get Methods

        //COMMON INPUT - Beam and Support

        private Section GetBeamSection()
        {
            return m_beam.Section;
        }

        private Section GetSupportSection()
        {
            return m_support.Section;
        }

        private Material GetSupportMaterial()
        {
            return m_support.Material;
        }

        private Material GetBeamMaterial()
        {
            return m_beam.Material;
        }

        private double GetSlopeAngle()
        {
            return m_beam.SlopeAngle;
        }

        private double GetSkewAngle()
        {
            return m_beam.SkewAngle;
        }

        //COPES

        private double GetTopCopeDepth()
        {
            return m_copeData.TopCopeDepth;
        }

        private double GetTopCopeLength()
        {
            return m_copeData.TopCopeLength;
        }

        private double GetBottomCopeDepth()
        {
            return m_copeData.BottomCopeDepth;
        }

        private double GetBottomCopeLength()
        {
            return m_copeData.BottomCopeLength;
        }

        //PLATE GEOMETRY

        private double GetEndPlateThickness()
        {
            return m_plateThickness;
        }

        private double GetEndPlateLength()
        {
            if (m_fullDepthEndPlate)
            {
                // Full depth: the beam depth measured along the support face (d divided by the
                // slope cosine), plus the extension at both ends. For example, d 18, slope 0 and
                // extension 1 give 20.
                return GetBeamSection().d / MathEx.CosDeg(GetSlopeAngle()) + 2 * GetFlushExtensionDistance();
            }
            else
            {
                // Partial depth: two vertical edge distances plus the gaps between bolt rows. For
                // example, LeV 1.5, 3 rows and SpaV 3 give 3 + 6 = 9; a single row gives just 2 ×
                // LeV.
                return GetEndPlateSupportLeV() * 2 + (GetEndPlateSupportNrow() - 1) * GetEndPlateSupportSpaV();
            }
        }

        private double GetEndPlateWidth()
        {
            // Two horizontal edge distances plus one horizontal bolt spacing. For example, LeH 1.5
            // and SpaH 5.5 give 8.5.
            return GetEndPlateSupportLeH() * 2 + GetEndPlateSupportSpaH();
        }

        private Material GetEndPlateMaterial()
        {
            return m_plateMaterial;
        }

        private double GetFlushExtensionDistance()
        {
            return m_flushExtension;
        }

        //Connection with Beam

        private Weld GetWeldBeam()
        {
            return m_beamWebWeld;
        }

        private double GetBeamWeldSize()
        {
            return m_beamWebWeldSize;
        }

        private Bolt GetBoltsSupport()
        {
            return m_bolts;
        }

        private int GetEndPlateSupportNrow()
        {
            return m_boltsNrow;
        }

        private int GetEndPlateSupportNcol()
        {
            return m_boltsNcol;
        }

        //HORIZONTAL
        private double GetEndPlateSupportSpaH()
        {
            return m_boltsHorizontalSpacing;
        }

        private double GetInnerTopBoltBeamFlangeDistance()
        {
            return m_firstBoltBeamFlangeDistance;
        }

        //VERTICAL
        private double GetEndPlateSupportSpaV()
        {
            return m_boltsSpaV;
        }

        private double GetEndPlateSupportLeV()
        {
            return m_plateLeV;
        }

        private double GetEndPlateSupportLeH()
        {
            return m_plateLeH;
        }

        private HoleTypes GetSupportHoleType()
        {
            return m_supportHoleData.HoleType;
        }

        private SlotDirection GetSupportVertSlot()
        {
            return m_supportHoleData.VertSlot;
        }

        private HoleTypes GetEndPlateSupportHoleType()
        {
            return m_plateHoleData.HoleType;
        }

        private SlotDirection GetEndPlateSupportVertSlot()
        {
            return m_plateHoleData.VertSlot;
        }

        private double GetSetBack()
        {
            return m_setBack;
        }

        /// <summary>
        /// Beam depth measured vertically on the support face, d / cos(slope). With no beam section
        /// it returns the plate length instead, so the placement formulas that call it still get a
        /// number.
        /// </summary>
        private double GetBeamLengthOverSupport()
        {
            if (m_beam.Section is null)
                return GetEndPlateLength(); //for geometric limits in girder especial case
            return m_beam.Section.d / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Distance from the beam top, along the support face, down to the plate top, chosen by
        /// PosOfConnection; GetLimits places the plate's Y range from it. Example: d 18, slope 0,
        /// plate length 9, kTop = kBot = 1.2, DistTopEdge 3, top cope 2 and no bottom cope. Top
        /// gives max(1.2, 3, 2) = 3, centre gives (18 - 9) / 2 = 4.5, and bottom gives 18 - 1.2 - 9
        /// = 7.8.
        /// </summary>
        private double GetCalculatedDisTopEdge()
        {
            switch (PosOfConnection)
            {
                case ConnectionPosition.TopLocated:
                    return Math.Max(m_beam.Section.kTop, Math.Max(m_distTopEdge, m_copeData.TopCopeDepth));
                case ConnectionPosition.CenterLocated:
                    return (GetBeamLengthOverSupport() - EndPlateLength) / 2;
                case ConnectionPosition.BottomLocated:
                    return GetBeamLengthOverSupport() - Math.Max(m_beam.Section.kBot, m_copeData.BottomCopeDepth) - EndPlateLength;
                default:
                    throw new InvalidOperationException("Invalid connector position");
            }
        }

        //------------------------------------------------------------------------------

        #endregion

        #region Set methods

        //COMMON INPUT

        private void SetBeamSection(Section value)
        {
            m_beam.Section = value;
        }

        private void SetSupportSection(Section value)
        {
            m_support.Section = value;
        }

        private void SetBeamMaterial(Material value)
        {
            m_beam.Material = value;
        }

        private void SetSupportMaterial(Material value)
        {
            m_support.Material = value;
        }

        private void SetSlopeAngle(double value)
        {
            m_beam.SlopeAngle = value;
        }

        private void SetSkewAngle(double value)
        {
            m_beam.SkewAngle = value;
        }

        //COPE

        private void SetTopCopeDepth(double value)
        {
            m_copeData.TopCopeDepth = value;
        }

        private void SetTopCopeLength(double value)
        {
            m_copeData.TopCopeLength = value;
        }

        private void SetBottomCopeDepth(double value)
        {
            m_copeData.BottomCopeDepth = value;
        }

        private void SetBottomCopeLength(double value)
        {
            m_copeData.BottomCopeLength = value;
        }

        //PLATE GEOMETRY

        private void SetEndPlateThickness(double value)
        {
            m_plateThickness = value;
        }

        private void SetEndPlateMaterial(Material value)
        {
            m_plateMaterial = value;
        }

        private void SetFlushExtensionDistance(double value)
        {
            m_flushExtension = value;
        }

        //Connection with Beam

        private void SetWeldBeam(Weld value)
        {
            m_beamWebWeld = value;
        }

        private void SetBeamWeldSize(double value)
        {
            m_beamWebWeldSize = value;
        }

        private void SetBoltsSupport(Bolt value)
        {
            m_bolts = value;
        }

        private void SetEndPlateSupportNrow(int value)
        {
            m_boltsNrow = value;
        }

        private void SetEndPlateSupportNcol(int value)
        {
            m_boltsNcol = value;
        }

        //HORIZONTAL

        private void SetEndPlateSupportSpaH(double value)
        {
            m_boltsHorizontalSpacing = value;
        }

        private void SetInnerTopBoltBeamFlangeDistance(double value)
        {
            m_firstBoltBeamFlangeDistance = value;
        }

        //VERTICAL

        private void SetEndPlateSupportSpaV(double value)
        {
            m_boltsSpaV = value;
        }

        private void SetEndPlateSupportLeV(double value)
        {
            m_plateLeV = value;
        }

        private void SetEndPlateSupportLeH(double value)
        {
            m_plateLeH = value;
        }

        private void SetSupportHoleType(HoleTypes value)
        {
            m_supportHoleData.HoleType = value;
        }

        private void SetSupportVertSlot(SlotDirection value)
        {
            m_supportHoleData.VertSlot = value;
        }

        private void SetEndPlateSupportHoleType(HoleTypes value)
        {
            m_plateHoleData.HoleType = value;
        }

        private void SetEndPlateSupportVertSlot(SlotDirection value)
        {
            m_plateHoleData.VertSlot = value;
        }

        private void SetSetBack(double value)
        {
            m_setBack = value;
        }

        //-----------------------------------------------------------------

        #endregion

        #region Retrieve methods for calculations

        private bool IsBeamInsideSupport()
        {
            // True only for girder supports. In that case GetLengthToSupportFlanges returns 0.
            return SupportPositionType == JointType.BeamToGirder;
        }

        /// <summary>
        /// Flange overhang beyond the support web that the beam end may have to clear. Non-I
        /// supports return MathEx.INFINITE, column flanges return 0, and girders or column webs
        /// return half the wider flange minus half the web; for example, bf 12 and tw 0.5 give
        /// 5.75. Any other joint type throws.
        /// </summary>
        private double GetSupportFlangeFreeLength()
        {
            if (SupportSection.Shape != SectionShapes.I)
            {
                return MathEx.INFINITE;
            }
            else
            {
                switch (SupportPositionType)
                {
                    case JointType.BeamToColumnFlange:
                        {
                            return 0;
                        }

                    case JointType.BeamToGirder:
                    case JointType.BeamToColumnWeb:
                        {
                            return Math.Max(SupportSection.bfTop / 2, SupportSection.bfBot / 2) - SupportSection.tw / 2;
                        }

                    default:
                        {
                            throw new ArgumentException("Invalid support position type");
                        }
                }
            }
        }

        /// <summary>
        /// Returns 0 for girder supports and the flange free length otherwise. The cope sizing
        /// methods subtract it from the free length when working out the cope length.
        /// </summary>
        private double GetLengthToSupportFlanges()
        {
            double ReturnTemp = 0;
            if (IsBeamInsideSupport())
                return ReturnTemp;
            ReturnTemp = GetSupportFlangeFreeLength();
            return ReturnTemp;
        }

        /// <summary>
        /// Column web case: copes are considered only when the beam's wider flange exceeds the
        /// column's T dimension plus a small tolerance. The length is the free length less the
        /// length to the flanges and the setback, floored at zero. A depth equal to the beam's k
        /// dimension is set only on a side whose length is positive. Outputs not assigned here keep
        /// the zeros set by GetMinimumCoped.
        /// </summary>
        private void GetMinimumCopedBCWCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            if (Math.Max(BeamSection.bfTop, BeamSection.bfBot) > SupportSection.T + MathEx.ZERO)
            {
                ct = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
                cb = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
                if (ct > MathEx.ZERO)
                    dc1 = BeamSection.kTop;
                if (cb > MathEx.ZERO)
                    dc2 = BeamSection.kBot;
            }
        }

        /// <summary>
        /// Into a girder, each cope depth is how far the beam flange reaches past the girder's T
        /// zone, with the beam at its drawn vertical offset. For example, top aligned, girder depth
        /// 24, beam depth 18, d 18 and T 21 give dc1 = 3 + 9 - 10.5 = 1.5, and dc2 = -3 + 9 - 10.5,
        /// clamped to 0.
        /// </summary>
        private void GetMinimumCopedBGCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            dc1 = Math.Max(0, GetBeamVerticalEccentricityForDrawing() + BeamSection.d / 2 - SupportSection.T / 2);
            dc2 = Math.Max(0, - GetBeamVerticalEccentricityForDrawing() + BeamSection.d / 2 - SupportSection.T / 2);
            // A length is computed only on a side that needs a depth. For girders
            // GetLengthToSupportFlanges is 0, so a free length of 5.75 and a setback of 0.5 give
            // 5.25.
            if (dc1 > MathEx.ZERO)
            {
                ct = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
            }
            if (dc2 > MathEx.ZERO)
            {
                cb = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
            }
        }

        /// <summary>
        /// Starts all four outputs at zero and fills them only for column-web and girder supports.
        /// Column flanges and other joint types keep zero, so no cope is requested.
        /// </summary>
        private void GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb)
        {
            dc1 = 0;
            ct = 0;
            dc2 = 0;
            cb = 0;
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                    {
                        GetMinimumCopedBCWCoped(ref dc1, ref ct, ref dc2, ref cb);
                        break;
                    }

                case JointType.BeamToGirder:
                    {
                        GetMinimumCopedBGCoped(ref dc1, ref ct, ref dc2, ref cb);
                        break;
                    }
            }
        }

        /// <summary>
        /// Called from AdjustGeometry. It needs both sections present and I-shaped; otherwise the
        /// copes are left as they are. A cope is replaced only on a side whose minimum depth is
        /// positive, so a cope the user entered survives where none is required. The length gets
        /// half an inch more than the clearance, converted through GlobalUnitSystem, so a 5.25 in
        /// clearance gives a 5.75 in cope.
        /// </summary>
        private void AdjustBeamCoped()
        {
            if (SupportSection is null || BeamSection is null)
                return;
            if (SupportSection.Shape != SectionShapes.I || BeamSection.Shape != SectionShapes.I)
                return;

            double dc1, ct, dc2, cb;
            dc1 = 0;
            ct = 0;
            dc2 = 0;
            cb = 0;
            GetMinimumCoped(out dc1, out ct, out dc2, out cb);
            if (dc1 > MathEx.ZERO)
            {
                TopCopeDepth = dc1;
                TopCopeLength = ct + 0.5 * GlobalUnitSystem.Length.In;
            }
            if (dc2 > MathEx.ZERO)
            {
                BottomCopeDepth = dc2;
                BottomCopeLength = cb + 0.5 * GlobalUnitSystem.Length.In;
            }
        }

        /// <summary>
        /// Extra plate shift when the bottom cope cuts deeper than the bottom k zone (kBot / cos
        /// slope). It is zero when there is no cope or the cope is shallower. For example, cope 3,
        /// kBot 1.2 and slope 0 give 1.8.
        /// </summary>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            double ReturnTemp;
            if (MathEx.IsZero(BottomCopeDepth))
            {
                return 0;
            }
            else
            {
                ReturnTemp = Math.Max(0, BottomCopeDepth - BeamSection.kBot / MathEx.CosDeg(SlopeAngle));
            }
            return ReturnTemp;
        }

        /// <summary>
        /// Same measure for the top cope, but not floored at zero. A top cope shallower than kTop /
        /// cos slope therefore gives a negative value.
        /// </summary>
        private double GetVerticalTranslateDueTopCopeDepth()
        {
            double ReturnTemp;
            if (MathEx.IsZero(TopCopeDepth))
            {
                return 0;
            }
            else
            {
                ReturnTemp = TopCopeDepth - BeamSection.kTop / MathEx.CosDeg(SlopeAngle);
            }
            return ReturnTemp;
        }

        /// <summary>
        /// The largest of DistTopEdge, kTop / cos slope and the top cope depth. A top-located plate
        /// keeps this zone clear below the beam top.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            double[] TempArray = {DistTopEdge, BeamSection.kTop / MathEx.CosDeg(SlopeAngle), TopCopeDepth };
            return MathEx.Max(TempArray);
        }

        /// <summary>
        /// Vertical offset of the plate centre from the beam centre line, used for connector
        /// drawing; the girder eccentricity is always added. Full-depth and centre-located plates
        /// add nothing else.
        /// </summary>
        private double GetVerticalTranslate()
        {
            if (FullDepthEndPlate)
            {
                return 0 + GetBeamVerticalEccentricityForDrawing();
            }
            else
            {
                switch (PosOfConnection)
                {
                    // Starts from the web depth between the two k zones along the support face,
                    // then adds any bottom cope excess from
                    // GetVerticalTranslateDueBottomCopeDepth.
                    case ConnectionPosition.BottomLocated:
                        {
                            //return positive
                            return -(BeamSection.d - BeamSection.kTop - BeamSection.kBot) / MathEx.CosDeg(SlopeAngle) / 2 + EndPlateLength / 2 + GetVerticalTranslateDueBottomCopeDepth() + GetBeamVerticalEccentricityForDrawing();
                        }

                    case ConnectionPosition.CenterLocated:
                        {
                            return 0 + GetBeamVerticalEccentricityForDrawing();
                        }

                    // Places the plate centre so that its top edge (centre plus half the length)
                    // lies the GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension gap below the
                    // beam top.
                    case ConnectionPosition.TopLocated:
                        {
                            //return negative
                            return BeamSection.d / MathEx.CosDeg(SlopeAngle) / 2 - EndPlateLength / 2 - GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + GetBeamVerticalEccentricityForDrawing();
                        }

                    default:
                        throw new ArgumentException("Invalid connection position");
                }
            }
        }



        /// <summary>
        /// Thickness of the support part the plate attaches to. Rectangular HSS uses the section's
        /// T value, and column flange joints use the flange chosen by SupportFlangePosition. All
        /// others use the web thickness. It feeds the connector drawing info.
        /// </summary>
        private double GetConnectedMemberThickness()
        {
            if (GetSupportSection().Shape == SectionShapes.HSS_RECT)
            {
                return GetSupportSection().T;
            }
            else
            {
                if (SupportPositionType == JointType.BeamToColumnFlange)
                {
                    if (m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange)
                        return GetSupportSection().tfTop;
                    else
                        return GetSupportSection().tfBot;
                }
                else
                {
                    return GetSupportSection().tw;
                }
            }
        }

        /// <summary>
        /// Vertical shift of the beam within a girder; it is zero for other supports and for
        /// Centered. Top gives half the depth difference, so girder 24 and beam 18 give 3, and
        /// Custom subtracts DistTopGirder, so 1 gives 2. Unknown alignments return 0 here, whereas
        /// GetVerticalDifference throws.
        /// </summary>
        private double GetBeamVerticalEccentricityForDrawing()
        {
            if (SupportPositionType != JointType.BeamToGirder)
                return 0;
            switch (m_centeredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0;
                case GirderBeamAlignment.Custom:
                    {
                        return (GetSupportSection().d - GetBeamSection().d) / 2 - m_distTopGirder;
                    }

                case GirderBeamAlignment.Top:
                    {
                        return (GetSupportSection().d - GetBeamSection().d) / 2;
                    }

                default:
                    return 0;
            }
        }

        /// <summary>
        /// For column ends, offsets the support centre by half the difference between the support
        /// drawing length and the plate length for full-depth plates. For partial-depth plates it
        /// uses the beam depth along the support face instead. Other supports get no offset.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            if (IsColumnEnd)
            {
                if (m_fullDepthEndPlate)
                {
                    RSupportBeamJointGeometry SupportBeamJointGeometry = GetSupportBeamJointGeometry();
                    return SupportBeamJointGeometry.SupportDrawingLength / 2 - GetEndPlateLength() / 2;
                }
                else
                {
                    return GetSupportBeamJointGeometry().SupportDrawingLength / 2 - GetBeamSection().d / MathEx.CosDeg(GetSlopeAngle()) / 2;
                }
            }
            else
            {
                return 0;
            }
        }

        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(GetBeamSection(), m_beamFlangePosition);
        }

        private RBeamIInfo GetBeamInfo()
        {
            return new RBeamIInfo(CreateBeamSectionInfo(), GetBeamMaterial(), MemberSectionType.Prismatic, GetSkewAngle(), GetSlopeAngle());
        }

        private RSupportInfo GetSupportInfo()
        {
            return new RSupportInfo(GetSupportSection(), GetSupportMaterial(), SupportPositionType);
        }

        //Drawing Data

        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            // Built fresh on each call from the beam depth, its widest flange, the slope and the
            // support's connected depth. No caller keeps the result, so it always reflects the
            // current inputs.
            RBeamIInfo BeamInfo = GetBeamInfo();
            return new RSupportBeamJointGeometry(BeamInfo.d, GetBeamInfo().maxbf, SlopeAngle, GetSupportInfo().ConnectedDepth, false);
        }

        private RDrawingBeamData GetBeamDrawingData()
        {
            // The beam is drawn with the sideways eccentricity, the girder vertical shift and the
            // plate thickness as its three offsets.
            REccentricity Eccentricity = new REccentricity(m_horizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), GetEndPlateThickness());
            return new RDrawingBeamData(CreateBeamSectionInfo(), Eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength, 0, GetSlopeAngle(), GetSkewAngle(), false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }

        private RDrawingSupportData GetSupportDrawingData()
        {
            // The support gets only the vertical column-end offset.
            REccentricity Eccentricity = new REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
            return new RDrawingSupportData(GetSupportSection(), Eccentricity, GetSupportBeamJointGeometry().SupportDrawingLength, 0, 0, PlateDirection.NotConsidered, m_supportFlangePosition);
        }

        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            TSupportBeamMembersDataToDraw jointMembersDataToDraw = new TSupportBeamMembersDataToDraw(GetBeamDrawingData(), GetSupportDrawingData(), SupportPositionType);
            // Copies the cope record into TCoped so that the member drawings show the current
            // copes.
            TCoped COPEinfo = new TCoped();
            COPEinfo.dc1 = m_copeData.TopCopeDepth;
            COPEinfo.dc2 = m_copeData.BottomCopeDepth;
            COPEinfo.ct = m_copeData.TopCopeLength;
            COPEinfo.cb = m_copeData.BottomCopeLength;
            jointMembersDataToDraw.AssignCoped(COPEinfo);
            return jointMembersDataToDraw;
        }

        //-----------------------------------------------------------------------------------------------

        //Geometric Limits

        private double GetBetaBeamAngle()
        {
            // Angle between the beam axis and the line from the beam root to the top corner of its
            // drawn end: atan(d/2 / drawing length).
            return Math.Atan(GetBeamSection().d / 2 / GetSupportBeamJointGeometry().BeamDrawingLength);
        }

        private double GetBeamY()
        {
            double SlopeAngleAbs = MathEx.DegToRad(Math.Abs(GetSlopeAngle()));
            // Height of that corner after the beam is rotated by the slope: the half-diagonal
            // (d/2)/sin(beta) times sin(beta + slope). At slope 0 this reduces to d/2.
            return GetBeamSection().d / 2 * Math.Sin(GetBetaBeamAngle() + SlopeAngleAbs) / Math.Sin(GetBetaBeamAngle());
        }

        /// <summary>
        /// Only a downward slope lets the beam reach below the support; otherwise 0 is returned, so
        /// the support half-length governs Aminy.
        /// </summary>
        private double GetBeamMinY()
        {
            if (GetSlopeAngle() < -MathEx.ZERO)
            {
                return GetBeamY();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Mirror of GetBeamMinY: only an upward slope counts toward Amaxy.
        /// </summary>
        private double GetBeamMaxY()
        {
            if (GetSlopeAngle() > MathEx.ZERO)
            {
                return GetBeamY();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Lateral reach of the drawn beam end under skew: drawing length times sin(skew), plus
        /// half the widest flange times cos(skew).
        /// </summary>
        private double GetBeamZ()
        {
            double SkewAngleRad = MathEx.DegToRad(Math.Abs(GetSkewAngle()));
            return GetSupportBeamJointGeometry().BeamDrawingLength * Math.Sin(SkewAngleRad) + GetBeamInfo().maxbf / 2 * Math.Cos(SkewAngleRad);
        }

        /// <summary>
        /// Half the widest flange, raised to the skewed reach only for a positive skew. GetBeamMaxZ
        /// does the same for a negative skew.
        /// </summary>
        private double GetBeamMinZ()
        {
            double Temp = GetBeamInfo().maxbf / 2;
            if (GetSkewAngle() > MathEx.ZERO)
                Temp = Math.Max(Temp, GetBeamZ());
            return Temp;
        }

        private double GetBeamMaxZ()
        {
            double Temp = GetBeamInfo().maxbf / 2;
            if (SkewAngle < -MathEx.ZERO)
                Temp = Math.Max(Temp, GetBeamZ());
            return Temp;
        }


        // 3D members drawing method

        private void Draw3DMembers(Id3d d3d)
        {
            TPrismaticSupportBeamJointDraw3D prismaticJoint3D = new TPrismaticSupportBeamJointDraw3D(d3d, GetJointMembersDataToDraw());
            prismaticJoint3D.Draw();
        }

        // 3D Connectors drawing method
        private void Draw3DConnectors(Id3d d3d)
        {
            // The beam side is passed as Welded whatever BeamConnectionType holds; only the
            // support-side connection type varies.
            EndPlateMembersDrawingInfo MembersInfo = new EndPlateMembersDrawingInfo(GetConnectedMemberThickness(), GetBeamSection(), GetSupportSection(), m_copeData, GetSlopeAngle(), GetSkewAngle(), m_horizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), SupportConnectionType, ConnectionTypes.Welded, SupportPositionType, GetVerticalTranslate());
            EndPlateDrawingInfo PlateInfo = new EndPlateDrawingInfo(GetEndPlateThickness(), GetEndPlateLength(), GetEndPlateWidth(), GetEndPlateSupportLeH(), GetEndPlateSupportLeV(), GetFlushExtensionDistance(), m_connectionPosition, m_distTopEdge, m_fullDepthEndPlate, GetInnerTopBoltBeamFlangeDistance(), Description);
            EndPlateBoltDrawingInfo BoltInfo = new EndPlateBoltDrawingInfo(GetEndPlateSupportNrow(), GetEndPlateSupportNcol(), GetBoltsSupport().Diameter, GetEndPlateSupportSpaV(), GetEndPlateSupportSpaH(), EndPlateThickness);
            EndPlateWeldDrawingInfo WeldInfo = new EndPlateWeldDrawingInfo(GetWeldBeam(), GetBeamWeldSize());
            EndPlateConnectorDraw3D ConnectorDraw = new EndPlateConnectorDraw3D(MembersInfo, PlateInfo, BoltInfo, WeldInfo);
            ConnectorDraw.DrawSupportPointView(d3d);
        }

        /// <summary>
        /// Members are drawn first, then the connector on top of them.
        /// </summary>
        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }


        // DXF members drawing method

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            TSupportBeamMembersDataToDraw MembersData = GetJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF PrismaticJointDXF = new PrismaticSupportBeamJointDXF(Dxf, MembersData, IsColumnEnd, OnDxfVariable);
            // The bottom view is switched off before drawing. The returned view positions tell
            // DrawDxfConnector where each view sits, so this method must run first.
            PrismaticJointDXF.ShowBottomView = false;
            PrismaticJointDXF.DrawDxf(0);
            ViewPositionsDXF = PrismaticJointDXF.ViewPositionsDXF;
        }


        // DXF Connectors drawing method

        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            EndPlateMembersDrawingInfo MembersInfo = new EndPlateMembersDrawingInfo(GetConnectedMemberThickness(), GetBeamSection(), GetSupportSection(), m_copeData, GetSlopeAngle(), GetSkewAngle(), m_horizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), SupportConnectionType, ConnectionTypes.Welded, SupportPositionType, GetVerticalTranslate());
            EndPlateDrawingInfo PlateInfo = new EndPlateDrawingInfo(GetEndPlateThickness(), GetEndPlateLength(), GetEndPlateWidth(), GetEndPlateSupportLeH(), GetEndPlateSupportLeV(), GetFlushExtensionDistance(), m_connectionPosition, m_distTopEdge, m_fullDepthEndPlate, GetInnerTopBoltBeamFlangeDistance(), Description);
            EndPlateBoltDrawingInfo BoltInfo = new EndPlateBoltDrawingInfo(GetEndPlateSupportNrow(), GetEndPlateSupportNcol(), GetBoltsSupport().Diameter, GetEndPlateSupportSpaV(), GetEndPlateSupportSpaH(), EndPlateThickness);
            EndPlateWeldDrawingInfo WeldInfo = new EndPlateWeldDrawingInfo(GetWeldBeam(), GetBeamWeldSize());
            // Uses the same four info objects as Draw3DConnectors, placed at the member view
            // positions, and shares the DXF variable callback.
            TConnectorTemplateDXF ConnectDXF = new SimpleEndPlateConnectorDXF(Dxf, viewPositions, MembersInfo, PlateInfo, BoltInfo, WeldInfo, 0);
            ConnectDXF.OnDxfVariable = OnDxfVariable;
            ConnectDXF.DrawDxf();
        }

        //-----------------------------------------------------------------------------

        #endregion


        #region Common input to all ConnectionTypes

        // SUPPORT/BEAM - COMMON INPUT

        private double GetVerticalDifference()
        {
            // Vertical offset of the beam in a girder, used by the compatibility check. It is 0
            // for other supports and for Centered, half the Depth difference for Top, and that
            // minus DistTopGirder for Custom. Any other alignment throws. This uses Depth, where
            // the drawing offset uses d.
            double VerticalDifference = 0;
            if (m_support.PositionType == JointType.BeamToGirder)
            {
                switch (m_centeredMembers)
                {
                    case (GirderBeamAlignment.Centered):
                        {
                            VerticalDifference = 0;
                            break;
                        }

                    case (GirderBeamAlignment.Top):
                        {
                            VerticalDifference = (m_support.Section.Depth - m_beam.Section.Depth) / 2;
                            break;
                        }

                    case (GirderBeamAlignment.Custom):
                        {
                            VerticalDifference = (m_support.Section.Depth - m_beam.Section.Depth) / 2 - m_distTopGirder;
                            break;
                        }

                    default:
                        throw new ArgumentException("Girden/Beam alignment not allowed");
                }
            }

            return VerticalDifference;
        }

        public SimpleEndPlateJoint() { }

        private bool m_isBeamInsideSupport = true;

        #region Properties

        // SUPPORT/BEAM - COMMON INPUT

        public Section BeamSection { get { return GetBeamSection(); } set { SetBeamSection(value); } }

        public Section SupportSection { get { return GetSupportSection(); } set { SetSupportSection(value); } }

        public Material BeamMaterial { get { return GetBeamMaterial(); } set { SetBeamMaterial(value); } }

        public Material SupportMaterial { get { return GetSupportMaterial(); } set { SetSupportMaterial(value); } }

        public double SlopeAngle { get { return GetSlopeAngle(); } set { SetSlopeAngle(value); } }

        public double SkewAngle { get { return GetSkewAngle(); } set { SetSkewAngle(value); } }

        public bool HasOppositeBeam { get { return m_hasOppositeBeam; } set { m_hasOppositeBeam = value; } }

        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } set { m_horizontalEccentricity = value; } }

        public double TopCopeDepth { get { return GetTopCopeDepth(); } set { SetTopCopeDepth(value); } }

        public double TopCopeLength { get { return GetTopCopeLength(); } set { SetTopCopeLength(value); } }

        public double BottomCopeDepth { get { return GetBottomCopeDepth(); } set { SetBottomCopeDepth(value); } }

        public double BottomCopeLength { get { return GetBottomCopeLength(); } set { SetBottomCopeLength(value); } }

        public GirderBeamAlignment CenteredMembers { get { return m_centeredMembers; } set { m_centeredMembers = value; } }

        public bool IsColumnEnd { get { return m_isColumnEnd; } set { m_isColumnEnd = value; } }

        public double DistTopGirder { get { return m_distTopGirder; } set { m_distTopGirder = value; } }

        /// <summary>
        /// Stored on the support record; the cope sizing, eccentricity, connected thickness and
        /// in-plane length methods all switch on it.
        /// </summary>
        public JointType SupportPositionType { get { return m_support.PositionType; } set { m_support.PositionType = value; } }

        public ConnectionTypes SupportConnectionType { get { return m_supportConnectionType; } set { m_supportConnectionType = value; } }

        public ConnectionTypes BeamConnectionType { get { return m_beamConnectionType; } set { m_beamConnectionType = value; } }

        //---------------------------------------------------------------------------------------

        #endregion


        #region Plate properties

        //PLATE GEOMETRY

        public bool FullDepthEndPlate { get { return m_fullDepthEndPlate; } set { m_fullDepthEndPlate = value; } }

        public double EndPlateThickness { get { return GetEndPlateThickness(); } set { SetEndPlateThickness(value); } }

        /// <summary>
        /// Read-only and derived on each read. To change it, set LeV, the row count and SpaV, or
        /// the beam depth and extension for full-depth plates.
        /// </summary>
        public double EndPlateLength { get { return GetEndPlateLength(); } }

        /// <summary>
        /// Read-only; derived from LeH and SpaH.
        /// </summary>
        public double EndPlateWidth { get { return GetEndPlateWidth(); } }

        public Material Material { get { return GetEndPlateMaterial(); } set { SetEndPlateMaterial(value); } }

        public double FlushExtensionDistance { get { return GetFlushExtensionDistance(); } set { SetFlushExtensionDistance(value); } }

        public ConnectionPosition PosOfConnection { get { return m_connectionPosition; } set { m_connectionPosition = value; } }

        public double DistTopEdge { get { return m_distTopEdge; } set { m_distTopEdge = value; } }

        //Connection with Beam

        public Weld WeldBeam { get { return GetWeldBeam(); } set { SetWeldBeam(value); } }

        public double BeamWeldSize { get { return GetBeamWeldSize(); } set { SetBeamWeldSize(value); } }

        public Bolt BoltsSupport { get { return GetBoltsSupport(); } set { SetBoltsSupport(value); } }

        public int EndPlateSupportNrow { get { return GetEndPlateSupportNrow(); } set { SetEndPlateSupportNrow(value); } }

        public int EndPlateSupportNcol { get { return GetEndPlateSupportNcol(); } set { SetEndPlateSupportNcol(value); } }

        public double EndPlateSupportSpaH { get { return GetEndPlateSupportSpaH(); } set { SetEndPlateSupportSpaH(value); } }

        public double InnerTopBoltBeamFlangeDistance { get { return GetInnerTopBoltBeamFlangeDistance(); } set { SetInnerTopBoltBeamFlangeDistance(value); } }

        public double EndPlateSupportSpaV { get { return GetEndPlateSupportSpaV(); } set { SetEndPlateSupportSpaV(value); } }

        public double EndPlateSupportLeV { get { return GetEndPlateSupportLeV(); } set { SetEndPlateSupportLeV(value); } }

        public double EndPlateSupportLeH { get { return GetEndPlateSupportLeH(); } set { SetEndPlateSupportLeH(value); } }

        public HoleTypes SupportHoleType { get { return GetSupportHoleType(); } set { SetSupportHoleType(value); } }

        public SlotDirection SupportVertSlot { get { return GetSupportVertSlot(); } set { SetSupportVertSlot(value); } }

        public HoleTypes EndPlateSupportHoleType { get { return GetEndPlateSupportHoleType(); } set { SetEndPlateSupportHoleType(value); } }

        public SlotDirection EndPlateSupportVertSlot { get { return GetEndPlateSupportVertSlot(); } set { SetEndPlateSupportVertSlot(value); } }


        //Description to report

        public string Description
        {
            // Rebuilt from the current plate length, width and thickness on each read. It is
            // passed into the drawing info and the plate element entry.
            get
            {
                return PlateTools.BuildPlateDescription(GetEndPlateLength(), GetEndPlateWidth(), GetEndPlateThickness());
            }
        }

        #endregion

        /// <summary>
        /// This joint reports an empty design tag.
        /// </summary>
        public override string DesignTag { get { return string.Empty; } }

        /// <summary>
        /// Plate box in joint coordinates. X runs from 0 to the plate thickness, and Y runs from
        /// d/2 less the calculated top distance down by one plate length. Z is centred on the
        /// horizontal eccentricity. For example, d 18, top distance 3 and length 9 give Y from -3
        /// to 6.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = m_beam.Section.d / 2 - GetCalculatedDisTopEdge() - EndPlateLength;
            MinZ = this.HorizontalEccentricity - EndPlateWidth / 2;
            MaxX = m_plateThickness;
            MaxY = m_beam.Section.d / 2 - GetCalculatedDisTopEdge();
            MaxZ = this.HorizontalEccentricity + EndPlateWidth / 2;
        }

        public RGeometricLimits CreateGeometricLimits()
        {
            double MinX;
            double MinY;
            double MinZ;
            double MaxX;
            double MaxY;
            double MaxZ;
            // Wraps GetLimits into the record that CheckConnectorFitInBeam passes on.
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        private double GetInPlaneLength()
        {
            if (SupportSection.Shape == SectionShapes.I)
            {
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
            }
            else if (SupportSection.Shape == SectionShapes.HSS_RECT)
            {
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
            }
            else if (SupportSection.Shape == SectionShapes.C)
            {
                if (SupportPositionType == JointType.ColumnToBase)
                    return 0;
                else
                    return SupportSection.d;
            }
            else
            {
                throw new ArgumentException("Invalid support section shape");
            }
        }


        // Define Input Information ------------------------------------------------------

        private RWeldsSectionILengthsInfo CreateWeldsSectionILengthsInfo()
        {
            return new RWeldsSectionILengthsInfo(GetBeamInfo(), SlopeAngle);
        }

        private EndPlateBoltDrawingInfo CreateEndPlateBoltDrawingInfo()
        {
            return new EndPlateBoltDrawingInfo(GetEndPlateSupportNrow(), GetEndPlateSupportNcol(), GetBoltsSupport().Diameter, GetEndPlateSupportSpaV(), GetEndPlateSupportSpaH(), EndPlateThickness);
        }

        private EndPlateWeldDrawingInfo CreateEndPlateWeldDrawingInfo()
        {
            return new EndPlateWeldDrawingInfo(GetWeldBeam(), GetBeamWeldSize());
        }

        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation, EndPlateBoltDrawingInfo boltInfo)
        {
            // A single bolt group entry covering every bolt. Its length and diameter come from the
            // drawing info.
            return new RBoltGroupElementReportInfo[] { new RBoltGroupElementReportInfo(GetBoltsSupport().Name, GetBoltsSupport().Grade, GetEndPlateSupportNrow(), GetEndPlateSupportNcol(), boltInfo.BoltLength, boltInfo.Diameter, ConnectorLocation, ElementLocation) };
        }

        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, EndPlateWeldDrawingInfo weldInfo, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // Flange welds are reported with the flange width as their length; this one uses the
            // top flange.
            return new RWeldGroupElementReportInfo(weldInfo.Weld.Name, WeldTypeDraw.Fillet, weldInfo.Weld.Fexx, m_beam.Section.bfTop, weldInfo.WeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, EndPlateWeldDrawingInfo weldInfo, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(weldInfo.Weld.Name, WeldTypeDraw.Fillet, weldInfo.Weld.Fexx, m_beam.Section.bfBot, weldInfo.WeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, EndPlateWeldDrawingInfo weldInfo, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // The web weld length is the beam's T value.
            return new RWeldGroupElementReportInfo(weldInfo.Weld.Name, WeldTypeDraw.Fillet, weldInfo.Weld.Fexx, m_beam.Section.T, weldInfo.WeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // Top flange, bottom flange and web welds, in that order; each entry builds its own
            // weld info from the same weld and size.
            return new RWeldGroupElementReportInfo[] { GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, CreateEndPlateWeldDrawingInfo(), CreateWeldsSectionILengthsInfo()), GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, CreateEndPlateWeldDrawingInfo(), CreateWeldsSectionILengthsInfo()), GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, CreateEndPlateWeldDrawingInfo(), CreateWeldsSectionILengthsInfo()) };
        }

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // Adds the plate first, then the fasteners and the beam weld.
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The plate is listed on the support side at the right-hand location.
            ConnectionElementList.AddPlate(GetEndPlateMaterial().Name, Description, GetEndPlateLength(), EndPlateWidth, EndPlateThickness, LocationDescriptors.Description(LocationDescriptors.Right), ElementLocations.SupportSide);
        }

        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            EndPlateWeldDrawingInfo weldInfo = new EndPlateWeldDrawingInfo(WeldBeam, BeamWeldSize);
            AddBasicElements(ConnectionElementList, LocationDescriptors.Description(LocationDescriptors.Right), ElementLocations.SupportSide);
            // The beam-side weld group is listed separately with a length of twice the plate
            // length.
            ConnectionElementList.AddWeldGroup(weldInfo.Weld.Name, WeldTypeDrawExtension.GetConvertedWeldTypeDraw(WeldTypeDraw.Fillet), weldInfo.Weld.Fexx, EndPlateLength * 2, weldInfo.WeldSize, LocationDescriptors.Description(LocationDescriptors.Right), ElementLocations.BeamSide);
        }

        protected override double GetConnectorOffset()
        {
            // Half the in-plane length. The beam offset reuses it, so the beam and the connector
            // share the same offset.
            return GetInPlaneLength() / 2;
        }

        protected override double GetBeamOffset()
        {
            return GetConnectorOffset();
        }

        #endregion


        #region Design Methods

        public override void AdjustGeometry()
        {
            // Only the copes are adjusted. Call this after the sections, support type, alignment
            // and setback are set, because AdjustBeamCoped reads all of them.
            AdjustBeamCoped();
        }

        public void AddBasicElements(TConnectionElementList connectionElementList, string connectorLocation, string elementLocation)
        {
            TElementsCollector Collector;
            // Bolts are reported if either side is bolted. Only when both sides are welded are the
            // three welds reported instead.
            if (BeamConnectionType == ConnectionTypes.Bolted || SupportConnectionType == ConnectionTypes.Bolted)
            {
                Collector = new TElementsCollector(GetBoltGroupElementReportInfo(connectorLocation, elementLocation, CreateEndPlateBoltDrawingInfo()), null);
            }
            else
            {
                Collector = new TElementsCollector(null, GetWeldGroupElementReportInfo(connectorLocation, elementLocation));
            }
            Collector.Collect(connectionElementList);
        }




        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            // Base entries are added first, then this joint's plate and fasteners.
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }

        #endregion


        #region Registry Functions


        #region 3D Outputs

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = 0;
            RSupportBeamJointGeometry SupportBeamJointGeometry = GetSupportBeamJointGeometry();
            // X reach of the sloped beam end: drawing length times cos(slope), plus half the depth
            // times sin(slope).
            Amaxx = SupportBeamJointGeometry.BeamDrawingLength * MathEx.CosDeg(GetSlopeAngle()) + GetBeamSection().d / 2 * MathEx.SinDeg(GetSlopeAngle());
            SupportBeamJointGeometry = GetSupportBeamJointGeometry();
            // Each Y limit extends to the support half-length or the sloped beam corner, whichever
            // is farther.
            Aminy = -Math.Max(SupportBeamJointGeometry.SupportDrawingLength / 2, GetBeamMinY());
            SupportBeamJointGeometry = GetSupportBeamJointGeometry();
            Amaxy = Math.Max(SupportBeamJointGeometry.SupportDrawingLength / 2, GetBeamMaxY());
            double[] Temparray = new double[3];
            // Z covers the widest of the support's connected width, the plate width and the skewed
            // beam reach, on each side.
            Temparray[0] = GetSupportInfo().ConnectedWidth / 2;
            Temparray[1] = GetEndPlateWidth() / 2;
            Temparray[2] = GetBeamMinZ();
            Aminz = -MathEx.Max(Temparray);
            Amaxz = MathEx.Max(new double[] { GetSupportInfo().ConnectedWidth / 2, GetEndPlateWidth() / 2, GetBeamMaxZ() });
            return true;
        }

        /// <summary>
        /// Draws the whole joint when DrawMembers is true, otherwise only the plate, bolts and
        /// welds.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                Draw3DMembersAndConnectors(d3d);
            }
            else
            {
                Draw3DConnectors(d3d);
            }
        }

        #endregion


        #region DXF Methods


        /// <summary>
        /// Index is not used. Members are drawn before the connector because the connector is
        /// placed at their view positions.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;

            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }

        #endregion

        #region Checks

        public bool CheckMembersCompatibility()
        {
            RCope cope;
            // A cope counts only if some side has both a positive length and a positive depth. &&
            // binds tighter than ||, so each side is tested as a pair.
            if (MathEx.IsGreaterThan(m_copeData.TopCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.TopCopeDepth, MathEx.ZERO) || MathEx.IsGreaterThan(m_copeData.BottomCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.BottomCopeDepth, MathEx.ZERO))
            {
                cope = new RCope(m_copeData.TopCopeDepth, m_copeData.TopCopeLength, m_copeData.BottomCopeDepth, m_copeData.BottomCopeLength);
            }
            else
            {
                cope = RCope.NO_COPE;
            }

            // The setback, the girder vertical difference and the cope record are all judged
            // against the two sections and the support type.
            return WarningsChecks.MembersCompatibility(m_support.Section, m_beam.Section, m_support.PositionType, m_isBeamInsideSupport, GetVerticalDifference(), m_setBack, cope);
        }

        public bool CheckConnectorFitInBeam()
        {
            //For fulldepth plate we first need to assure members compatibility
            if (m_fullDepthEndPlate)
            {
                return true;
            }
            else if (m_beam.Section.Shape == SectionShapes.I)
            {
                // Compares the plate box from CreateGeometricLimits with the beam's T zone, depth
                // and cope depths.
                return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), m_beam.Section.T, m_beam.Section.Depth, m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
            }
            else
            {
                // Non-I beams throw rather than return false.
                throw new InvalidOperationException("Joint supports only I shaped beams");
            }
        }

        #endregion

        #endregion


        #region Extensibility members

        #region Built Up H Section Properties

        /// <summary>
        /// Which flange of a built-up section is used. GetConnectedMemberThickness and the support
        /// drawing data read the support value; the beam section info and beam drawing data read
        /// the beam value.
        /// </summary>
        public BuiltUpIFlangePosition SupportFlangePosition { get { return m_supportFlangePosition; } set { m_supportFlangePosition = value; } }

        public BuiltUpIFlangePosition BeamFlangePosition { get { return m_beamFlangePosition; } set { m_beamFlangePosition = value; } }

        private BuiltUpIFlangePosition m_supportFlangePosition;
        private BuiltUpIFlangePosition m_beamFlangePosition;

        #endregion

        #endregion
    }
}
