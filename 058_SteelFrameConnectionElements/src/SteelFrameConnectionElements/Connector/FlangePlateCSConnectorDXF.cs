/*
 * Draws a flange-plate splice between an upper and a lower member into a DXF drawing, using the
 * IDxf instance shared with the base template. It does this in top, lateral, front and detailing
 * views by overriding the view, dimension and eccentricity hooks of TConnectorTemplateDXF. The
 * constructor stores the plate, bolt, weld and member drawing info for both members; every view
 * reads only these fields, so the class holds no mutable drawing state of its own except the
 * bolt-info callback it swaps. Geometry helpers turn section depths, flange thicknesses, spacings
 * and fill rules into offsets. Drawing helpers bracket each transform or attribute change with a
 * matching Push/Pop on m_dxf, so the next helper starts from the caller's transform. Dimension IDs
 * are offset by the top column location, and values are reported through OnDxfVariable with a
 * location tag and a numeric variable id.
 */
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Each override positions its view from RViewPositionsDXF, then draws both members by
	/// mirroring one routine through Rotate and FlipVertical, so the upper member lies on the
	/// positive side and the lower one on the negative side.
	/// </summary>
	internal class FlangePlateCSConnectorDXF : TConnectorTemplateDXF
    {
        //dxf attributes
        private readonly IDxf m_dxf;
        /// <summary>
        /// Source of the X/Y origin returned by each GetDxfEccentricity override; several views
        /// share the front X and top Y values.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;

        //dxf variables
        private readonly int m_topColumnLocation;
        /// <summary>
        /// Location tag used only by the bottom member's variable reports; dimension IDs always add
        /// the top location instead.
        /// </summary>
        private readonly int m_bottomColumnLocation;

        //drawing info
        private readonly FlangePlateMembersDrawingInfo m_topMembersInfo;
        /// <summary>
        /// Section, setback, connector type and fill flags of the lower member, read alongside the
        /// upper member's info wherever both members are drawn.
        /// </summary>
        private readonly FlangePlateMembersDrawingInfo m_bottomMembersInfo;
        private readonly FlangePlateDrawingInfo m_topPlateInfo;
        private readonly FlangePlateBoltDrawingInfo m_topBoltInfo;
        private readonly FlangePlateWeldDrawingInfo m_topWeldInfo;
        private readonly FlangePlateDrawingInfo m_bottomPlateInfo;
        private readonly FlangePlateBoltDrawingInfo m_bottomBoltInfo;
        /// <summary>
        /// The top and bottom plate, bolt and weld infos are used in pairs: each "top" set
        /// describes the upper member and each "bottom" set describes the lower member.
        /// </summary>
        private readonly FlangePlateWeldDrawingInfo m_bottomWeldInfo;

        //dxf tools
        private readonly TDxfBolted m_dxfBolted;
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;
        /// <summary>
        /// Built with weld symbol 3 and the callback value held when the constructor runs;
        /// DrawDxfWeldFilletBasic creates its own TDxfWelded per call instead of reusing this one.
        /// </summary>
        private readonly TDxfWelded m_dxfWelded;

        /// <summary>
        /// Only stores its arguments and builds the DXF helpers, so it performs no drawing; the
        /// bolt-info helper is bound to the top column location, and the bottom member's reports
        /// rely on the callback swap in DrawDxfDetailingBoltInfoTopBottomMember.
        /// </summary>
        public FlangePlateCSConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, FlangePlateMembersDrawingInfo topMembersInfo, FlangePlateMembersDrawingInfo bottomMembersInfo, FlangePlateDrawingInfo topPlateInfo, FlangePlateBoltDrawingInfo topBoltInfo, FlangePlateWeldDrawingInfo topWeldInfo, FlangePlateDrawingInfo bottomPlateInfo, FlangePlateBoltDrawingInfo bottomBoltInfo, FlangePlateWeldDrawingInfo bottomWeldInfo, int topColumnLocation, int bottomColumnLocation)
            : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_topMembersInfo = topMembersInfo;
            m_bottomMembersInfo = bottomMembersInfo;
            m_topPlateInfo = topPlateInfo;
            m_topBoltInfo = topBoltInfo;
            m_topWeldInfo = topWeldInfo;
            m_bottomPlateInfo = bottomPlateInfo;
            m_bottomBoltInfo = bottomBoltInfo;
            m_bottomWeldInfo = bottomWeldInfo;
            m_topColumnLocation = topColumnLocation;
            m_bottomColumnLocation = bottomColumnLocation;
            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_topColumnLocation);
            // OnDxfVariable is passed here as a value, so the welded helper uses whatever handler
            // is attached at construction time.
            m_dxfWelded = new TDxfWelded(m_dxf, 3, OnDxfVariable);
        }

        /// <summary>
        /// Installed as the bolt-info callback for the upper member; it reports the bolt count
        /// text, for example "6" followed by the Bolts label, plus hole-type and slot-direction
        /// labels, all under the top column location.
        /// </summary>
        private void PonDxfVariablesForInfoBoltColumnTop(Object Sender, int BoltsCount)
        {
            // With no subscriber, nothing is reported and the bolt info is drawn without
            // variables.
            if (OnDxfVariable == null)
                    return;
            OnDxfVariable(m_topColumnLocation, 6, BoltsCount.ToString() + LanguageDXF.Bolts, String.Empty);
            OnDxfVariable(m_topColumnLocation, 511, LanguageDXF.ConnectorHoleType, String.Empty);
            OnDxfVariable(m_topColumnLocation, 512, LanguageDXF.DirectionSlot, String.Empty);
            OnDxfVariable(m_topColumnLocation, 7, LanguageDXF.BeamHoleType, String.Empty);
            OnDxfVariable(m_topColumnLocation, 8, LanguageDXF.DirectionSlot, String.Empty);
        }

        /// <summary>
        /// Mirror of the top handler for the lower member: it tags every report with the bottom
        /// column location and uses its own variable ids for the connector hole type and slot
        /// direction.
        /// </summary>
        private void PonDxfVariablesForInfoBoltColumnBottom(Object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null)
                    return;
            OnDxfVariable(m_bottomColumnLocation, 6, BoltsCount.ToString() + LanguageDXF.Bolts, String.Empty);
            OnDxfVariable(m_bottomColumnLocation, 540, LanguageDXF.ConnectorHoleType, String.Empty);
            OnDxfVariable(m_bottomColumnLocation, 541, LanguageDXF.DirectionSlot, String.Empty);
            OnDxfVariable(m_bottomColumnLocation, 7, LanguageDXF.BeamHoleType, String.Empty);
            OnDxfVariable(m_bottomColumnLocation, 8, LanguageDXF.DirectionSlot, String.Empty);
        }
	 
        /// <summary>
        /// Subtracting MathEx.ZERO before comparing means the filler must exceed twice MathEx.ZERO
        /// to count, so a thickness equal to the tolerance reads as no packing.
        /// </summary>
        private bool ExistsPackingThickness(double fillerThickness)
        {
            return fillerThickness - MathEx.ZERO > MathEx.ZERO;
        }

        /// <summary>
        /// A fill plate is needed when the plates stand off the beam. For example, a separation of
        /// 20 and a depth of 19.5 give a half gap of 0.25; an explicit filler thickness also
        /// triggers it.
        /// </summary>
        private bool ExistsFillPlate(double userPlatesSeparation, double memberDepth, double fillerThickness)
        {
            return GetUserSeparationToBeamEdge(userPlatesSeparation, memberDepth) > MathEx.ZERO || ExistsPackingThickness(fillerThickness);
        }

        /// <summary>
        /// Every dimension ID is shifted by the top column location, even the bottom member's. For
        /// example, ID 80 with location 1000 becomes 1080.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + m_topColumnLocation;
        }

        private string GetWeldLengthLabel()
        {
            return LanguageDXF.WeldLengthLabel;
        }

        /// <summary>
        /// Gives the gap on each side between the plate separation and the member depth. Separation
        /// 12.5 and depth 12 give 0.25; Abs makes a separation smaller than the depth give a
        /// positive gap as well.
        /// </summary>
        private double GetUserSeparationToBeamEdge(double userPlatesSeparation, double memberDepth)
        {
            return Math.Abs((userPlatesSeparation - memberDepth) / 2.0);
        }

        /// <summary>
        /// Distance from the section centre to the inner face of the top flange. For example, d =
        /// 12 and tfTop = 0.5 give 5.5.
        /// </summary>
        private double GetDistanceToTopInnerFlange()
        {
            return m_topMembersInfo.BeamSection.d / 2.0 - m_topMembersInfo.BeamSection.tfTop;
        }

        /// <summary>
        /// Same as the plain top distance, except that the flange thickness is chosen by
        /// MemberFlangePosition: tfTop when the member's top flange faces that side, otherwise
        /// tfBot.
        /// </summary>
        private double GetTopColumnDistanceToTopInnerFlange()
        {
            return m_topMembersInfo.BeamSection.d / 2.0 - (m_topMembersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_topMembersInfo.BeamSection.tfTop : m_topMembersInfo.BeamSection.tfBot);
        }

        /// <summary>
        /// Counterpart of the top-column top distance: it takes the opposite flange thickness for
        /// the same MemberFlangePosition, so the two calls together cover both inner faces.
        /// </summary>
        private double GetTopColumnDistanceToBotInnerFlange()
        {
             return m_topMembersInfo.BeamSection.d / 2.0 - (m_topMembersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_topMembersInfo.BeamSection.tfBot : m_topMembersInfo.BeamSection.tfTop);
        }

        private double GetBottomColumnDistanceToTopInnerFlange()
        {
            return m_bottomMembersInfo.BeamSection.d / 2.0 - m_bottomMembersInfo.BeamSection.tfTop;
        }
        
        private double GetDistanceToBotInnerFlange()
        {
            return m_topMembersInfo.BeamSection.d / 2.0 - m_topMembersInfo.BeamSection.tfBot;
        }

        private double GetBottomColumnDistanceToBotInnerFlange()
        {
            return m_bottomMembersInfo.BeamSection.d / 2.0 - m_bottomMembersInfo.BeamSection.tfBot;
        }

        /// <summary>
        /// Width of one inner plate on each side of the web. It runs from the k1 fillet zone to the
        /// plate's half width: width 10 and k1 1 give 4.
        /// </summary>
        protected double GetInnerPlateTopWidth()
        {
            return m_topPlateInfo.TopFlangePlateWidth / 2.0 - m_topMembersInfo.BeamSection.k1;
        }
        
        protected double GetInnerPlateBottomWidth()
        {
            return m_topPlateInfo.BottomFlangePlateWidth / 2.0 - m_topMembersInfo.BeamSection.k1;
        }

        /// <summary>
        /// Centres an inner plate against the inner flange face by stepping back half the plate
        /// thickness. A distance of 5.5 with a thickness of 0.5 gives 5.25.
        /// </summary>
        private double GetTopInnerPlateOffsetY()
        {
            return GetDistanceToTopInnerFlange() - m_topPlateInfo.TopFlangePlateThickness / 2.0;
        }

        private double GetTopColumnTopInnerPlateOffsetY()
        {
            return GetTopColumnDistanceToTopInnerFlange() - m_topPlateInfo.TopFlangePlateThickness / 2.0;
        }

        private double GetTopColumnBottomInnerPlateOffsetY()
        {
            return GetTopColumnDistanceToBotInnerFlange() - m_topPlateInfo.TopFlangePlateThickness / 2.0;
        }

        /// <summary>
        /// Takes the lower member's flange geometry but the upper plate info's top thickness for
        /// the half-thickness step.
        /// </summary>
        private double GetBottomColumnTopInnerPlateOffsetY()
        {
            return GetBottomColumnDistanceToTopInnerFlange() - m_topPlateInfo.TopFlangePlateThickness / 2.0;
        }

        /// <summary>
        /// Centre of an inner plate measured from the web. k1 1 and an inner width of 4 give 3, so
        /// the plate spans 1 to 5.
        /// </summary>
        private double GetTopInnerPlateOffsetZ()
        {
            return m_topMembersInfo.BeamSection.k1 + GetInnerPlateTopWidth() / 2.0;
        }

        private double GetBottomColumnBottomInnerPlateOffsetY()
        {
            return GetBottomColumnDistanceToBotInnerFlange() - m_bottomPlateInfo.BottomFlangePlateThickness / 2.0;
        }

        /// <summary>
        /// Counterpart of the top Z offset, built from the lower member's k1 and the upper plate
        /// info's bottom width.
        /// </summary>
        private double GetBottomInnerPlateOffsetZ()
        {
            return m_bottomMembersInfo.BeamSection.k1 + GetInnerPlateBottomWidth() / 2.0;
        }

        /// <summary>
        /// Passes the width through unchanged; every outline width in the drawing goes through
        /// here, so there is one place where the drawn plate width is derived.
        /// </summary>
        private double GetUserPlateWidth(double flangePlateWidthCS)
        {
            return flangePlateWidthCS;
        }

        /// <summary>
        /// Half the upper member's plate separation; both top-view and lateral outer plates sit at
        /// this distance plus half their thickness.
        /// </summary>
        private double GetLateralDistanceToBeamEdgeCS()
        {
            return m_topMembersInfo.UserPlatesSeparation / 2.0;
        }

        /// <summary>
        /// An explicit filler thickness wins. Otherwise the thickness is the side gap minus 1/8 in,
        /// rounded to an eighth-inch step; a 0.5 in gap gives 0.375 in.
        /// </summary>
        private double GetUserFillPlateThickness(double fillerThickness, double userPlatesSeparation, double memberDepth)
        {
            if (ExistsPackingThickness(fillerThickness))
            {
                return fillerThickness;
            }
            return MathEx.Round(ERoundingType.RoundTheValueToTheSpecifiedUnitFractionType, GetUserSeparationToBeamEdge(userPlatesSeparation, memberDepth) - 0.125 * GlobalUnitSystem.Length.In, 0.125 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Fills are widened by 1.3 unless the connection is bolted without developed fillers, then
        /// capped at the flange width. For example, a plate of 8 with a flange of 10 gives 10.4,
        /// capped to 10, when welded, and 8 when bolted without developed fillers.
        /// </summary>
        private double GetUserFillPlateWidth(ConnectionTypes connectionType, double flangeWidth, double flangePlateWidthCS, bool developedFillers)
        {
            double width = GetUserPlateWidth(flangePlateWidthCS);
            if (connectionType != ConnectionTypes.Bolted || (connectionType == ConnectionTypes.Bolted && developedFillers == true))
            {
                width *= 1.3;
            }
            width = Math.Min(width, flangeWidth);
            return width;
        }

        /// <summary>
        /// Reads the top plate info's filler thickness for every caller, so a lower member's fill
        /// length is zero whenever the upper filler is zero. With filler &gt; 0, a welded 12 plate
        /// gives 15.6.
        /// </summary>
        private double GetUserFillPlatelength(ConnectionTypes connectionType, double plateLength, bool developedFillers)
        {
            double length = 0;
            if (m_topPlateInfo.FillerThickness > 0)
            {
                length = plateLength;
            }
            if (connectionType != ConnectionTypes.Bolted || (connectionType == ConnectionTypes.Bolted && developedFillers == true))
            {
                length *= 1.3;
            }
            return length;
        }

        /// <summary>
        /// Projects the half depth of a sloped member onto the drawing axis. d = 12 and cos = 0.8
        /// give 7.5; a cos of zero gives infinity in double arithmetic.
        /// </summary>
        private double GetLateralDistanceToBeamEdge(double memberDepth, double memberCosSlope)
        {
            return memberDepth / 2.0 / memberCosSlope;
        }

        /// <summary>
        /// Total gauge span from the first column of bolts to the last. For example, 3 columns at 3
        /// give 6; one column or none gives 0, so a single line needs no centring shift.
        /// </summary>
        private double GetGageSpaH(int nCol, double plateSpaH)
        {
            if (nCol > 1)
                return (nCol - 1) * plateSpaH;
            return 0;
        }

        /// <summary>
        /// Total pitch span from the first row of bolts to the last, for example (4 - 1) × 2.5 =
        /// 7.5; fewer than two rows give 0.
        /// </summary>
        private double GetSPitchSpaV(int nRow, double plateSpaV)
        {
            if (nRow > 1)
                return (nRow - 1) * plateSpaV;
            return 0;
        }

        //top view
        private void DrawTopPlate()
        {
            // The translate puts the plate's inside face on the half separation, so the plate lies
            // outside the beam envelope.
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetLateralDistanceToBeamEdgeCS() + m_topPlateInfo.TopFlangePlateThickness / 2.0);
            m_dxf.cdxfGeneralPlate(GetUserPlateWidth(m_topPlateInfo.FlangePlateWidthCS), m_topPlateInfo.TopFlangePlateThickness, 0, false);
            m_dxf.PopMatrix();
            
            // Inner plates are drawn in pairs at +Z and -Z around the web.
            if (m_topPlateInfo.HasDoublePlate)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(GetTopInnerPlateOffsetZ(), GetTopInnerPlateOffsetY());
                m_dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), m_topPlateInfo.TopFlangePlateThickness, 0, false);
                // Moves from +Z straight to -Z under the same pushed matrix, so the second inner
                // plate mirrors the first without a new Push.
                m_dxf.Translate(-2.0 * GetTopInnerPlateOffsetZ(), 0);
                m_dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), m_topPlateInfo.TopFlangePlateThickness, 0, false);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places a bolt so its length ends at the plate's outer face. For example, d = 12, t = 0.5
        /// and length 3 give a centre at 5 and a span from 3.5 to 6.5; the Y shift centres the
        /// columns of bolts on the axis.
        /// </summary>
        private void DrawTopViewBeamBolts(double sectionDepth, double plateThickness, double plateWidth, double plateLeH, double boltLength, int nCol, double plateSpaH, double boltDiameter, bool invert)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate((invert == true ? 1.0 : -1.0) * (sectionDepth / 2.0 + plateThickness - boltLength / 2.0), 0);
            m_dxf.Translate(0.0, -GetGageSpaH(nCol, plateSpaH) / 2.0);
            // Only the non-inverted group sits on the negative side, so it is mirrored there so
            // that it faces the same way as the inverted group.
            if (invert == false)
            {
                m_dxf.FlipHorizontal();
            }
            m_dxfBolted.dxfRectangularBolts(nCol, plateSpaH, boltDiameter, boltLength);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws nothing for welded connections. Both bolt groups take their count, spacing and
        /// diameter from the upper member's bolt info and differ only in plate thickness and bolt
        /// length.
        /// </summary>
        private void DrawTopViewBolts(ConnectionTypes connectionType, double sectionDepth)
        {
            if (connectionType == ConnectionTypes.Bolted)
            {
                DrawTopViewBeamBolts(sectionDepth, m_topPlateInfo.TopFlangePlateThickness, m_topPlateInfo.TopFlangePlateWidth, m_topBoltInfo.TopFlangePlateBeamLeH, m_topBoltInfo.TopFlangePlateBoltLength, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamSpaH, m_topBoltInfo.Diameter, false);
                DrawTopViewBeamBolts(sectionDepth, m_topPlateInfo.BottomFlangePlateThickness, m_topPlateInfo.BottomFlangePlateWidth, m_topBoltInfo.BottomFlangePlateBeamLeH, m_topBoltInfo.BottomFlangePlateBoltLength, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamSpaH, m_topBoltInfo.Diameter, true);
            }
        }

        /// <summary>
        /// PushAll also saves the colour, so the stiffener colour set here does not leak into the
        /// following plates.
        /// </summary>
        private void DrawTopPlateFillPlate()
        {
            m_dxf.PushAll();
            // Places the fill centre just outside the beam flange at d/2 + fill/2, so the fill
            // lies between the beam and the outer plate.
            m_dxf.Translate(0, (m_topMembersInfo.BeamSection.d / 2.0) + GetUserFillPlateThickness(m_topPlateInfo.FillerThickness, m_topMembersInfo.UserPlatesSeparation, m_topMembersInfo.BeamSection.d) / 2.0);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            m_dxf.cdxfGeneralPlate(GetUserFillPlateWidth(m_topMembersInfo.BeamConnectorType, m_topMembersInfo.BeamSection.bfTop, m_topPlateInfo.FlangePlateWidthCS, m_topMembersInfo.DevelopedFillers), GetUserFillPlateThickness(m_topPlateInfo.FillerThickness, m_topMembersInfo.UserPlatesSeparation, m_topMembersInfo.BeamSection.d), 0, false);
            m_dxf.PopAll();
        }

        private void DrawFillPlates()
        {
            // Uses only the upper member's data; the lower member's fill appears only in the
            // lateral and front views.
            if (ExistsFillPlate(m_topMembersInfo.UserPlatesSeparation, m_topMembersInfo.BeamSection.d, m_topPlateInfo.FillerThickness))
            {
                m_dxf.PushMatrix();
                m_dxf.Rotate(90);

                DrawTopPlateFillPlate();
                // Mirroring across the axis gives the fill on the opposite flange with the same
                // routine.
                m_dxf.FlipVertical();
                DrawTopPlateFillPlate();

                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Rotates the plate routine into the top view and draws it twice, the second time
        /// mirrored, to get the plates on both flanges.
        /// </summary>
        private void DrawTopViewFlangePlates()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            DrawTopPlate();
            m_dxf.FlipVertical();
            DrawTopPlate();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at the deeper member's half depth: with depths 12 and 14 it starts at -7 for the
        /// upper member and +7 for the lower one.
        /// </summary>
        private xyz GetLateralDimensionStartPoint(bool topMember)
        {
            return new xyz((topMember == true ? -1 : 1) * MathEx.Max(m_topMembersInfo.BeamSection.d, m_bottomMembersInfo.BeamSection.d) / 2.0, 0);
        }

        /// <summary>
        /// Ends at the bolt line measured from the column end, setback plus edge distance. For
        /// example, 0.5 + 1.5 gives ±2.
        /// </summary>
        private xyz GetLateralDimensionEndPoint(double setback, double boltDistToColumnEdge, bool topMember)
        {
            return new xyz(0, (topMember == true ? 1 : -1) * (setback + boltDistToColumnEdge));
        }

        private void DrawLateralDimensionDistToColumnEnd(double setback, double boltDistToColumnEdge, double plateThickness, bool topMember)
        {
            // Reports variable 518 under the top column location for both members. The dimension
            // is offset outward by the top plate thickness plus 5 in.
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(187), m_topColumnLocation, 518, GetLateralDimensionStartPoint(topMember), GetLateralDimensionEndPoint(setback, boltDistToColumnEdge, topMember), -(m_topPlateInfo.TopFlangePlateThickness + 5.0 * GlobalUnitSystem.Length.In));
        }

        private void DrawLateralDimensionLength(double plateLength, int varName, int location, bool topMember)
        {
            // DimStyle is an attribute, so PushAttrib/PopAttrib keeps the inside style from
            // affecting later dimensions.
            m_dxf.PushAttrib();
            m_dxf.DimStyle(DimStyles.InSide);
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(81), (topMember == true ? -1 : 1) * MathEx.Max(m_topMembersInfo.BeamSection.d, m_bottomMembersInfo.BeamSection.d) / 2.0, 0);
            values.DrawInY((topMember == true ? 1 : -1) * plateLength, 5.0 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
            m_dxf.PopAttrib();
        }

        private void DrawLateralViewMemberDimensions(ConnectionTypes connectionType, double setback, double boltDistToColumnEdge, double plateLength, double plateThickness, int varName, int location, bool topMember)
        {
            // A bolted member gets the end-to-bolt-line distance and returns early; any other type
            // gets the full plate length instead, so the two dimensions never appear together.
            if (connectionType == ConnectionTypes.Bolted)
            {
                DrawLateralDimensionDistToColumnEnd(setback, boltDistToColumnEdge, plateThickness, topMember);
                return;
            }
            DrawLateralDimensionLength(plateLength, varName, location, topMember);
        }

        private void DrawLateralPlateTopPlate()
        {
            m_dxf.PushMatrix();
            // The first translate puts the plate outside the separation; the second shifts it by
            // half its length so it starts at the origin and extends along +X.
            m_dxf.Translate(0, GetLateralDistanceToBeamEdgeCS() + m_topPlateInfo.TopFlangePlateThickness / 2.0);
            m_dxf.Translate(m_topPlateInfo.TopFlangePlateLength / 2.0, 0);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_topPlateInfo.TopFlangePlateLength, m_topPlateInfo.TopFlangePlateThickness);
            m_dxf.PopMatrix();
        }

        private void DrawLateralPlateBottomPlate()
        {
            m_dxf.PushMatrix();
            // The negative offset puts the lower member's plate on the opposite side of the axis
            // from the upper one.
            m_dxf.Translate(0, -(GetLateralDistanceToBeamEdgeCS() + m_bottomPlateInfo.BottomFlangePlateThickness / 2.0));
            m_dxf.Translate(m_bottomPlateInfo.BottomFlangePlateLength / 2.0, 0);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_bottomPlateInfo.BottomFlangePlateLength, m_bottomPlateInfo.BottomFlangePlateThickness);
            m_dxf.PopMatrix();
        }
        
        private void DrawLateralFillPlate(ConnectionTypes connectionType, double memberDepth, double memberCosSlope, double userPlatesSeparation, double fillerThickness, double plateLength, bool developedFillers, bool topColumnMember)
        {
            m_dxf.PushMatrix();
            // The sign flips both the edge distance and the half fill thickness.
            m_dxf.Translate(0, (topColumnMember == true ? 1 : -1) * (GetLateralDistanceToBeamEdge(memberDepth, memberCosSlope) + GetUserFillPlateThickness(fillerThickness, userPlatesSeparation, memberDepth) / 2.0));
            // The setback is always the upper member's, for both calls.
            m_dxf.Translate(GetUserFillPlatelength(connectionType, plateLength, developedFillers) / 2.0 + m_topMembersInfo.Setback, 0);
            m_dxf.cdxfGeneralPlate(GetUserFillPlatelength(connectionType, plateLength, developedFillers), GetUserFillPlateThickness(fillerThickness, userPlatesSeparation, memberDepth), 0, false);
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewMemberFillPlate(ConnectionTypes connectionType, double memberDepth, double memberCosSlope, double userPlatesSeparation, double fillerThickness, double plateLength, bool developedFillers, bool topColumnMember)
        {
            // The outer PushAll saves colour and transform, so the rotate and flip stay local to
            // the fill and both mirrored copies come out in the stiffener colour.
            if (ExistsFillPlate(userPlatesSeparation, memberDepth, fillerThickness))
            {
                m_dxf.PushAll();
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                m_dxf.Rotate(90);

                DrawLateralFillPlate(connectionType, memberDepth, memberCosSlope, userPlatesSeparation, fillerThickness, plateLength, developedFillers, topColumnMember);
                m_dxf.FlipVertical();
                DrawLateralFillPlate(connectionType, memberDepth, memberCosSlope, userPlatesSeparation, fillerThickness, plateLength, developedFillers, topColumnMember);

                m_dxf.PopAll();
            }
        }

        private void DrawLateralViewFillPlates()
        {
            DrawLateralViewMemberFillPlate(m_topMembersInfo.BeamConnectorType, m_topMembersInfo.BeamSection.d, m_topMembersInfo.CosSlope, m_topMembersInfo.UserPlatesSeparation, m_topPlateInfo.FillerThickness, m_topPlateInfo.TopFlangePlateLength, m_topMembersInfo.DevelopedFillers, true);
            // The lower member's fill length comes from its TopFlangePlateLength, and the false
            // flag puts it on the negative side.
            DrawLateralViewMemberFillPlate(m_bottomMembersInfo.BeamConnectorType, m_bottomMembersInfo.BeamSection.d, m_bottomMembersInfo.CosSlope, m_bottomMembersInfo.UserPlatesSeparation, m_bottomPlateInfo.FillerThickness, m_bottomPlateInfo.TopFlangePlateLength, m_bottomMembersInfo.DevelopedFillers, false);
        }

        /// <summary>
        /// The bolt centre sits half the bolt length in from the outer face. For an upper member,
        /// the group starts at length minus (pitch span + LeV): length 12, 3 rows at 3 and LeV 1.5
        /// give 4.5. For a lower member it starts at -length + LeV, here -10.5.
        /// </summary>
        private void DrawLateralViewBolts(ConnectionTypes connectionType, double sectionDepth, double plateThickness, double plateLength, double plateLeV, double plateSpaV, int plateNcol, int plateNrow, double boltLength, double diameter, bool topFlangePlate, bool topMember)
        {
            if (connectionType == ConnectionTypes.Bolted)
	        {
                m_dxf.PushMatrix();
                m_dxf.Translate((topFlangePlate == true ? -1.0 : 1.0) * (sectionDepth / 2.0 + plateThickness - boltLength / 2.0), 0);
                if (topMember == true)
                {
                    m_dxf.Translate(0, plateLength - (GetSPitchSpaV(plateNrow, plateSpaV) + plateLeV));
                }
                else
                {
                    m_dxf.Translate(0, -plateLength + plateLeV);
                }
                // Top flange plates lie on the negative side, so they are mirrored to face the
                // same way as the bottom flange plates.
                if (topFlangePlate == true)
                {
                    m_dxf.FlipHorizontal();
                }
                m_dxfBolted.dxfRectangularBolts(plateNrow, plateSpaV, diameter, boltLength);
                m_dxf.PopMatrix();
	        }
        }

        /// <summary>
        /// Draws four groups: top and bottom flange plates for each member. All use the deeper
        /// member's Depth so the bolts line up with the outer plates drawn at the larger section.
        /// </summary>
        private void DrawLateralViewMembersBolts()
        {
            m_dxf.PushMatrix();
            DrawLateralViewBolts(m_topMembersInfo.BeamConnectorType, MathEx.Max(m_topMembersInfo.BeamSection.Depth, m_bottomMembersInfo.BeamSection.Depth), m_topPlateInfo.TopFlangePlateThickness, m_topPlateInfo.TopFlangePlateLength, m_topBoltInfo.TopFlangePlateBeamLeV, m_topBoltInfo.FlangePlateBeamSpaV, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamNrow, m_topBoltInfo.TopFlangePlateBoltLength, m_topBoltInfo.Diameter, true, true);
            DrawLateralViewBolts(m_topMembersInfo.BeamConnectorType, MathEx.Max(m_topMembersInfo.BeamSection.Depth, m_bottomMembersInfo.BeamSection.Depth), m_topPlateInfo.BottomFlangePlateThickness, m_topPlateInfo.BottomFlangePlateLength, m_topBoltInfo.BottomFlangePlateBeamLeV, m_topBoltInfo.FlangePlateBeamSpaV, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamNrow, m_topBoltInfo.BottomFlangePlateBoltLength, m_topBoltInfo.Diameter, false, true);
            DrawLateralViewBolts(m_bottomMembersInfo.BeamConnectorType, MathEx.Max(m_topMembersInfo.BeamSection.Depth, m_bottomMembersInfo.BeamSection.Depth), m_bottomPlateInfo.TopFlangePlateThickness, m_bottomPlateInfo.TopFlangePlateLength, m_bottomBoltInfo.TopFlangePlateBeamLeV, m_bottomBoltInfo.FlangePlateBeamSpaV, m_bottomBoltInfo.FlangePlateBeamNcol, m_bottomBoltInfo.FlangePlateBeamNrow, m_bottomBoltInfo.TopFlangePlateBoltLength, m_bottomBoltInfo.Diameter, true, false);
            DrawLateralViewBolts(m_bottomMembersInfo.BeamConnectorType, MathEx.Max(m_topMembersInfo.BeamSection.Depth, m_bottomMembersInfo.BeamSection.Depth), m_bottomPlateInfo.BottomFlangePlateThickness, m_bottomPlateInfo.BottomFlangePlateLength, m_bottomBoltInfo.BottomFlangePlateBeamLeV, m_bottomBoltInfo.FlangePlateBeamSpaV, m_bottomBoltInfo.FlangePlateBeamNcol, m_bottomBoltInfo.FlangePlateBeamNrow, m_bottomBoltInfo.BottomFlangePlateBoltLength, m_bottomBoltInfo.Diameter, false, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Rotating by +90 turns the plate routine toward the upper member; the bottom connector
        /// uses -90 to point the other way.
        /// </summary>
        private void DrawLateralViewTopColumnConnector()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            DrawLateralPlateTopPlate();
            m_dxf.FlipVertical();
            DrawLateralPlateTopPlate();
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewBottomColumnConnector()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            DrawLateralPlateBottomPlate();
            m_dxf.FlipVertical();
            DrawLateralPlateBottomPlate();
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewTopColumnInternalPlates()
        {
             m_dxf.PushMatrix();
             m_dxf.Rotate(90);
             // Inner plates are drawn only for double-plate joints; otherwise the method pushes
             // and pops the rotation without drawing.
             if (m_topPlateInfo.HasDoublePlate)
             {
                //Bottom
                m_dxf.PushMatrix();
                m_dxf.Translate(m_bottomPlateInfo.BottomFlangePlateLength / 2.0, 0);
                // The bottom inner plate is placed at +offset and the top inner plate at -offset,
                // with lengths and thicknesses from the respective plate infos.
                m_dxf.Translate(0, GetTopColumnBottomInnerPlateOffsetY());
                m_dxf.cdxfGeneralPlateWithoutLeftSide(m_bottomPlateInfo.BottomFlangePlateLength, m_bottomPlateInfo.BottomFlangePlateThickness);
                m_dxf.PopMatrix();

                //Top
                m_dxf.PushMatrix();
                m_dxf.Translate(m_topPlateInfo.TopFlangePlateLength / 2.0, 0);
                m_dxf.Translate(0, -GetTopColumnTopInnerPlateOffsetY());
                m_dxf.cdxfGeneralPlateWithoutLeftSide(m_topPlateInfo.TopFlangePlateLength, m_topPlateInfo.TopFlangePlateThickness);
                m_dxf.PopMatrix();
             }
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewBottomColumnInternalPlates()
        {
             m_dxf.PushMatrix();
             m_dxf.Rotate(-90);
             // Uses the lower member's double-plate flag and its own inner-face offsets, under a
             // -90 rotation so the plates point away from the upper member.
             if (m_bottomPlateInfo.HasDoublePlate)
             {
                 //Column top flange
                m_dxf.PushMatrix();
                m_dxf.Translate(m_bottomPlateInfo.BottomFlangePlateLength / 2.0, 0);
                m_dxf.Translate(0, GetBottomColumnTopInnerPlateOffsetY());
                m_dxf.cdxfGeneralPlateWithoutLeftSide(m_bottomPlateInfo.BottomFlangePlateLength, m_bottomPlateInfo.BottomFlangePlateThickness);
                m_dxf.PopMatrix();

                //Column bottom flange
                m_dxf.PushMatrix();
                 m_dxf.Translate(m_bottomPlateInfo.BottomFlangePlateLength / 2.0, 0);

                 m_dxf.Translate(0, -GetBottomColumnBottomInnerPlateOffsetY());
                m_dxf.cdxfGeneralPlateWithoutLeftSide(m_bottomPlateInfo.BottomFlangePlateLength, m_bottomPlateInfo.BottomFlangePlateThickness);
                m_dxf.PopMatrix();
             }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Measured across the plate end: it starts at minus half the width and the plate length on
        /// the upper side, and is drawn 7 in outside the plate.
        /// </summary>
        private void DrawFrontDimensionWidth(double plateLength, double plateWidth, double flangePlateWidthCS, int varName, int location, bool topColumnMember)
        {
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(82), (topColumnMember == true ? -1 : 1) * plateWidth / 2.0, (topColumnMember == true ? 1 : -1) * plateLength);
            values.DrawInX((topColumnMember == true ? 1 : -1) * GetUserPlateWidth(flangePlateWidthCS), 7.0 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        /// <summary>
        /// Shown only for non-bolted, non-lateral arrangements, and only while the weld fits on the
        /// plate. For example, length 12 and setback 0.5 give 11.5, while a setback longer than the
        /// plate skips it.
        /// </summary>
        private void DrawFrontDimensionWeldLength(ConnectionTypes connectionType, FilletArrangeType arrangeType, double plateLength, double plateWidth, double plateWeldSetback, bool topColumnMember)
        {
            if (connectionType == ConnectionTypes.Bolted)
            {
                return;
            }
            if (arrangeType == FilletArrangeType.Lateral)
            {
                return;
            }
            double length = plateLength - plateWeldSetback;
            if (length < MathEx.ZERO)
            {
                return;
            }
            // The dimension starts at the weld setback, so it covers only the welded portion of
            // the plate.
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(83), (topColumnMember == true ? -1 : 1) * plateWidth / 2.0, (topColumnMember == true ? 1 : -1) * plateWeldSetback);
            values.AssignTextForSectionDimension(GetWeldLengthLabel(), length);
            values.DrawInY((topColumnMember == true ? 1 : -1) * length, 7.0 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontViewMemberDimensions(ConnectionTypes connectionType, FilletArrangeType arrangeType, double plateLength, double plateWidth, double flangePlateWidthCS, double plateWeldSetback, int varName, int location, bool topColumnMember)
        {
            DrawFrontDimensionWidth(plateLength, plateWidth, flangePlateWidthCS, varName, location, topColumnMember);
            DrawFrontDimensionWeldLength(connectionType, arrangeType, plateLength, plateWidth, plateWeldSetback, topColumnMember);
        }

        private void DrawFrontViewBolts(ConnectionTypes connectionType, double plateLength, double plateLeV, double plateSpaV, double plateSpaH, int plateNcol, int plateNrow, double diameter, bool topColumn)
        {
	        // Draws nothing for welded connections.
	        if(connectionType == ConnectionTypes.Bolted)
	        {
                m_dxf.PushMatrix();
                m_dxf.PushAttrib();
                // Lines are disabled inside the pushed attributes, so only the bolt heads are
                // drawn in this view.
                m_dxf.Disable(Element.Lines);
                m_dxf.Rotate((topColumn == true ? 1 : -1) * 90);
                // Puts the first row at length - (LeV + pitch span) and centres the columns of
                // bolts. For example, 3 columns at 3 shift by -3.
                m_dxf.Translate(plateLength - (plateLeV + GetSPitchSpaV(plateNrow, plateSpaV)), -GetGageSpaH(plateNcol, plateSpaH) / 2.0);
                m_dxfBolted.dxfCircularBolts(plateNcol, plateNrow, plateSpaH, plateSpaV, diameter);
                m_dxf.PopAttrib();
                m_dxf.PopMatrix();
	        }
        }

        /// <summary>
        /// The -90 rotation points the lower member's plate away from the upper one, which
        /// DrawFrontViewTopColumnConnector draws at +90.
        /// </summary>
        private void DrawFrontViewBottomColumnConnector()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            DrawDxfFrontPlate(m_bottomMembersInfo.BeamConnectorType, m_bottomPlateInfo.UserPlatesSeparation, m_bottomMembersInfo.BeamSection.d, m_bottomPlateInfo.BottomFlangePlateLength, m_bottomMembersInfo.BeamSection.bfTop, m_bottomPlateInfo.FlangePlateWidthCS, m_bottomPlateInfo.FillerThickness, m_bottomMembersInfo.DevelopedFillers);
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewTopColumnConnector()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);
            DrawDxfFrontPlate(m_topMembersInfo.BeamConnectorType, m_topMembersInfo.UserPlatesSeparation, m_topMembersInfo.BeamSection.d, m_topPlateInfo.TopFlangePlateLength, m_topMembersInfo.BeamSection.bfTop, m_topPlateInfo.FlangePlateWidthCS, m_topPlateInfo.FillerThickness, m_topMembersInfo.DevelopedFillers);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws only the part of the fill beyond the plate end. For example, a fill of 15.6 and a
        /// plate of 12 give a 3.6 strip centred at 13.8; a fill shorter than the plate draws
        /// nothing.
        /// </summary>
        private void DrawFrontPlateFillPlateRight(ConnectionTypes connectionType, double plateLength, double flangeWidth, double flangePlateWidthCS, bool developedFillers)
        {
            double filletLength = GetUserFillPlatelength(connectionType, plateLength, developedFillers) - plateLength;
            if (filletLength < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushMatrix();
            m_dxf.Translate(plateLength + filletLength / 2.0, 0);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(filletLength, GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers));
            m_dxf.PopMatrix();
        }

        private void DrawFrontPlateFillPlateLeft(ConnectionTypes connectionType, double plateLength, double flangeWidth, double flangePlateWidthCS, bool developedFillers)
        {
            // PushAll restores the dash style afterwards; the 180° turn about the plate centre
            // flips the open side so the hidden outline mirrors the visible plate.
            m_dxf.PushAll();
            m_dxf.LineStyle(LineStyles.Dash);
            m_dxf.Translate(plateLength / 2.0, 0);
            m_dxf.Rotate(180);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(plateLength, GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers));
            m_dxf.PopAll();
        }

        private void DrawFrontPlate(double plateLength, double flangePlateWidthCS)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(plateLength / 2.0, 0);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(plateLength, GetUserPlateWidth(flangePlateWidthCS));
            m_dxf.PopMatrix();
        }

        private void DrawFrontPlateFillPlate(ConnectionTypes connectionType, double plateLength, double flangeWidth, double flangePlateWidthCS, bool developedFillers, LineStyles LineStyle)
        {
            m_dxf.PushAll();
            // Centres the fill at half its length past the upper member's setback, so it starts at
            // the setback rather than at the origin.
            m_dxf.Translate(GetUserFillPlatelength(connectionType, plateLength, developedFillers) / 2.0 + m_topMembersInfo.Setback, 0);
            m_dxf.LineStyle(LineStyle);
            m_dxf.cdxfGeneralPlate(GetUserFillPlatelength(connectionType, plateLength, developedFillers), GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers), 0, false);
            m_dxf.PopAll();
        }
        
        /// <summary>
        /// Chooses how the fill is shown. A fill wider than the plate is drawn solid. If not wider
        /// and the upper member is bolted, it is dashed as hidden. Otherwise, only the protruding
        /// end is solid and the covered part is dashed.
        /// </summary>
        private void DrawFrontViewMemberFillPlates(ConnectionTypes connectionType, double userPlatesSeparation, double memberDepth, double plateLength, double flangeWidth, double flangePlateWidthCS, double fillerThickness, bool developedFillers)
        {
            if (ExistsFillPlate(userPlatesSeparation, memberDepth, fillerThickness))
            {
                m_dxf.PushAttrib();
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

                // For example, plate 8 and flange 10 give a welded fill width of 10, which is
                // greater than 8, so the solid branch is taken.
                if (GetUserPlateWidth(flangePlateWidthCS) < GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers))
                {
                    DrawFrontPlateFillPlate(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers, LineStyles.Solid);
                }
                else if (m_topMembersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    DrawFrontPlateFillPlate(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers, LineStyles.Dash);
                }
                else
                {
                    DrawFrontPlateFillPlateRight(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers);
                    DrawFrontPlateFillPlateLeft(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers);
                }
                m_dxf.PopAttrib();
            }
        }

        private void DrawDxfFrontPlate(ConnectionTypes connectionType, double userPlatesSeparation, double memberDepth, double plateLength, double flangeWidth, double flangePlateWidthCS, double fillerThickness, bool developedFillers)
        {
            // The plate is drawn before its fill, so the fill outlines are drawn over the plate.
            DrawFrontPlate(plateLength, flangePlateWidthCS);
            DrawFrontViewMemberFillPlates(connectionType, userPlatesSeparation, memberDepth, plateLength, flangeWidth, flangePlateWidthCS, fillerThickness, developedFillers);
        }

        private double GetDetailingTitleTopViewTitleSeparateY()
        {
            // Moves the title past the plate: length 12 puts it at 14 in, or at 22 in when bolted,
            // to clear the bolt info text.
            double separateY = m_topPlateInfo.TopFlangePlateLength + 2.0 * GlobalUnitSystem.Length.In;
            if (m_topMembersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                separateY = m_topPlateInfo.TopFlangePlateLength + 10.0 * GlobalUnitSystem.Length.In;
            }
            return separateY;
        }

        private string GetTopBottomDetailingTitlePlateBeamDescription(double topMemberPlateLength, double bottomMemmberPlateLength, double plateWidth, double plateThickness)
        {
            // The description covers the full splice, so both members' lengths are added: 12 + 12
            // gives a 24-long plate.
            double plateLength = topMemberPlateLength + bottomMemmberPlateLength;
            return PlateTools.BuildPlateDescription(plateLength, plateWidth, plateThickness);
        }

        private void DrawTopBottomDetailingTitle(xyz position, string title, string description)
        {
            m_dxf.PushAll();
            // Begin and End must pair; the title and description lines, then the vertex, form one
            // text object anchored at the given position.
            m_dxf.Begin(Element.Text); // The next objects are text.
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            m_dxf.TextDirection(StackedTextDirection.DOWN);
            m_dxf.Text(title);
            m_dxf.Text(description);
            // Reported between the text lines and the vertex, with no effect when no handler is
            // attached.
            OnDxfVariable?.Invoke(m_topColumnLocation, 54, String.Empty, String.Empty);
            m_dxf.Vertex(position.x, position.y);
            m_dxf.End();
            m_dxf.PopAll();
        }

        private void DrawDxfDetailingTitleFrontViewTitle()
        {
            m_dxf.PushAttrib();
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Center);
            m_dxf.TextDirection(StackedTextDirection.DOWN);
            // Uses the upper plate's width and thickness with the top-flange lengths of both
            // members.
            DrawTopBottomDetailingTitle(new xyz(0, GetDetailingTitleTopViewTitleSeparateY()), LanguageDXF.FrontViewTitle, GetTopBottomDetailingTitlePlateBeamDescription(m_topPlateInfo.TopFlangePlateLength, m_bottomPlateInfo.TopFlangePlateLength, m_topPlateInfo.TopFlangePlateWidth, m_topPlateInfo.TopFlangePlateThickness));
            m_dxf.PopAttrib();
        }

        private void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            // A new helper per call lets each fillet use its own symbol instead of the value fixed
            // in m_dxfWelded.
            TDxfWelded dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
            dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        /// <summary>
        /// Changes the layer and colour without saving them; callers wrap the call in
        /// PushAttrib/PopAttrib.
        /// </summary>
        private void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        private void DrawDimLeV(double plateWidth, int plateNcol, double plateSpaH, double plateLeV, int varName, int location)
        {
            // An edge distance below MathEx.ZERO in magnitude is not dimensioned.
            if (Math.Abs(plateLeV) < MathEx.ZERO)
            {
                return;
            }

            // Starts at the edge of the bolt columns. For example, width 10 and gauge span 6 give
            // 2, and the dimension runs LeV back toward the plate end.
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(41), 0, (plateWidth - GetGageSpaH(plateNcol, plateSpaH)) / 2.0);
            values.DrawInX(-plateLeV, -6.0 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        private void DrawDimSpaV(double plateWidth, int plateNcol, double plateSpaH, double plateLeV, double plateSpaV, int plateNrow, int varName, int location)
        {
            // A single row has no spacing, so the dimension is skipped.
            if (plateNrow < 2)
            {
                return;
            }

            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(42), -(plateLeV + GetSPitchSpaV(plateNrow, plateSpaV)), (plateWidth - GetGageSpaH(plateNcol, plateSpaH)) / 2.0);
            // Labels the pitch as a count of spaces and a total, for example 2 spaces totalling 6
            // for 3 rows at 3.
            values.AssignTextForSectionDimension(plateNrow - 1, GetSPitchSpaV(plateNrow, plateSpaV));
            values.DrawInX(GetSPitchSpaV(plateNrow, plateSpaV), 4.0 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        private void DrawDimLeH(double plateLeH, int varName, int location)
        {
            if (Math.Abs(plateLeH) < MathEx.ZERO)
            {
                return;
            }

            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(43), 0, plateLeH);
            values.DrawInY(-plateLeH, 6.0 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        private void DrawDimSpaH(double plateLeH, double plateSpaH, int plateNcol, int varName, int location)
        {
            // A single column has no gauge spacing, so nothing is drawn.
            if (plateNcol < 2)
            {
                return;
            }

            // Starts at minus the gauge span and uses the inside style, so the text for narrow
            // spans stays between the extension lines.
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(44), 0, -GetGageSpaH(plateNcol, plateSpaH));
            values.AssignTextForSectionDimension(plateNcol - 1, GetGageSpaH(plateNcol, plateSpaH));
            values.Style = DimStyles.InSide;
            values.DrawInY(GetGageSpaH(plateNcol, plateSpaH), -3.0 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        private void DrawDxfDetailingTopBottomMemberDimensions(ConnectionTypes connectionType, double plateLength, double plateWidth, double plateLeV, double plateLeH, double plateSpaV, double plateSpaH, int plateNcol, int plateNrow, int varNameLeH, int varNameLeV, int varNameSpaH, int varNameSpaV, int location)
        {
            // Only bolted members get LeV, pitch, LeH and gauge dimensions.
            if (connectionType != ConnectionTypes.Bolted)
            {
                return;
            }
            m_dxf.PushMatrix();
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxf.Rotate(90);
            // The rotation and translate move the origin to the plate end at the first column of
            // bolts; each dimension helper measures from there.
            m_dxf.Translate(plateLength, GetGageSpaH(plateNcol, plateSpaH) / 2.0);

            DrawDimLeV(plateWidth, plateNcol, plateSpaH, plateLeV, varNameLeV, location);
            DrawDimSpaV(plateWidth, plateNcol, plateSpaH, plateLeV, plateSpaV, plateNrow, varNameSpaV, location);

            DrawDimLeH(plateLeH, varNameLeH, location);
            DrawDimSpaH(plateLeH, plateSpaH, plateNcol, varNameSpaH, location);

            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        private void DrawDxfDetailingTopBottomMemberWeldDimensions(ConnectionTypes connectionType, FilletArrangeType arrangeType, double plateLength, double plateWidth, double plateWeldSetback, int varName, int location)
        {
            // Runs only for Welded, while the front-view weld length runs for anything not bolted.
            if (connectionType != ConnectionTypes.Welded)
            {
                return;
            }
            m_dxf.PushAttrib();
            SetWeldedProperties();
            // With a full arrangement, two leaders go from the weld start on each side to a common
            // point. For example, width 8, length 12 and setback 0.5 give (-4,-0.5) to (-8.2,-12)
            // to (-4,-14), which is where the fillet symbol leader also ends.
            if (arrangeType == FilletArrangeType.Full)
            {
                m_dxf.cdxfLeader(new xyz[] { new xyz(-plateWidth / 2.0, -plateWeldSetback), new xyz(-plateWidth - 0.2 * GlobalUnitSystem.Length.In, -plateLength), new xyz(-plateWidth / 2.0, -plateLength - 2.0 * GlobalUnitSystem.Length.In) });
                m_dxf.cdxfLeader(new xyz[] { new xyz(plateWidth / 2.0, -plateWeldSetback), new xyz(plateWidth + 0.2 * GlobalUnitSystem.Length.In, -plateLength), new xyz(-plateWidth / 2.0, -plateLength - 2.0 * GlobalUnitSystem.Length.In) });
            }
            DrawDxfWeldFilletBasic(new xyz[] { new xyz(0, -plateLength), new xyz(-plateWidth / 2.0, -plateLength - 2.0 * GlobalUnitSystem.Length.In) }, location, varName, 2);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Anchors the info leader at half the gauge span and the last row. For example, length 12
        /// and LeV 1.5 give +10.5 for the upper member and -10.5 for the lower one.
        /// </summary>
        private xyz GetBoltedBeamInfoStartP(double plateLength, double plateLeV, int plateNcol, double topPlateSpaH, double bottomPlateSpaH, bool isTopMemberPlate)
        {
            if (isTopMemberPlate)
            {
                return new xyz(GetGageSpaH(plateNcol, topPlateSpaH) / 2.0, plateLength - plateLeV, 0);
            }
            return new xyz(GetGageSpaH(plateNcol, bottomPlateSpaH) / 2.0, -plateLength + plateLeV, 0);
        }

        private void DrawDxfDetailingBoltInfoTopBottomMember(ConnectionTypes connectionType, double plateLength, double plateLeV, double topPlateSpaH, double bottomPlateSpaH, int plateNcol, int plateNrow, bool isTopMemberPlate)
        {
            if (connectionType != ConnectionTypes.Bolted)
            {
                return;
            }
            m_dxf.PushMatrix();
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            // The shared bolt-info helper keeps only the last handler assigned, so the handler
            // must be set before each Draw to report under the right column location.
            if (isTopMemberPlate)
            {
                m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltColumnTop;
            }
            else
            {
                m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltColumnBottom;
            }
            // The bolt count passed is rows times columns, for example 2 × 3 = 6; the vertical
            // offset is +2 in for the upper member and -2 in for the lower one.
            m_dxfBoltedInfo.Draw(24, GetBoltedBeamInfoStartP(plateLength, plateLeV, plateNcol, topPlateSpaH, bottomPlateSpaH, isTopMemberPlate), 5.0 * GlobalUnitSystem.Length.In, (isTopMemberPlate == true ? 1 : -1) * 2.0 * GlobalUnitSystem.Length.In, plateNrow * plateNcol);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        private void DrawDetailingViewMemberPlate(double plateLength, double flangePlateWidthCS, bool topColumnPlate)
        {
            m_dxf.PushMatrix();
            // The sign of the rotation sends the upper plate up and the lower plate down, each
            // starting at the splice line.
            m_dxf.Rotate((topColumnPlate == true ? 1 : -1) * 90);
            m_dxf.Translate(plateLength / 2.0, 0);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(plateLength, GetUserPlateWidth(flangePlateWidthCS));
            m_dxf.PopMatrix();
        }
        
        private void DrawDetailingViewFlangePlate()
        {
            DrawDetailingViewMemberPlate(m_topPlateInfo.TopFlangePlateLength, m_topPlateInfo.FlangePlateWidthCS, true);
            DrawDetailingViewMemberPlate(m_bottomPlateInfo.BottomFlangePlateLength, m_bottomPlateInfo.FlangePlateWidthCS, false);
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Bottom and detailing views both take the front X and top Y.
        /// </summary>
        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Draws plates first, then bolts and fills; bolt placement uses the deeper section so the
        /// bolts reach the outer plates.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            DrawTopViewFlangePlates();
            DrawTopViewBolts(m_topMembersInfo.BeamConnectorType, MathEx.Max(m_topMembersInfo.BeamSection.d, m_bottomMembersInfo.BeamSection.d));
            DrawFillPlates();
        }

        /// <summary>
        /// Adds nothing beyond the connector view; the other custom views and empty titles follow
        /// the same pattern.
        /// </summary>
        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
            // Dimensions the top plate thickness at the deeper section's face. For example, d
            // values 12 and 14 with t 0.5 start at x = -7.5, and the value is reported as variable
            // 517.
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(80), -(MathEx.Max(m_topMembersInfo.BeamSection.d, m_bottomMembersInfo.BeamSection.d) / 2.0 + m_topPlateInfo.TopFlangePlateThickness), m_topPlateInfo.TopFlangePlateWidth / 2.0);
            values.DrawInX(m_topPlateInfo.TopFlangePlateThickness, 3.0 * GlobalUnitSystem.Length.In, OnDxfVariable, m_topColumnLocation, 517);
        }

        protected override string GetTopConnectorTitle()
        {
            return String.Empty;
        }

        protected override void DrawBottomConnectorView()
        {
            // The Push/Pop pair leaves the transform unchanged and draws nothing.
            m_dxf.PushMatrix();
            m_dxf.PopMatrix();
        }

        protected override string GetBottomConnectorTitle()
        {
            return String.Empty;
        }

        protected override void DrawLateralConnectorView()
        {
            // Outer plates come first, then bolts, fills and inner plates, each helper restoring
            // the transform it changed.
            DrawLateralViewTopColumnConnector();
            DrawLateralViewBottomColumnConnector();
            DrawLateralViewMembersBolts();
            DrawLateralViewFillPlates();
            DrawLateralViewTopColumnInternalPlates();
            DrawLateralViewBottomColumnInternalPlates();
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
            // Each member reports its own variable id under its own location: 515 for the upper
            // member and 544 for the lower one.
            DrawLateralViewMemberDimensions(m_topMembersInfo.BeamConnectorType, m_topMembersInfo.Setback, m_topBoltInfo.TopFlangePlateDistToBeamEdge, m_topPlateInfo.TopFlangePlateLength, m_topPlateInfo.TopFlangePlateThickness, 515, m_topColumnLocation, true);
            DrawLateralViewMemberDimensions(m_bottomMembersInfo.BeamConnectorType, m_bottomMembersInfo.Setback, m_bottomBoltInfo.TopFlangePlateDistToBeamEdge, m_bottomPlateInfo.TopFlangePlateLength, m_bottomPlateInfo.TopFlangePlateThickness, 544, m_bottomColumnLocation, false);
        }

        protected override string GetLateralConnectorTitle()
        {
            return String.Empty;
        }

        protected override void DrawFrontConnectorView()
        {
            DrawFrontViewTopColumnConnector();
            DrawFrontViewBottomColumnConnector();
            DrawFrontViewBolts(m_topMembersInfo.BeamConnectorType, m_topPlateInfo.TopFlangePlateLength, m_topBoltInfo.TopFlangePlateBeamLeV, m_topBoltInfo.FlangePlateBeamSpaV, m_topBoltInfo.FlangePlateBeamSpaH, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamNrow, m_topBoltInfo.Diameter, true);
            DrawFrontViewBolts(m_bottomMembersInfo.BeamConnectorType, m_bottomPlateInfo.TopFlangePlateLength, m_bottomBoltInfo.TopFlangePlateBeamLeV, m_bottomBoltInfo.FlangePlateBeamSpaV, m_bottomBoltInfo.FlangePlateBeamSpaH, m_bottomBoltInfo.FlangePlateBeamNcol, m_bottomBoltInfo.FlangePlateBeamNrow, m_bottomBoltInfo.Diameter, false);
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
            // Width and weld dimensions use each member's bottom flange plate length, width and
            // setback; both members report under variable 516.
            DrawFrontViewMemberDimensions(m_topMembersInfo.BeamConnectorType, m_topWeldInfo.WeldsBeamArrangeF, m_topPlateInfo.BottomFlangePlateLength, m_topPlateInfo.BottomFlangePlateWidth, m_topPlateInfo.FlangePlateWidthCS, m_topWeldInfo.BottomFlangePlateBeamWeldSetback, 516, m_topColumnLocation, true);
            DrawFrontViewMemberDimensions(m_bottomMembersInfo.BeamConnectorType, m_bottomWeldInfo.WeldsBeamArrangeF, m_bottomPlateInfo.BottomFlangePlateLength, m_bottomPlateInfo.BottomFlangePlateWidth, m_bottomPlateInfo.FlangePlateWidthCS, m_bottomWeldInfo.BottomFlangePlateBeamWeldSetback, 516, m_bottomColumnLocation, false);
        }

        protected override string GetFrontConnectorTitle()
        {
            return String.Empty;
        }

        protected override void DrawDetailingConnectorView()
        {
            // Draws the title, the plates and then the bolts, reusing the front-view bolt routine
            // so the detailing view matches the front layout.
            DrawDxfDetailingTitleFrontViewTitle();
            DrawDetailingViewFlangePlate();
            DrawFrontViewBolts(m_topMembersInfo.BeamConnectorType, m_topPlateInfo.TopFlangePlateLength, m_topBoltInfo.TopFlangePlateBeamLeV, m_topBoltInfo.FlangePlateBeamSpaV, m_topBoltInfo.FlangePlateBeamSpaH, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamNrow, m_topBoltInfo.Diameter, true);
            DrawFrontViewBolts(m_bottomMembersInfo.BeamConnectorType, m_bottomPlateInfo.TopFlangePlateLength, m_bottomBoltInfo.TopFlangePlateBeamLeV, m_bottomBoltInfo.FlangePlateBeamSpaV, m_bottomBoltInfo.FlangePlateBeamSpaH, m_bottomBoltInfo.FlangePlateBeamNcol, m_bottomBoltInfo.FlangePlateBeamNrow, m_bottomBoltInfo.Diameter, false);
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
            // The same SpaH is passed for both the top and bottom spacing arguments, so the start
            // point uses that member's own gauge either way.
            DrawDxfDetailingBoltInfoTopBottomMember(m_topMembersInfo.BeamConnectorType, m_topPlateInfo.TopFlangePlateLength, m_topBoltInfo.TopFlangePlateBeamLeV, m_topBoltInfo.FlangePlateBeamSpaH, m_topBoltInfo.FlangePlateBeamSpaH, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamNrow, true);
            DrawDxfDetailingBoltInfoTopBottomMember(m_bottomMembersInfo.BeamConnectorType, m_bottomPlateInfo.TopFlangePlateLength, m_bottomBoltInfo.TopFlangePlateBeamLeV, m_bottomBoltInfo.FlangePlateBeamSpaH, m_bottomBoltInfo.FlangePlateBeamSpaH, m_bottomBoltInfo.FlangePlateBeamNcol, m_bottomBoltInfo.FlangePlateBeamNrow, false);

            DrawDxfDetailingTopBottomMemberDimensions(m_topMembersInfo.BeamConnectorType, m_topPlateInfo.TopFlangePlateLength, m_topPlateInfo.TopFlangePlateWidth, m_topBoltInfo.TopFlangePlateBeamLeV, m_topBoltInfo.TopFlangePlateBeamLeH, m_topBoltInfo.FlangePlateBeamSpaV, m_topBoltInfo.FlangePlateBeamSpaH, m_topBoltInfo.FlangePlateBeamNcol, m_topBoltInfo.FlangePlateBeamNrow, 507, 506, 503, 502, m_topColumnLocation);
            // Mirrors the transform so the lower member's bolt dimensions, built with the same
            // positive offsets, are drawn on the opposite side.
            m_dxf.FlipVertical();
            DrawDxfDetailingTopBottomMemberDimensions(m_bottomMembersInfo.BeamConnectorType, m_bottomPlateInfo.TopFlangePlateLength, m_bottomPlateInfo.TopFlangePlateWidth, m_bottomBoltInfo.TopFlangePlateBeamLeV, m_bottomBoltInfo.TopFlangePlateBeamLeH, m_bottomBoltInfo.FlangePlateBeamSpaV, m_bottomBoltInfo.FlangePlateBeamSpaH, m_bottomBoltInfo.FlangePlateBeamNcol, m_bottomBoltInfo.FlangePlateBeamNrow, 536, 535, 532, 531, m_bottomColumnLocation);

            DrawDxfDetailingTopBottomMemberWeldDimensions(m_topMembersInfo.BeamConnectorType, m_topWeldInfo.WeldsBeamArrangeF, m_topPlateInfo.TopFlangePlateLength, m_topPlateInfo.TopFlangePlateWidth, m_topWeldInfo.TopFlangePlateBeamWeldSetback, 514, m_topColumnLocation);
            // A second mirror reverses the first one before the lower member's weld dimensions are
            // drawn.
            m_dxf.FlipVertical();
            DrawDxfDetailingTopBottomMemberWeldDimensions(m_bottomMembersInfo.BeamConnectorType, m_bottomWeldInfo.WeldsBeamArrangeF, m_bottomPlateInfo.TopFlangePlateLength, m_bottomPlateInfo.TopFlangePlateWidth, m_bottomWeldInfo.TopFlangePlateBeamWeldSetback, 543, m_bottomColumnLocation);
        }
    }
}
