/*
 * Draws the DXF top, lateral and front views of a column splice joined by one or two plates, with
 * optional fillers, bolt patterns and fillet welds for the bottom and the top column. The base
 * template calls the overridden Draw*ConnectorView and Draw*Dimension methods. Each of these fans
 * out to private helpers that read sizes from the members, plate, bolt and weld info objects and
 * emit geometry through the shared IDxf. Each helper that translates, rotates or flips does so
 * between PushMatrix and PopMatrix, so no transform carries from one helper into the next. The
 * connector type of each column decides whether that side gets bolt patterns and bolt dimensions
 * or weld symbols. Dimension command IDs are offset by the bottom or top column location, and
 * values are reported through OnDxfVariable under that same location.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.WeldedPlate;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// All fields are readonly and assigned once in the constructor. The only thing changed later
    /// is the OnDxfVariablesInfo callback on the two bolt-info helpers, which is set just before
    /// each one draws.
    /// </summary>
    internal class SinglePlateColumnSpliceConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Drawing target, also handed to the base class and to the bolt, bolt-info and weld
        /// helpers. Matrix and attribute pushes made here therefore also apply to what those
        /// helpers draw.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// Source of the X/Y placement returned by the three GetDxfEccentricity overrides.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Column sections, the connector type of each column, setback, and the beam and
        /// connected-member thicknesses used for offsets.
        /// </summary>
        private readonly SinglePlateSpliceMembersDrawingInfo m_membersInfo;
        /// <summary>
        /// Plate geometry: width, top and bottom lengths, thickness, edge distances, filler
        /// thickness and the DoublePlate, HasTopFiller, HasBottomFiller and Symmetrical flags.
        /// </summary>
        private readonly SinglePlateColumnSpliceDrawingInfo m_singlePlateCSInfo;
        /// <summary>
        /// Bolt grid for each column: rows, columns, transverse and longitudinal spacing, and bolt
        /// diameter.
        /// </summary>
        private readonly SinglePlateColumnSpliceBoltDrawingInfo m_boltInfoCS;
        /// <summary>
        /// Weld setback and fillet arrangement for each column, read only on the welded side of the
        /// lateral view.
        /// </summary>
        private readonly SinglePlateColumnSpliceWeldDrawingInfo m_weldInfoCS;
        /// <summary>
        /// Added to base command IDs and passed as the location argument to OnDxfVariable, keeping
        /// bottom-column and top-column entries apart.
        /// </summary>
        private readonly int m_bottomColumnLocation;
        private readonly int m_topColumnLocation;
        /// <summary>
        /// Shared bolt drawer used for the rectangular patterns in the top and front views and the
        /// circular patterns in the lateral view.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        /// <summary>
        /// One bolt-info callout helper per column, each built with its own column location.
        /// </summary>
        private readonly TDxfBoltedInfo m_dxfBoltedBottomInfo;
        private readonly TDxfBoltedInfo m_dxfBoltedTopInfo;
        private readonly TDxfWelded m_dxfWelded;

        #region Column

        /// <summary>
        /// Plates are offset sideways by this value so they clear the thicker of the two webs. For
        /// example, webs of 0.44 and 0.55 give 0.55.
        /// </summary>
        private double GetBiggerColumnWebThickness()
        {
            return MathEx.Max(m_membersInfo.SectionBottomColumn.tw, m_membersInfo.SectionTopColumn.tw);
        }

        /// <summary>
        /// Adds the bottom column location to a base ID. With a location of 200, base ID 108
        /// becomes 308; the top helper below does the same with the top location.
        /// </summary>
        private int GetBottomColumnCompleteCommandID(int Id)
        {
            return Id + m_bottomColumnLocation;
        }

        private int GetTopColumnCompleteCommandID(int Id)
        {
            return Id + m_topColumnLocation;
        }

        /// <summary>
        /// Assigned to the bottom bolt-info helper just before it draws, and called back with the
        /// bolt count. Slot 6 gets the count joined to LanguageDXF.Bolts, so 6 bolts become "6"
        /// followed by that text. Slots 7/8 and 9/10 pair a hole-type text with the slot-direction
        /// text. Does nothing when no OnDxfVariable listener is attached.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBottomColumn(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null) return;

            OnDxfVariable(m_bottomColumnLocation, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 10, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Same as the bottom version but reports under the top location. The callback receives
        /// only the sender and the count, so the location has to be fixed by which method is
        /// assigned.
        /// </summary>
        private void PonDxfVariablesForInfoBoltTopColumn(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null) return;

            OnDxfVariable(m_topColumnLocation, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_topColumnLocation, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_topColumnLocation, 10, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_topColumnLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_topColumnLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Takes the bottom column depth as the horizontal reference size. It falls back to 10
        /// inches when the depth is below MathEx.ZERO, such as an unset negative value. Callers
        /// divide it to place leaders and plate-length dimensions.
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            var size = m_membersInfo.SectionBottomColumn.d;
            if (size < MathEx.ZERO)
                size = 10 * GlobalUnitSystem.Length.In;

            return size;
        }

        /// <summary>
        /// With a bottom section, returns the largest of depth and both flange widths; for example
        /// d 12, bfTop 8 and bfBot 10 give 12. Callers use a half, a third or a quarter of it as
        /// the offset of a dimension line from the part.
        /// </summary>
        private double GetVerticalSizeForDims()
        {
            if (m_membersInfo.SectionBottomColumn != null)
                return MathEx.Max(m_membersInfo.SectionBottomColumn.d, m_membersInfo.SectionBottomColumn.bfTop, m_membersInfo.SectionBottomColumn.bfBot);

            return GetHorizontalSizeForDims() / 2;
        }

        #endregion

        #region Welded Properties

        /// <summary>
        /// Changes only the current attributes (group layer, weld layer, weld colour). Callers push
        /// attributes first so these settings end at their PopAttrib.
        /// </summary>
        private void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        #endregion

        #region Draw welds

        /// <summary>
        /// Wraps the weld in PushAttrib/PopAttrib so the weld layer and colour do not leak into
        /// later geometry. Only full and partial penetration are handled. Only the partial weld
        /// reports a variable through OnDxfVariable. Any other WeldType draws nothing but still
        /// restores the attributes.
        /// </summary>
        private void DrawDxfButtWeldBasic(xyz StartPoint, bool TopSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            SetWeldedProperties();

            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    m_dxf.dxfWeldFullPenetration(StartPoint, TopSide);
                    break;

                case WeldTypeDraw.PartialPenetration:
                    m_dxf.dxfWeldPartialPenetration(StartPoint, TopSide, Location, VarName, OnDxfVariable);
                    break;
            }

            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Builds a fresh TDxfWelded for each call, passing the requested symbol and the current
        /// OnDxfVariable. It then draws the fillet symbol on a leader through Points and reports
        /// VarName under Location. It does not switch to the weld layer itself.
        /// </summary>
        private void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            var dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);

            dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        #endregion

        #region Top view methods

        /// <summary>
        /// Start of a top-view dimension at the outer face of the plate on the bottom column side:
        /// y = tw/2 + thickness. For example, a 0.5 web and a 0.375 plate give y = 0.625.
        /// </summary>
        private xyz GetTopViewBottomColumnDistWeldedToBoltedStartPositionDimension()
        {
            double PY = 0;
            return new xyz(PY, m_membersInfo.SectionBottomColumn.tw / 2 + m_singlePlateCSInfo.Thickness);
        }

        /// <summary>
        /// X of the last bolt column measured from the far plate edge: -width + LeH + (cols - 1) ×
        /// spacing. For example, width 10, LeH 1.5, 3 columns and spacing 3 give -10 + 1.5 + 6 =
        /// -2.5.
        /// </summary>
        private xyz GetTopViewBottomColumnDistWeldedToBoltedTopViewPositionTwoDimension()
        {
            double PX = -m_singlePlateCSInfo.PlateWidth + m_singlePlateCSInfo.SinglePlateBottomLeH + (m_boltInfoCS.SinglePlateBottomNCols - 1) * m_boltInfoCS.SinglePlateBottomTransverseSpacing;

            return new xyz(PX, 0);
        }

        /// <summary>
        /// Mirror of the bottom-column start point: the same distance from the web, but on the
        /// negative y side, using the top column web.
        /// </summary>
        private xyz GetTopViewTopColumnDistWeldedToBoltedStartPositionDimension()
        {
            double PY = 0;
            return new xyz(PY, -(m_membersInfo.SectionTopColumn.tw / 2 + m_singlePlateCSInfo.Thickness));
        }

        /// <summary>
        /// Mirror of the bottom-column formula with every sign reversed, using the top plate edge
        /// distance and the top bolt column count and spacing.
        /// </summary>
        private xyz GetTopViewTopColumnDistWeldedToBoltedTopViewPositionTwoDimension()
        {
            double PX = m_singlePlateCSInfo.PlateWidth - m_singlePlateCSInfo.SinglePlateTopLeH - (m_boltInfoCS.SinglePlateTopNCols - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing;

            return new xyz(PX, 0);
        }

        /// <summary>
        /// Rotates by -90 first, so the following translate and the bolt pattern are laid out in
        /// the rotated frame. The y shift of -width/2 + LeV places the first bolt at the edge
        /// distance. A single plate is also shifted by half its thickness; a double plate gets no
        /// shift. The column count, longitudinal spacing, diameter and connected-member thickness
        /// are passed to the rectangular bolt drawer.
        /// </summary>
        private void DrawTopViewBottomColumnBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);

            m_dxf.Translate(m_singlePlateCSInfo.DoublePlate ? 0 : m_singlePlateCSInfo.Thickness / 2, -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV);                        m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateBottomNCols, m_boltInfoCS.SinglePlateBottomLongitudinalSpacing, m_boltInfoCS.SinglePlateBottomBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same layout as the bottom-column top-view bolts but with the top edge distance, column
        /// count, spacing and diameter.
        /// </summary>
        private void DrawTopViewTopColumnBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);

            m_dxf.Translate(m_singlePlateCSInfo.DoublePlate ? 0 : m_singlePlateCSInfo.Thickness / 2, -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV);
            m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateTopNCols, m_boltInfoCS.SinglePlateTopLongitudinalSpacing, m_boltInfoCS.SinglePlateTopBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Moves the filler to y = -(max(top web, beam thickness) + filler)/2, flips it, and draws
        /// it as a plate of full plate width by filler thickness. For example, web 0.5, beam 0.4
        /// and filler 0.25 give y = -0.375. The stiffener colour is set inside the matrix push.
        /// </summary>
        private void DrawTopViewTopFiller()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            m_dxf.Translate(0, -(MathEx.Max(m_membersInfo.SectionTopColumn.tw, m_membersInfo.UserBeamThickness) + m_singlePlateCSInfo.FillerThickness) / 2);
            m_dxf.FlipHorizontal();
            m_dxf.cdxfGeneralPlate(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.FillerThickness, 0, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Offset is half of (the larger of bigger web and beam thickness, plus plate thickness).
        /// For example, webs up to 0.5, beam 0.4 and plate 0.375 give y = -0.4375. This puts the
        /// plate beside the thicker member.
        /// </summary>
        private void DrawTopViewTopSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, -(MathEx.Max(GetBiggerColumnWebThickness(), m_membersInfo.UserBeamThickness) + m_singlePlateCSInfo.Thickness) / 2);
            m_dxf.cdxfGeneralPlate(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.Thickness, 0, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// A dimension in Y at the left plate edge (x = -width/2), starting at the plate's outer
        /// face (-tw/2 - t) and spanning the plate thickness. It uses command ID 108 on the top
        /// location, and the value is reported in slot 50 under the top location.
        /// </summary>
        private void DrawTopViewPlateThicknessDimension()
        {
            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(108), -m_singlePlateCSInfo.PlateWidth / 2,
                -m_membersInfo.SectionTopColumn.tw / 2 - m_singlePlateCSInfo.Thickness);
            dim.DrawInY(m_singlePlateCSInfo.Thickness, GetVerticalSizeForDims(), OnDxfVariable, m_topColumnLocation, 50);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Places the callout at the top-column edge-distance position on the plate's outer face,
        /// inside an attribute push that applies the connector dimension attributes. The callback
        /// is bound before Draw so the bolt count and texts go to the top location. The count
        /// passed is rows × columns; for example, 2 × 3 gives 6.
        /// </summary>
        private void DrawTopViewTopColumnBoltInfoDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateTopLeV, -m_membersInfo.SectionTopColumn.tw / 2 - m_singlePlateCSInfo.Thickness);

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();

            m_dxfBoltedTopInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltTopColumn;

            m_dxfBoltedTopInfo.Draw(26, startPos, 3 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In,
                m_boltInfoCS.SinglePlateTopNRows * m_boltInfoCS.SinglePlateTopNCols);

            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The y start depends on which is thicker. Beam 0.5, web 0.3 and plate 0.375 give -(0.375
        /// + 0.1) = -0.475; otherwise it is -(0.375 + tw/2). The dimension runs from x = width/2
        /// leftward by the full width.
        /// </summary>
        private void DrawTopViewTopColumnPlateWidthDimension()
        {
            m_dxf.PushMatrix();

            double p0y;
            if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionTopColumn.tw)
                p0y = -(m_singlePlateCSInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionTopColumn.tw) / 2);
            else
                p0y = -(m_singlePlateCSInfo.Thickness + m_membersInfo.SectionTopColumn.tw / 2);

            var dim = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(108), m_singlePlateCSInfo.PlateWidth / 2, p0y);
            // Line offset is -(bfTop/2 - (tw/2 + t) + 2 in). For example, bfTop 10, tw 0.5 and t
            // 0.375 give -(5 - 0.625 + 2) = -6.375, which puts the line beyond the flange tip.
            dim.DrawInX(-m_singlePlateCSInfo.PlateWidth, -(m_membersInfo.SectionTopColumn.bfTop / 2 - (m_membersInfo.SectionTopColumn.tw / 2 + m_singlePlateCSInfo.Thickness) + 2 * GlobalUnitSystem.Length.In));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom-column counterpart that starts at x = -width and spans +width, using the bottom
        /// section's web and flange in the same formulas.
        /// </summary>
        private void DrawTopViewBottomColumnPlateWidthDimension()
        {
            m_dxf.PushMatrix();

            double p0y;
            if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionBottomColumn.tw)
                p0y = -(m_singlePlateCSInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionBottomColumn.tw) / 2);
            else
                p0y = -(m_singlePlateCSInfo.Thickness + m_membersInfo.SectionBottomColumn.tw / 2);

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(108), -m_singlePlateCSInfo.PlateWidth, p0y);
            dim.DrawInX(m_singlePlateCSInfo.PlateWidth, -(m_membersInfo.SectionBottomColumn.bfTop / 2 - (m_membersInfo.SectionBottomColumn.tw / 2 + m_singlePlateCSInfo.Thickness) + 2 * GlobalUnitSystem.Length.In));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top bolts are drawn whenever the top column is bolted. Bottom bolts are drawn only when
        /// the bottom is bolted and the top is welded, so when both columns are bolted a single
        /// pattern (the top one) appears in this view.
        /// </summary>
        private void DrawTopViewBolts()
        {
            m_dxf.PushMatrix();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
                DrawTopViewTopColumnBolts();

            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted && m_membersInfo.TopColumnConnectorType == ConnectionTypes.Welded)
                DrawTopViewBottomColumnBolts();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// For a double plate the same plate is drawn again after a vertical flip, mirroring it to
        /// the other side of the web. The flip is undone by the surrounding PopMatrix.
        /// </summary>
        private void DrawTopViewSinglePlate()
        {
            m_dxf.PushMatrix();

            DrawTopViewTopSinglePlate();

            if (m_singlePlateCSInfo.DoublePlate)
            {
                m_dxf.FlipVertical();
                DrawTopViewTopSinglePlate();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Only HasTopFiller is checked here. The filler is drawn, then mirrored by a vertical flip
        /// to give one filler on each side.
        /// </summary>
        private void DrawTopViewFillers()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateCSInfo.HasTopFiller)
            {
                DrawTopViewTopFiller();
                m_dxf.FlipVertical();
                DrawTopViewTopFiller();
            }

            m_dxf.PopMatrix();
        }

        #endregion

        #region Lateral

        /// <summary>
        /// Moves to the first bolt at (-width/2 + LeV, -bottomLength + LeH); for example, width 10,
        /// LeV 1.5, length 12 and LeH 1.5 give (-3.5, -10.5). The circular pattern then lays rows
        /// by transverse spacing and columns by longitudinal spacing.
        /// </summary>
        private void DrawLateralViewBottomColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV, -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            m_dxfBolted.dxfCircularBolts(m_boltInfoCS.SinglePlateBottomNRows, m_boltInfoCS.SinglePlateBottomNCols, m_boltInfoCS.SinglePlateBottomTransverseSpacing,
                                                      m_boltInfoCS.SinglePlateBottomLongitudinalSpacing, m_boltInfoCS.SinglePlateBottomBoltDiameter);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at y = topLength - LeH, near the top end, and passes a negative transverse
        /// spacing so rows step downward instead of upward as on the bottom side.
        /// </summary>
        private void DrawLateralViewTopColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            m_dxfBolted.dxfCircularBolts(m_boltInfoCS.SinglePlateTopNRows, m_boltInfoCS.SinglePlateTopNCols, -m_boltInfoCS.SinglePlateTopTransverseSpacing,
                                                      m_boltInfoCS.SinglePlateTopLongitudinalSpacing, m_boltInfoCS.SinglePlateTopBoltDiameter);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Vertical edge dimension measured from the bottom end of the plate over LeH, at x =
        /// width/2 - LeV. It is reported in slot 4 under the bottom location, offset by a quarter
        /// of the vertical size.
        /// </summary>
        private void DrawLateralViewBottomColumnVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz StartingPoint = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateBottomLeV,
                                      -m_singlePlateCSInfo.BottomPlateLength);
            xyz Start = new xyz(0, m_singlePlateCSInfo.SinglePlateBottomLeH);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetBottomColumnCompleteCommandID(199), m_bottomColumnLocation, 4, StartingPoint, Start, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Horizontal edge dimension at the first bolt row height, spanning LeV in x from width/2 -
        /// LeV to the plate edge. It is reported in slot 5.
        /// </summary>
        private void DrawLateralViewBottomColumnHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz StartingPoint = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateBottomLeV, -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            xyz Start = new xyz(m_singlePlateCSInfo.SinglePlateBottomLeV, 0);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetBottomColumnCompleteCommandID(199), m_bottomColumnLocation, 5, StartingPoint, Start, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top counterpart of the vertical edge dimension, starting at the first top row (topLength
        /// - LeH) and spanning LeH up to the top end.
        /// </summary>
        private void DrawLateralViewTopColumnVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz StartingPoint = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateTopLeV,
                                      m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            xyz Start = new xyz(0, m_singlePlateCSInfo.SinglePlateTopLeH);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetTopColumnCompleteCommandID(199), m_topColumnLocation, 4, StartingPoint, Start, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at the right plate edge and spans -LeV inward, the reverse direction of the
        /// bottom horizontal edge dimension; reported in slot 5 under the top location.
        /// </summary>
        private void DrawLateralViewTopColumnHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz StartingPoint = new xyz(m_singlePlateCSInfo.PlateWidth / 2, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            xyz Start = new xyz(-m_singlePlateCSInfo.SinglePlateTopLeV, 0);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetTopColumnCompleteCommandID(199), m_topColumnLocation, 5, StartingPoint, Start, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Moves to the middle of the bottom half (y = -bottomLength/2) and rotates -90 before
        /// drawing a plate outline without its left side. The top half uses +90 at +topLength/2.
        /// </summary>
        private void DrawLateralViewBottomSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, -m_singlePlateCSInfo.BottomPlateLength / 2);
            m_dxf.Rotate(-90);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth);

            m_dxf.PopMatrix();
        }

        private void DrawLateralViewTopSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_singlePlateCSInfo.TopPlateLength / 2);
            m_dxf.Rotate(90);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.PlateWidth);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// A point left of the column by half its depth plus 2 inches, and 5 inches above the
        /// middle of that plate half. For example, d 12 and length 18 give (-8, -4) in inches. Weld
        /// leaders on that side all end here so they meet.
        /// </summary>
        private xyz GetLateralViewCommonPoint(bool BottomColumn)
        {
            if(BottomColumn)
                return new xyz(-(m_membersInfo.SectionBottomColumn.d / 2 + 2 * GlobalUnitSystem.Length.In),
                    -m_singlePlateCSInfo.BottomPlateLength / 2 + 5 * GlobalUnitSystem.Length.In);

            return new xyz(-(m_membersInfo.SectionTopColumn.d / 2 + 2 * GlobalUnitSystem.Length.In),
                    -m_singlePlateCSInfo.TopPlateLength / 2 + 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Moves to the bottom end of the plate, then rotates 180 and flips before drawing. All
        /// leader points below are expressed in that transformed frame. Symbol 1 and variable 11
        /// are reported under the bottom location. A Full arrangement adds two leaders from the
        /// plate edges at mid-length to the same common point.
        /// </summary>
        private void DrawLateralViewBottomWeldDimension()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, -m_singlePlateCSInfo.BottomPlateLength);
            m_dxf.Rotate(180);
            m_dxf.FlipHorizontal();

            DrawDxfWeldFilletBasic(new[] { xyz.ZERO, GetLateralViewCommonPoint(true) }, m_bottomColumnLocation, 11, 1);

            if(m_weldInfoCS.BottomArrangeType == FilletArrangeType.Full)
            {
                m_dxf.cdxfLeader(new[] { new xyz(-m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.BottomPlateLength / 2), GetLateralViewCommonPoint(true) });
                m_dxf.cdxfLeader(new[] { new xyz(m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.BottomPlateLength / 2), GetLateralViewCommonPoint(true) });
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Only translates to the top end, with no rotation or flip, and uses symbol 2. Otherwise
        /// it matches the bottom weld dimension, including the extra leaders for a Full
        /// arrangement.
        /// </summary>
        private void DrawLateralViewTopWeldDimension()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_singlePlateCSInfo.TopPlateLength);

            DrawDxfWeldFilletBasic(new[] { xyz.ZERO, GetLateralViewCommonPoint(false) }, m_topColumnLocation, 11, 2);

            if (m_weldInfoCS.TopArrangeType == FilletArrangeType.Full)
            {
                m_dxf.cdxfLeader(new[] { new xyz(-m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.TopPlateLength / 2), GetLateralViewCommonPoint(false) });
                m_dxf.cdxfLeader(new[] { new xyz(m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.TopPlateLength / 2), GetLateralViewCommonPoint(false) });
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at the bottom-right corner of the plate (width/2, -bottomLength). The leader
        /// offset is a third of the horizontal size across and 1.5 × half the vertical size down.
        /// For example, both sizes at 12 give (4, -9).
        /// </summary>
        private void GetLateralViewLeaderPlateSectionMaterial(out xyz startPos, out xyz p1)
        {
            startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.BottomPlateLength);
            p1 = new xyz(GetHorizontalSizeForDims() / 3, -GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
        }

        private double GetLateralViewLeaderPlateSectionMaterialPositionPY()
        {
            return GetVerticalSizeForDims() / 2;
        }

        /// <summary>
        /// Runs from the bottom end upward by the full bottom length, offset to the left by half
        /// the vertical size.
        /// </summary>
        private void DrawLateralViewBottomPlateLengthDimension()
        {
            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(105), m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.BottomPlateLength);
            dim.DrawInY(m_singlePlateCSInfo.BottomPlateLength, -(GetVerticalSizeForDims() /2));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at the top end and spans -topLength downward to the splice line, offset by half
        /// the vertical size.
        /// </summary>
        private void DrawLateralViewTopPlateLengthDimension()
        {
            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(105), m_singlePlateCSInfo.PlateWidth / 2, m_singlePlateCSInfo.TopPlateLength);
            dim.DrawInY(-m_singlePlateCSInfo.TopPlateLength, GetVerticalSizeForDims() / 2);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The plate description uses the combined length of both halves; for example, 12 + 12
        /// gives 24, with the plate width and thickness. The command ID comes from the top location
        /// while the variable in slot 54 is reported under the bottom location.
        /// </summary>
        private void DrawLateralViewLeaderSectionMaterial()
        {
            m_dxf.PushMatrix();

            xyz startPos, p1;
            GetLateralViewLeaderPlateSectionMaterial(out startPos, out p1);

            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

            m_dxf.cdxfLeaderHyphen(GetTopColumnCompleteCommandID(9), startPos, p1.x, p1.y, OnDxfVariable, new[] { m_bottomColumnLocation }, new[] { 54 }, 
                PlateTools.BuildPlateDescription(m_singlePlateCSInfo.TopPlateLength + m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.Thickness));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Skips drawing with fewer than 2 rows, since there is no spacing to show. For example, 4
        /// rows at 3 in give a 9 in dimension, and the count 3 and the length 9 are passed as the
        /// section text.
        /// </summary>
        private void DrawLateralViewBottomColumnSpaVDimension()
        {
            if (m_boltInfoCS.SinglePlateBottomNRows < 2)
                return;

            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(42), -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV, 
                                                 -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);

            dim.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateBottomNRows - 1, (m_boltInfoCS.SinglePlateBottomNRows - 1) * m_boltInfoCS.SinglePlateBottomTransverseSpacing);
            dim.DrawInY((m_boltInfoCS.SinglePlateBottomNRows - 1) * m_boltInfoCS.SinglePlateBottomTransverseSpacing, 8 * GlobalUnitSystem.Length.In, 
                OnDxfVariable, m_bottomColumnLocation, 2);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same idea across the columns using the longitudinal spacing, drawn in X with a -8 in
        /// offset and reported in slot 1.
        /// </summary>
        private void DrawLateralViewBottomColumnSpaHDimension()
        {
            if (m_boltInfoCS.SinglePlateBottomNCols < 2)
                return;

            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(42), -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV,
                                                                                   -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);

            dim.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateBottomNCols - 1, (m_boltInfoCS.SinglePlateBottomNCols - 1) * m_boltInfoCS.SinglePlateBottomLongitudinalSpacing);
            dim.DrawInX((m_boltInfoCS.SinglePlateBottomNCols - 1) * m_boltInfoCS.SinglePlateBottomLongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_bottomColumnLocation, 1);
           
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at the lowest top-column row. For example, length 12, LeH 1.5, 3 rows and spacing
        /// 3 give PY = 12 - 1.5 - 6 = 4.5, and the dimension spans up to 10.5.
        /// </summary>
        private void DrawLateralViewTopColumnSpaVDimension()
        {
            if (m_boltInfoCS.SinglePlateTopNRows < 2)
                return;

            m_dxf.PushMatrix();

            double PY = m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH - (m_boltInfoCS.SinglePlateTopNRows - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing;
            var dim = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(42), -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV, PY);

            dim.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateTopNRows - 1, (m_boltInfoCS.SinglePlateTopNRows - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing);
            dim.DrawInY((m_boltInfoCS.SinglePlateTopNRows - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_topColumnLocation, 2);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Column-spacing dimension for the top side, starting at the first top row and drawn in X
        /// with a positive 8 in offset.
        /// </summary>
        private void DrawLateralViewTopColumnSpaHDimension()
        {
            if (m_boltInfoCS.SinglePlateTopNCols < 2)
                return;

            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(42), -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);

            dim.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateTopNCols - 1, (m_boltInfoCS.SinglePlateTopNCols - 1) * m_boltInfoCS.SinglePlateTopLongitudinalSpacing);
            dim.DrawInX((m_boltInfoCS.SinglePlateTopNCols - 1) * m_boltInfoCS.SinglePlateTopLongitudinalSpacing, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_topColumnLocation, 1);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Skipped when WeldSetback - Setback is below MathEx.ZERO. Otherwise it starts at
        /// Setback/2 + WeldSetback and spans -WeldSetback, with the value reported in slot 82. The
        /// ID and location used are the bottom column's.
        /// </summary>
        private void DrawLateralViewTopWeldSetbackDimension()
        {
            if (m_weldInfoCS.WeldSetback - m_membersInfo.Setback < MathExtensions.MathEx.ZERO)
                return;

            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(113), m_singlePlateCSInfo.PlateWidth / 2, m_membersInfo.Setback / 2 + m_weldInfoCS.WeldSetback);
            dim.DrawInY(-m_weldInfoCS.WeldSetback, (m_membersInfo.SectionBottomColumn.d - m_singlePlateCSInfo.TopPlateLength) / 2 + 2 * GlobalUnitSystem.Length.In, 
                OnDxfVariable, m_bottomColumnLocation, 82);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Uses the same skip test, but starts at y = 0 and spans -WeldSetback downward, with the
        /// offset based on plate width instead of top length.
        /// </summary>
        private void DrawLateralViewBottomWeldSetbackDimension()
        {
            if (m_weldInfoCS.WeldSetback - m_membersInfo.Setback < MathExtensions.MathEx.ZERO)
                return;

            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(113), m_singlePlateCSInfo.PlateWidth / 2, 0);
            dim.DrawInY(-m_weldInfoCS.WeldSetback, (m_membersInfo.SectionBottomColumn.d - m_singlePlateCSInfo.PlateWidth) / 2 + 2 * GlobalUnitSystem.Length.In,
                OnDxfVariable, m_bottomColumnLocation, 82);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Called for the top column when it is not bolted. It draws the setback dimension, which
        /// may skip itself, then the fillet weld symbol and leaders.
        /// </summary>
        private void DrawLateralViewTopColumnWeldsDimensions()
        {
            DrawLateralViewTopWeldSetbackDimension();
            DrawLateralViewTopWeldDimension();
        }

        /// <summary>
        /// The two spacing dimensions return early for a single row or column, so a one-bolt-wide
        /// grid gets only its edge dimensions.
        /// </summary>
        private void DrawLateralViewTopColumnBoltsDimensions()
        {
            DrawLateralViewTopColumnVerticalEdgeDimension();
            DrawLateralViewTopColumnHorizontalEdgeDimension();
            DrawLateralViewTopColumnSpaVDimension();
            DrawLateralViewTopColumnSpaHDimension();
        }

        private void DrawLateralViewBottomColumnWeldsDimensions()
        {
            DrawLateralViewBottomWeldSetbackDimension();
            DrawLateralViewBottomWeldDimension();
        }

        private void DrawLateralViewBottomColumnBoltsDimensions()
        {
            DrawLateralViewBottomColumnVerticalEdgeDimension();
            DrawLateralViewBottomColumnHorizontalEdgeDimension();
            DrawLateralViewBottomColumnSpaVDimension();
            DrawLateralViewBottomColumnSpaHDimension();
        }
        #endregion

        #region Front

        /// <summary>
        /// Translates to the first bottom row, rotates 180, and then applies the single-plate
        /// half-thickness shift. Because the shift comes after the rotation, it is measured in the
        /// rotated frame. The row count is paired with a negative transverse spacing.
        /// </summary>
        private void DrawFrontViewBottomColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            m_dxf.Rotate(180);
            m_dxf.Translate(m_singlePlateCSInfo.DoublePlate ? 0 : m_singlePlateCSInfo.Thickness / 2, 0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateBottomNRows, -m_boltInfoCS.SinglePlateBottomTransverseSpacing, 
                m_boltInfoCS.SinglePlateBottomBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        private void DrawFrontViewTopColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            m_dxf.Rotate(180);
            m_dxf.Translate(m_singlePlateCSInfo.DoublePlate ? 0 : m_singlePlateCSInfo.Thickness / 2, 0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateTopNRows, m_boltInfoCS.SinglePlateTopTransverseSpacing,
                m_boltInfoCS.SinglePlateTopBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Unlike the top view, each column's bolts here depend only on that column's own connector
        /// type.
        /// </summary>
        private void DrawFrontViewBolts()
        {
            m_dxf.PushMatrix();

            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewBottomColumnBolts();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewTopColumnBolts();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Places the filler beside the top web at x = tw/2 + filler/2 and mid-height of the top
        /// plate. It is rotated 90 and drawn full length with dashed lines in the stiffener colour.
        /// </summary>
        private void DrawFrontViewTopInsideOutsideFillers()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            m_dxf.Translate(m_membersInfo.SectionTopColumn.tw / 2 + m_singlePlateCSInfo.FillerThickness / 2, m_singlePlateCSInfo.TopPlateLength / 2);
            m_dxf.Rotate(90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.TopPlateLength, false);

            m_dxf.PopMatrix();
        }

        private void DrawFrontViewBottomInsideOutsideFillers()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            m_dxf.Translate(m_membersInfo.SectionBottomColumn.tw / 2 + m_singlePlateCSInfo.FillerThickness / 2, -m_singlePlateCSInfo.BottomPlateLength / 2);
            m_dxf.Rotate(-90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.BottomPlateLength, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// When both filler flags are set, the first flip is still in effect as the bottom pair
        /// begins, and the second flip restores it. Each pair still covers both sides of the web.
        /// </summary>
        private void DrawFrontViewFillers()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateCSInfo.HasTopFiller)
            {
                DrawFrontViewTopInsideOutsideFillers();
                m_dxf.FlipHorizontal();
                DrawFrontViewTopInsideOutsideFillers();
            }

            if (m_singlePlateCSInfo.HasBottomFiller)
            {
                DrawFrontViewBottomInsideOutsideFillers();
                m_dxf.FlipHorizontal();
                DrawFrontViewBottomInsideOutsideFillers();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Shifts left by half the plate thickness plus half the bigger web. For example, plate
        /// 0.375 and web 0.5 give -0.4375. The plate is then rotated -90 and drawn dashed over the
        /// bottom length.
        /// </summary>
        private void DrawFrontViewBottomSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-(m_singlePlateCSInfo.Thickness / 2 + GetBiggerColumnWebThickness() / 2), -m_singlePlateCSInfo.BottomPlateLength / 2);
            m_dxf.Rotate(-90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.Thickness, m_singlePlateCSInfo.BottomPlateLength, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same offset as the bottom plate but centred at +topLength/2 and rotated 90, so it covers
        /// the top half.
        /// </summary>
        private void DrawFrontViewTopSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-(m_singlePlateCSInfo.Thickness / 2 + GetBiggerColumnWebThickness() / 2), m_singlePlateCSInfo.TopPlateLength / 2);
            m_dxf.Rotate(90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.Thickness, m_singlePlateCSInfo.TopPlateLength, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Measured at the bottom web face (x = tw/2) from y = topLength/2 - LeV, spanning
        /// DistTopEdge + LeV, with a -8 in offset.
        /// </summary>
        private void DrawFrontViewStartBoltToColumnDimension()
        {
            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(104), m_membersInfo.SectionBottomColumn.tw / 2, 0 + m_singlePlateCSInfo.TopPlateLength / 2 - m_singlePlateCSInfo.SinglePlateBottomLeV);
            dim.DrawInY(m_singlePlateCSInfo.DistTopEdge + m_singlePlateCSInfo.SinglePlateBottomLeV, -8 * GlobalUnitSystem.Length.In);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// With a top filler present, the whole dimension moves left by the filler thickness to
        /// stay on the plate's outer face. It is reported in slot 50 under the top location.
        /// </summary>
        private void DrawFrontViewSinglePlateThickness()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-(m_singlePlateCSInfo.HasTopFiller ? m_singlePlateCSInfo.FillerThickness : 0), 0);

            xyz startPos, p;
            GetFrontViewSinglePlateThicknessDimension(out startPos, out p);

            m_dxf.dxfConnectionDim(OnDxfVariable, GetTopColumnCompleteCommandID(173), m_topColumnLocation, 50, startPos, p, GetVerticalSizeForDims() / 3);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Start lies on the outer face of the plate left of the top web, -(t + tw/2), at y =
        /// -topLength/2. The span p covers the plate thickness in x.
        /// </summary>
        private void GetFrontViewSinglePlateThicknessDimension(out xyz startPos, out xyz p)
        {
            startPos = new xyz(-(m_singlePlateCSInfo.Thickness + m_membersInfo.SectionTopColumn.tw / 2), -m_singlePlateCSInfo.TopPlateLength / 2);
            p = new xyz(m_singlePlateCSInfo.Thickness, 0);
        }

        /// <summary>
        /// Callout anchored at the first bottom bolt row, with a negative second offset so it sits
        /// below that row. The count passed is bottom rows × columns, and the bottom callback is
        /// bound before drawing.
        /// </summary>
        private void DrawFrontViewBottomColumnBoltInfoDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(0, -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();

            m_dxfBoltedBottomInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBottomColumn;

            m_dxfBoltedBottomInfo.Draw(26, startPos, 3 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In,
                m_boltInfoCS.SinglePlateBottomNRows * m_boltInfoCS.SinglePlateBottomNCols);

            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Spans from y = TopLongDistToEdge down to 0 at the x of the first bolt column. It is
        /// reported in slot 84 under the top location.
        /// </summary>
        private void DrawFrontViewTopLongDistToEdge()
        {
            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(105), -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV, m_singlePlateCSInfo.TopLongDistToEdge);
            dim.DrawInY(-m_singlePlateCSInfo.TopLongDistToEdge, -(GetVerticalSizeForDims() / 2), 
                OnDxfVariable, m_topColumnLocation, 84);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Spans from 0 down by BottomLongDistToEdge, with a smaller offset (a quarter of the
        /// vertical size) than the top version.
        /// </summary>
        private void DrawFrontViewBottomLongDistToEdge()
        {
            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(105), -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV, 0);
            dim.DrawInY(-m_singlePlateCSInfo.BottomLongDistToEdge, -(GetVerticalSizeForDims() / 4),
                OnDxfVariable, m_bottomColumnLocation, 84);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Drawn at the plate's outer face (bigger web/2 + thickness), starting at y = Setback and
        /// rising by the top plate length.
        /// </summary>
        private void DrawFrontViewTopPlateLength()
        {
            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(105), GetBiggerColumnWebThickness() / 2 + m_singlePlateCSInfo.Thickness, m_membersInfo.Setback);
            dim.DrawInY(m_singlePlateCSInfo.TopPlateLength, -(GetHorizontalSizeForDims() / 2));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at -Setback - bottomLength and rises by the bottom length, ending at -Setback so
        /// it mirrors the top plate-length dimension.
        /// </summary>
        private void DrawFrontViewBottomPlateLength()
        {
            m_dxf.PushMatrix();

            RDimensionValues dim = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(105), GetBiggerColumnWebThickness() / 2 + m_singlePlateCSInfo.Thickness, -m_membersInfo.Setback - m_singlePlateCSInfo.BottomPlateLength);
            dim.DrawInY(m_singlePlateCSInfo.BottomPlateLength, -(GetHorizontalSizeForDims() / 2));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Skipped when |Setback| is below MathEx.ZERO. It spans from -Setback to +Setback, so 0.25
        /// gives 0.5, at the larger half-depth of the two columns. It uses the fixed ID 159 and
        /// location 0, not either column offset.
        /// </summary>
        private void DrawFrontViewColumnsSetback()
        {
            if (Math.Abs(m_membersInfo.Setback) < MathExtensions.MathEx.ZERO) return;

            m_dxf.PushMatrix();

            var dim = new RDimensionValues(m_dxf, 159, MathEx.Max(m_membersInfo.SectionBottomColumn.d / 2, m_membersInfo.SectionTopColumn.d / 2), -m_membersInfo.Setback);
            dim.DrawInY(m_membersInfo.Setback * 2, -5 * GlobalUnitSystem.Length.In, OnDxfVariable, 0, 14);

            m_dxf.PopMatrix();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// No vertical eccentricity is added; the views are placed only by the view-position
        /// values.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Each title override in this group returns an empty string.
        /// </summary>
        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }
        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Each view-eccentricity override copies its X and Y straight from m_viewPositions.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        /// <summary>
        /// Draws plate, then fillers, then bolts; each helper restores the matrix, so this order
        /// only decides drawing sequence.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();

            DrawTopViewSinglePlate();
            DrawTopViewFillers();
            DrawTopViewBolts();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The custom-view overrides here and below add nothing.
        /// </summary>
        protected override void DrawTopCustomView()
        {
        }

        /// <summary>
        /// The thickness and top plate-width dimensions are always drawn. The top bolt callout is
        /// added only when the top column is bolted.
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();

            DrawTopViewPlateThicknessDimension();

            DrawTopViewTopColumnPlateWidthDimension();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
                DrawTopViewTopColumnBoltInfoDimension();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Both plate halves are always drawn; each column's bolt pattern follows its own connector
        /// type.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();

            DrawLateralViewTopSinglePlate();
            DrawLateralViewBottomSinglePlate();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewTopColumnBolts();

            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewBottomColumnBolts();

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// The else branches treat any connector type other than Bolted as welded and draw the weld
        /// dimensions for that column.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();

            DrawLateralViewTopPlateLengthDimension();
            DrawLateralViewBottomPlateLengthDimension();

            DrawLateralViewLeaderSectionMaterial();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewTopColumnBoltsDimensions();
            else
                DrawLateralViewTopColumnWeldsDimensions();
            
            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
                DrawLateralViewBottomColumnBoltsDimensions();
            else
                DrawLateralViewBottomColumnWeldsDimensions();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bolts are drawn before the flip, so they appear once. The second plate pair for a double
        /// plate is drawn mirrored. Fillers are drawn afterwards, still in the flipped frame when
        /// DoublePlate is set.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();

            DrawFrontViewBottomSinglePlate();
            DrawFrontViewTopSinglePlate();
            DrawFrontViewBolts();

            if (m_singlePlateCSInfo.DoublePlate)
            {
                m_dxf.FlipHorizontal();
                DrawFrontViewBottomSinglePlate();
                DrawFrontViewTopSinglePlate();
            }

            DrawFrontViewFillers();

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// The bottom bolt callout appears only for a non-symmetrical plate, and only when the
        /// bottom column is bolted.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();

            DrawFrontViewColumnsSetback();
            DrawFrontViewBottomPlateLength();
            DrawFrontViewTopPlateLength();

            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewBottomLongDistToEdge();
                
                if (!m_singlePlateCSInfo.Symmetrical)
                    DrawFrontViewBottomColumnBoltInfoDimension();
            }
            
            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
                DrawFrontViewTopLongDistToEdge();
            
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The detailing overrides here and below draw nothing.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }

        #endregion

        /// <summary>
        /// The same dxf instance goes to the base class and to every helper, so they all share one
        /// matrix and attribute stack.
        /// </summary>
        public SinglePlateColumnSpliceConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, SinglePlateSpliceMembersDrawingInfo membersInfo, 
                                        SinglePlateColumnSpliceDrawingInfo singlePlateCSInfo, SinglePlateColumnSpliceBoltDrawingInfo boltInfoCS, 
                                        SinglePlateColumnSpliceWeldDrawingInfo weldInfoCS, int bottomColumnLocation, int topColumnLocation)
            : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            m_singlePlateCSInfo = singlePlateCSInfo;
            m_boltInfoCS = boltInfoCS;
            m_weldInfoCS = weldInfoCS;

            m_bottomColumnLocation = bottomColumnLocation;
            m_topColumnLocation = topColumnLocation;
            m_dxfBolted = new TDxfBolted(m_dxf);
            // Binds each bolt-info helper to its column location at construction; the matching
            // variable callback is set later, in each draw method.
            m_dxfBoltedBottomInfo = new TDxfBoltedInfo(dxf, m_bottomColumnLocation);
            m_dxfBoltedTopInfo = new TDxfBoltedInfo(dxf, m_topColumnLocation);
            m_dxfWelded = new TDxfWelded(dxf, 3, OnDxfVariable);
        }
    }
}
