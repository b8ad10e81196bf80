/*
 * Draws a beam splice joint made of one or two plates into a DXF drawing, in top, lateral and
 * front views. The pieces drawn are the plates, optional fillers, bolts or weld callouts, and
 * their dimensions. The base template calls the overridden Draw* methods, and each one hands off
 * to the private helpers for its view. Left-beam items are placed at negative x and right-beam
 * items at positive x about a shared origin. Each helper wraps its Translate, Rotate and Flip
 * calls in PushMatrix/PopMatrix so a caller's transform is back to its prior state afterwards.
 * Dimension command IDs are offset by each beam's location value, and text values are reported
 * through the OnDxfVariable callback.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using dxf = SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using dxfConnectionConstants = SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants;
using TDxfWelded = SteelFrameConnectionElements.Drawing.WeldedPlate.TDxfWelded;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Holds only read-only drawing data handed in by the constructor, so every draw pass reads the
    /// same member, plate, bolt and weld values. Whether each side gets bolt or weld geometry and
    /// dimensions is chosen per beam from LeftBeamConnectorType and RightBeamConnectorType.
    /// </summary>
    internal class SinglePlateSpliceConnectorDXF : TConnectorTemplateDXF
    {
        #region Members

        /// <summary>
        /// Drawing target shared with the base class and with the bolt and weld helpers, so their
        /// transforms and attributes stack on the same matrix and attribute state.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// Supplies the per-view insertion offsets returned by the GetDxfEccentricity*View
        /// overrides.
        /// </summary>
        private readonly dxf m_viewPositions;
        private readonly SinglePlateSpliceMembersDrawingInfo m_membersInfo;
        private readonly SinglePlateBeamSpliceDrawingInfo m_singlePlateInfo;
        private readonly SinglePlateBeamSpliceBoltDrawingInfo m_boltInfo;
        private readonly SinglePlateBeamSpliceWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Added to left-beam command IDs and passed as the location of every left-side DXF
        /// variable. Together with m_rightBeamLocation it keeps the two sides' dimensions apart.
        /// </summary>
        private readonly int m_leftBeamLocation;
        private readonly int m_rightBeamLocation;
        /// <summary>
        /// One bolt drawer reused for both sides and all views; the position and direction of each
        /// pattern come from the transform set before each call.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        /// <summary>
        /// Bolt info callout drawers, one per side, each built with that side's location.
        /// </summary>
        private readonly TDxfBoltedInfo m_dxfBoltedLeftInfo;
        private readonly TDxfBoltedInfo m_dxfBoltedRightInfo;
        private readonly TDxfWelded m_dxfWelded;
        /// <summary>
        /// When false, the top-view plate width dimensions for both beams return without drawing
        /// anything.
        /// </summary>
        private readonly bool m_existsPlateWidthDxfVariable;
        /// <summary>
        /// When false, DrawTopDimension skips the bolt info callouts but still draws the
        /// edge-to-bolt dimensions.
        /// </summary>
        private readonly bool m_existsBoltInfoDxfVariables;

        #endregion

        #region GeneralUseFunctions

        /// <summary>
        /// Places plates against the thicker of the two webs, so plates clear both beams when the
        /// webs differ.
        /// </summary>
        private double GetBiggerBeamWebThickness()
        {
            return MathEx.Max(m_membersInfo.SectionLeftBeam.tw, m_membersInfo.SectionRightBeam.tw);
        }

        /// <summary>
        /// Builds a command ID unique to the left beam by adding its location to a style ID. For
        /// example, an ID of 10 with location 100 gives 110.
        /// </summary>
        private int GetLeftBeamCompleteCommandID(int Id)
        {
            return Id + m_leftBeamLocation;
        }

        private int GetRightBeamCompleteCommandID(int Id)
        {
            return Id + m_rightBeamLocation;
        }

        /// <summary>
        /// Callback handed to m_dxfBoltedLeftInfo, which supplies the bolt count. It reports the
        /// bolt text and the hole type and slot direction attributes for both the connector and the
        /// beam holes, all under the left beam's location.
        /// </summary>
        private void PonDxfVariablesForInfoBoltLeftBeam(object Sender, int BoltsCount)
        {
            // With no subscriber attached nothing is reported, and the callout still draws.
            if (OnDxfVariable == null)
            {
                return;
            }
            OnDxfVariable(m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.IND_TEXT_FOR_DATA_BOLTS,
                BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_leftBeamLocation, (int) LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETER,
                LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETERDIRECTION,
                LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_leftBeamLocation,
                (int)LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETERCONCBEAMS, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETERDIRECTIONCONCBEAMS,
                LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Same five variables as the left-beam callback, reported under the right beam's location
        /// so the two sides stay distinct.
        /// </summary>
        private void PonDxfVariablesForInfoBoltRightBeam(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null)
            {
                return;
            }
            OnDxfVariable(m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.IND_TEXT_FOR_DATA_BOLTS,
                BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_rightBeamLocation, (int) LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETER,
                LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETERDIRECTION,
                LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_rightBeamLocation,
                (int)LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETERCONCBEAMS, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_ANCHORAGE_HOLEDIAMETERDIRECTIONCONCBEAMS,
                LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Reference length used to scale dimension offsets. It is the left beam depth, or 10 in
        /// when that depth is below MathEx.ZERO, so a section with no usable depth still gives
        /// visible offsets.
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            var h = m_membersInfo.SectionLeftBeam.d;
            if (h < MathEx.ZERO)
            {
                h = 10 * GlobalUnitSystem.Length.In;
            }
            return h;
        }

        /// <summary>
        /// Takes the largest of the left beam's depth, top flange width and bottom flange width.
        /// For example, d = 12 in with flanges of 6.5 in gives 12 in. Callers divide it by 2, 3 or
        /// 4 to space dimension lines.
        /// </summary>
        private double GetVerticalSizeForDims()
        {
            if (m_membersInfo.SectionLeftBeam != null)
            {
                return MathEx.Max(
                    m_membersInfo.SectionLeftBeam.d,
                    m_membersInfo.SectionLeftBeam.bfTop,
                    m_membersInfo.SectionLeftBeam.bfBot);
            }
            // Used when the left section is null: half the horizontal reference size.
            return GetHorizontalSizeForDims() / 2;
        }

        #endregion

        #region DXF-Drawings

        /// <summary>
        /// Puts weld geometry on the welds layer, under the geometry group layer, with the weld
        /// dimension color.
        /// </summary>
        private void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// PushAttrib/PopAttrib scope the layer and color changes from SetWeldedProperties to this
        /// weld alone. Only the partial-penetration case receives OnDxfVariable, so only it can
        /// report a variable under Location and VarName.
        /// </summary>
        private void DrawDxfButtWeldBasic(xyz StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            SetWeldedProperties();
            // A WeldTypeDraw value other than these two cases draws nothing, but the attribute
            // push and pop still run.
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    m_dxf.dxfWeldFullPenetration(StartPoint, RightSide);
                    break;
                case WeldTypeDraw.PartialPenetration:
                    m_dxf.dxfWeldPartialPenetration(StartPoint, RightSide, Location, VarName, OnDxfVariable);
                    break;
            }
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Builds a new TDxfWelded for each call with the requested symbol. Points are used in the
        /// caller's current frame, and the matrix push and pop leave that frame unchanged.
        /// </summary>
        private void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            m_dxf.PushMatrix();
            var dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
            dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
            m_dxf.PopMatrix();
        }

        #endregion

        #region TopView-DimensionHelperFunctions

        /// <summary>
        /// Start point of the top-view left edge-to-bolt dimension. x is 0, and y is half the left
        /// web plus the plate thickness: for tw = 0.5 and t = 0.375 that is 0.625.
        /// </summary>
        private xyz GetTopViewLeftBeamDistWeldedToBoltedStartPositionDimension()
        {
            const double pvErrorExtenderToTopView = 0;
            return new xyz(pvErrorExtenderToTopView, m_membersInfo.SectionLeftBeam.tw/2 + m_singlePlateInfo.Thickness);
        }

        /// <summary>
        /// Offset to the left bolt column nearest the origin, carried in x although the local is
        /// named py. For PlateWidthOnLeftBeam = 6, LeH = 1.5 and 2 columns at 3, the result is -6 +
        /// 1.5 + 3 = -1.5.
        /// </summary>
        private xyz GetTopViewLeftBeamDistWeldedToBoltedTopViewPositionTwoDimension()
        {
            double py;
            py = -m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH + (m_boltInfo.SinglePlateLeftNCols - 1) * m_boltInfo.SinglePlateLeftTransverseSpacing;
            return new xyz(py, 0);
        }

        /// <summary>
        /// Mirror of the left start point: the y value is negated, so the right dimension begins on
        /// the opposite face of the web.
        /// </summary>
        private xyz GetTopViewRightBeamDistWeldedToBoltedStartPositionDimension()
        {
            const double pvErrorExtenderToTopView = 0;
            return new xyz(-pvErrorExtenderToTopView, -(m_membersInfo.SectionRightBeam.tw / 2 + m_singlePlateInfo.Thickness));
        }

        /// <summary>
        /// Offset to the right bolt column nearest the origin. For width 6, LeH 1.5 and 2 columns
        /// at 3, it gives 6 - 1.5 - 3 = 1.5, the mirror of the left case.
        /// </summary>
        private xyz GetTopViewRightBeamDistWeldedToBoltedTopViewPositionTwoDimension()
        {
            double py;
            py = m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH - (m_boltInfo.SinglePlateRightNCols - 1) * m_boltInfo.SinglePlateRightTransverseSpacing;
            return new xyz(py, 0);
        }

        #endregion

        #region TopView-DrawingHelperFunctions

        /// <summary>
        /// Top-view pattern of the left bolt columns. After Rotate(-90), the second Translate
        /// component carries the along-beam offset, -PlateWidthOnLeftBeam + SinglePlateLeftLeH,
        /// which is the same outermost-column position used as x in the lateral view.
        /// </summary>
        private void DrawTopViewLeftBeamBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            // A single plate shifts the bolts by half its thickness. A double plate leaves them at
            // 0, centered between the two plates.
            m_dxf.Translate(m_singlePlateInfo.DoublePlate ? 0 : m_singlePlateInfo.Thickness / 2.0,
                -m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH);
            // Passes the column count and transverse spacing: in plan, the columns are what shows
            // along the beam.
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateLeftNCols,
                m_boltInfo.SinglePlateLeftTransverseSpacing, m_boltInfo.SinglePlateLeftBoltDiameter,
                m_membersInfo.ConnectedMembersThickness);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts at the right plate's outermost column, +PlateWidthOnRightBeam -
        /// SinglePlateRightLeH.
        /// </summary>
        private void DrawTopViewRightBeamBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            m_dxf.Translate(m_singlePlateInfo.DoublePlate ? 0 : m_singlePlateInfo.Thickness / 2.0,
                +m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH);
            // Negative spacing gives RH bolts placed above
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateRightNCols,
                -m_boltInfo.SinglePlateRightTransverseSpacing, m_boltInfo.SinglePlateRightBoltDiameter,
                m_membersInfo.ConnectedMembersThickness);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top-view right filler, drawn in the stiffener color. Its center sits half of (the larger
        /// of the right web and UserBeamThickness, plus the filler thickness) off the origin, so
        /// the filler lies against the web face.
        /// </summary>
        private void DrawTopViewRightFiller()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam / 2,
                -(MathEx.Max(m_membersInfo.SectionRightBeam.tw, m_membersInfo.UserBeamThickness) + m_singlePlateInfo.FillerThickness) / 2);
            // Clamped at 0 so a setback larger than the plate width never gives a positive value.
            // For width 6 and Setback 0.5 the result is 5.5, passed as -5.5.
            var setback = MathEx.Max(0.0, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback);
            m_dxf.FlipHorizontal();
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.FillerThickness, -setback, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Left counterpart of the right filler, centered at -PlateWidthOnLeftBeam/2 and mirrored
        /// by FlipHorizontal.
        /// </summary>
        private void DrawTopViewLeftFiller()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam / 2,
                -(MathEx.Max(m_membersInfo.SectionLeftBeam.tw, m_membersInfo.UserBeamThickness) + m_singlePlateInfo.FillerThickness) / 2);
            var setback = MathEx.Max(0.0, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback);
            m_dxf.FlipHorizontal();
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.FillerThickness, -setback, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top-view left plate, centered half its width left of the origin. It is offset by half of
        /// (the larger of the bigger web and UserBeamThickness, plus the plate thickness). For web
        /// 0.5 and plate 0.375 the center is at y = -0.4375.
        /// </summary>
        private void DrawTopViewLeftSinglePlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam / 2, -(MathEx.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness) / 2);
            // Same clamped value as in the filler helpers, computed from the left plate width and
            // negated when passed on.
            var setback = MathEx.Max(0.0, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback);
            m_dxf.FlipHorizontal();
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.Thickness, -setback, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Right-hand twin of the left plate, without FlipHorizontal because its translation
        /// already places it at positive x.
        /// </summary>
        private void DrawTopViewRightSinglePlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam / 2, -(MathEx.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness) / 2);
            var setback = MathEx.Max(0.0, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.Thickness, -setback, false);
            m_dxf.PopMatrix();
        }

        #endregion

        #region TopView-InformationDimensionHelperFunctions

        /// <summary>
        /// Bolt info callout for the right beam, anchored at the outermost right bolt column on the
        /// web face. The callout receives the total bolt count. For example, 3 rows by 2 columns
        /// gives 6.
        /// </summary>
        private void DrawTopViewRightBeamBoltInfoDimension()
        {
            m_dxf.PushMatrix();
            var position = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH,
                m_membersInfo.SectionRightBeam.tw / 2);
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            // The callback is set just before Draw so that the drawer reports its variables under
            // the right beam's location.
            m_dxfBoltedRightInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltRightBeam;
            m_dxfBoltedRightInfo.Draw(26, position, 3 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In,
                m_boltInfo.SinglePlateRightNRows * m_boltInfo.SinglePlateRightNCols);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Left callout, anchored at the outermost left column one full web thickness below the
        /// origin. Its two offsets are negated so it extends away to the left.
        /// </summary>
        private void DrawTopViewLeftBeamBoltInfoDimension()
        {
            m_dxf.PushMatrix();
            var position = new xyz(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,
                -m_membersInfo.SectionLeftBeam.tw);
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedLeftInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltLeftBeam;
            m_dxfBoltedLeftInfo.Draw(26, position, -3 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In,
                m_boltInfo.SinglePlateLeftNRows * m_boltInfo.SinglePlateLeftNCols);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        #endregion

        #region TopView-DimensionDrawingFunctions

        /// <summary>
        /// Dimension from the web face to the innermost left bolt column, using the start point and
        /// offset from the two helpers above. It is spaced at a third of the vertical reference
        /// size.
        /// </summary>
        private void DrawTopViewLeftBeamDistBeamEdgeToBoltDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfConnectionDim(OnDxfVariable, GetLeftBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMBEAMEDGETOBOLT), m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMDISTPLATEBEAMCENTERTOBOLTS, GetTopViewLeftBeamDistWeldedToBoltedStartPositionDimension(), GetTopViewLeftBeamDistWeldedToBoltedTopViewPositionTwoDimension(), GetVerticalSizeForDims() / 3);
            m_dxf.PopMatrix();
        }

        private void DrawTopViewRightBeamDistBeamEdgeToBoltDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfConnectionDim(OnDxfVariable, GetRightBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMBEAMEDGETOBOLT), m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMDISTPLATEBEAMCENTERTOBOLTS, GetTopViewRightBeamDistWeldedToBoltedStartPositionDimension(), GetTopViewRightBeamDistWeldedToBoltedTopViewPositionTwoDimension(), GetVerticalSizeForDims() / 3);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plate width dimension for the right beam, used when that side is welded or symmetrical.
        /// It is skipped entirely when m_existsPlateWidthDxfVariable is false.
        /// </summary>
        private void DrawTopViewRightBeamPlateWidthDimension()
        {
            if (m_existsPlateWidthDxfVariable == false)
            {
                return;
            }
            m_dxf.PushMatrix();
            double startLocationY;
            // Start y depends on which thickness governs. With tw 0.5, t 0.375 and
            // UserBeamThickness 0.75, it is -(0.375 + 0.125) = -0.5. With UserBeamThickness 0.4,
            // it is -(0.375 + 0.25) = -0.625.
            if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionRightBeam.tw)
            {
                startLocationY = -(m_singlePlateInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionRightBeam.tw)/2.0);
            }
            else
            {
                startLocationY = -(m_singlePlateInfo.Thickness + m_membersInfo.SectionRightBeam.tw/2.0);
            }
            var rd = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATES_BOLTED_CONCBEAMS), m_singlePlateInfo.PlateWidthOnRightBeam, startLocationY);
            // Measures from the plate's outer end back to the origin. The offset puts the line
            // beyond the flange. With bfTop 8, tw 0.5 and t 0.375, the offset is -5.375, so from a
            // start y of -0.625 the line lands at -6, which is 2 in past the flange edge.
            rd.DrawInX(-m_singlePlateInfo.PlateWidthOnRightBeam, -(m_membersInfo.SectionRightBeam.bfTop / 2 - (m_membersInfo.SectionRightBeam.tw / 2 + m_singlePlateInfo.Thickness) + 2 * GlobalUnitSystem.Length.In), OnDxfVariable, m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMVALUEPLATESBOLTED);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Mirror of the right plate width dimension: it starts at -PlateWidthOnLeftBeam and
        /// measures +PlateWidthOnLeftBeam toward the origin.
        /// </summary>
        private void DrawTopViewLeftBeamPlateWidthDimension()
        {
            if (m_existsPlateWidthDxfVariable == false)
            {
                return;
            }
            m_dxf.PushMatrix();
            double startLocationY;
            if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionLeftBeam.tw)
            {
                startLocationY = -(m_singlePlateInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionLeftBeam.tw)/2.0);
            }
            else
            {
                startLocationY = -(m_singlePlateInfo.Thickness + m_membersInfo.SectionLeftBeam.tw/2.0);
            }
            var rd = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATES_BOLTED_CONCBEAMS), -m_singlePlateInfo.PlateWidthOnLeftBeam, startLocationY);
            rd.DrawInX(m_singlePlateInfo.PlateWidthOnLeftBeam, -(m_membersInfo.SectionLeftBeam.bfTop / 2 - (m_membersInfo.SectionLeftBeam.tw / 2 + m_singlePlateInfo.Thickness) + 2 * GlobalUnitSystem.Length.In), OnDxfVariable, m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMVALUEPLATESBOLTED);
            m_dxf.PopMatrix();
        }

        #endregion

        #region TopView-GeneralDrawingFunctions

        /// <summary>
        /// Bolts are drawn only for sides whose connector type is Bolted. Welded sides show plates
        /// alone in plan.
        /// </summary>
        private void DrawTopViewBolts()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawTopViewLeftBeamBolts();
            }
            if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawTopViewRightBeamBolts();
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the plate pair on one face of the web. A double plate repeats it under
        /// FlipVertical, mirroring both plates to the other face.
        /// </summary>
        private void DrawTopViewSinglePlates()
        {
            m_dxf.PushMatrix();
            DrawTopViewLeftSinglePlate();
            DrawTopViewRightSinglePlate();
            if (m_singlePlateInfo.DoublePlate)
            {
                m_dxf.PushMatrix();
                m_dxf.FlipVertical();
                DrawTopViewLeftSinglePlate();
                DrawTopViewRightSinglePlate();
                m_dxf.PopMatrix();
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Each filler is drawn once, then again after FlipVertical to cover both faces. The flip
        /// is not undone before the right filler, so when both fillers exist the right pair is
        /// drawn in the opposite order but still covers both faces. PopMatrix clears the flip.
        /// </summary>
        private void DrawTopViewFillers()
        {
            m_dxf.PushMatrix();
            if (m_singlePlateInfo.HasLeftFiller)
            {
                DrawTopViewLeftFiller();
                m_dxf.FlipVertical();
                DrawTopViewLeftFiller();
            }
            if (m_singlePlateInfo.HasRightFiller)
            {
                DrawTopViewRightFiller();
                m_dxf.FlipVertical();
                DrawTopViewRightFiller();
            }
            m_dxf.PopMatrix();
        }

        #endregion

        #region LateralView-DrawingHelperFunctions

        /// <summary>
        /// The plate is always drawn, and bolts only for a bolted connection. Welded sides get
        /// their weld callouts from the lateral dimension pass.
        /// </summary>
        private void DrawLateralViewLeftSide()
        {
            DrawLateralViewLeftSinglePlate();
            if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewLeftBeamBolts();
            }
        }

        private void DrawLateralViewRightSide()
        {
            DrawLateralViewRightSinglePlate();
            if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewRightBeamBolts();
            }
        }

        private void DrawLateralViewLeftSideDimension()
        {
            DrawLateralViewLeftPlateLengthDimension();
            DrawLateralViewLeftBeamBoltsDimensions();
        }

        private void DrawLateralViewRightSideDimension()
        {
            DrawLateralViewRightPlateLengthDimension();
            DrawLateralViewRightBeamBoltsDimension();
        }

        /// <summary>
        /// Starts at the left plate's outermost column and first row: LeH in from the outer end and
        /// LeV down from the plate top. Plate top is PlatePositionOnBeam + PlateLength/2.
        /// </summary>
        private void DrawLateralViewLeftBeamBolts()
        {
            m_dxf.PushMatrix();
            //As the cdxfCircularBolts draws the bolts from the bottom-left corner topwards, if we want to draw the bolts from the top-right corner downwards we must negatively change the spacing signs
            m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH, m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateLeftLeV);
            m_dxfBolted.dxfCircularBolts(m_boltInfo.SinglePlateLeftNRows, m_boltInfo.SinglePlateLeftNCols, -m_boltInfo.SinglePlateLeftLongitudinalSpacing, m_boltInfo.SinglePlateLeftTransverseSpacing, m_boltInfo.SinglePlateLeftBoltDiameter);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Starts LeH in from the right plate's outer end. Both spacings are negated, so rows run
        /// downward and columns run back toward the origin. For width 6, LeH 1.5 and 2 columns at
        /// 3, the columns fall at x = 4.5 and 1.5.
        /// </summary>
        private void DrawLateralViewRightBeamBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH, m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateRightLeV);
            m_dxfBolted.dxfCircularBolts(m_boltInfo.SinglePlateRightNRows, m_boltInfo.SinglePlateRightNCols, -m_boltInfo.SinglePlateRightLongitudinalSpacing, -m_boltInfo.SinglePlateRightTransverseSpacing, m_boltInfo.SinglePlateRightBoltDiameter);
            m_dxf.PopMatrix();
        }

        #endregion

        #region LateralView-DimensionPositionHelperFunctions

        /// <summary>
        /// Vertical edge distance for the left bolts, measured from the plate top down by
        /// SinglePlateLeftLeV, at the outermost column.
        /// </summary>
        private void DrawLateralViewLeftBeamVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();
            var boltPosition = new xyz(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2));
            var direction = new xyz(0,-m_singlePlateInfo.SinglePlateLeftLeV);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetLeftBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMCORNERBOLT), m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMENDTOCENTERFIRSTBOLT, boltPosition, direction, GetVerticalSizeForDims() / 4.0);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Horizontal edge distance for the left bolts, measured from the first bolt outward by
        /// SinglePlateLeftLeH to the plate's outer end.
        /// </summary>
        private void DrawLateralViewLeftBeamHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();
            var boltPosition = new xyz(-m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH,m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateLeftLeV);
            var direction = new xyz(-m_singlePlateInfo.SinglePlateLeftLeH,0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetLeftBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMCORNERBOLT), m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMSIDETOCENTERFIRSTBOLT, boltPosition, direction, GetVerticalSizeForDims() / 4.0);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// For the right bolts, the vertical edge dimension runs from the first bolt up to the
        /// plate top, the reverse of the left side's direction.
        /// </summary>
        private void DrawLateralViewRightBeamVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();
            var boltPosition = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH,m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateRightLeV);
            var direction = new xyz(0,m_singlePlateInfo.SinglePlateRightLeV);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetRightBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMCORNERBOLT), m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMENDTOCENTERFIRSTBOLT, boltPosition, direction, GetVerticalSizeForDims() / 4.0);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// For the right bolts, the horizontal edge dimension starts at the plate's outer end and
        /// runs inward by SinglePlateRightLeH to the bolt column.
        /// </summary>
        private void DrawLateralViewRightBeamHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();
            var boltPosition = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam,m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateRightLeV);
            var direction = new xyz(-m_singlePlateInfo.SinglePlateRightLeH,0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetRightBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMCORNERBOLT), m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMSIDETOCENTERFIRSTBOLT, boltPosition, direction, GetVerticalSizeForDims() / 4.0);
            m_dxf.PopMatrix();
        }

        #endregion

        #region LateralView-DimensionDrawingHelperFunctions

        /// <summary>
        /// A bolted side gets its two edge distances and the row and column spacing spans. Any
        /// other connector type gets the weld setback and weld callouts instead.
        /// </summary>
        private void DrawLateralViewRightBeamBoltsDimension()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewRightBeamVerticalEdgeDimension();
                DrawLateralViewRightBeamHorizontalEdgeDimension();
                DrawLateralViewRightBeamSpaVDimension();
                DrawLateralViewRightBeamSpaHDimension();
            }
            else
            {
                DrawLateralViewRightWeldSetbackDimension();
                DrawLateralViewRightWeldDimension();
            }
            m_dxf.PopMatrix();
        }


        private void DrawLateralViewLeftBeamBoltsDimensions()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewLeftBeamVerticalEdgeDimension();
                DrawLateralViewLeftBeamHorizontalEdgeDimension();
                DrawLateralViewLeftBeamSpaVDimension();
                DrawLateralViewLeftBeamSpaHDimension();

            }
            else
            {
                DrawLateralViewLeftWeldSetbackDimension();
                DrawLateralViewLeftWeldDimension();
            }
            m_dxf.PopMatrix();
        }

        #endregion

        #region LateralView-GeneralDrawingFunctions

        /// <summary>
        /// Lateral left plate, centered at -PlateWidthOnLeftBeam/2 at the plate's height on the
        /// beam. FlipHorizontal mirrors the plate outline, so the same routine serves both sides.
        /// </summary>
        private void DrawLateralViewLeftSinglePlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam / 2, m_membersInfo.PlatePositionOnBeam);
            m_dxf.FlipHorizontal();
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.PlateLength);
            m_dxf.PopMatrix();
        }

        private void DrawLateralViewRightSinglePlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam / 2, m_membersInfo.PlatePositionOnBeam);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.PlateLength);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Nothing is drawn when the absolute setback is below MathEx.ZERO. Otherwise the gap is
        /// dimensioned below the deeper beam, at half its depth, then a further 8 in down. This
        /// value is reported with location 0 rather than a beam location.
        /// </summary>
        private void DrawLateralViewMembersSetback()
        {
            if (Math.Abs(m_membersInfo.Setback) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_membersInfo.Setback,0);
            var rd = new RDimensionValues(m_dxf, ((int) LanguageDXF.Style.Level2.IND_DIM_LENGTH_RIGHT), m_membersInfo.Setback / 2,  -(MathEx.Max(m_membersInfo.SectionLeftBeam.d, m_membersInfo.SectionRightBeam.d) / 2));
            rd.DrawInX(m_membersInfo.Setback, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, 0, (int)LanguageDXF.Style.Attribute.ATT_DIM2VALUE);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Shared end point for all weld leaders on one side. It is placed 2 in beyond half the
        /// beam depth and 5 in above half the plate length. For d = 12 and PlateLength = 9 the left
        /// point is (-8, 9.5) relative to the plate end.
        /// </summary>
        private xyz GetLateralViewCommonPoint(bool leftBeam)
        {
            if (leftBeam)
            {
                return new xyz(-(m_membersInfo.SectionLeftBeam.d / 2 + 2 * GlobalUnitSystem.Length.In),m_singlePlateInfo.PlateLength / 2 + 5 * GlobalUnitSystem.Length.In);
            }
            return new xyz(m_membersInfo.SectionRightBeam.d / 2 + 2 * GlobalUnitSystem.Length.In, m_singlePlateInfo.PlateLength / 2 + 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// The origin is moved to the left plate's outer end at mid-length. One fillet weld symbol
        /// leader runs from there, and two plain leaders run from the top and bottom edges at
        /// mid-width, all meeting at the common point.
        /// </summary>
        private void DrawLateralViewLeftWeldDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, m_membersInfo.PlatePositionOnBeam);
            DrawDxfWeldFilletBasic(new [] { xyz.ZERO,GetLateralViewCommonPoint(true)}, m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DESCWELD, (int)TDxfWelded.Symbol.FILLET);
            m_dxf.cdxfLeader(new[] { new xyz(m_singlePlateInfo.PlateWidthOnLeftBeam / 2,-m_singlePlateInfo.PlateLength / 2), GetLateralViewCommonPoint(true) });
            m_dxf.cdxfLeader(new[] { new xyz(m_singlePlateInfo.PlateWidthOnLeftBeam / 2, m_singlePlateInfo.PlateLength / 2), GetLateralViewCommonPoint(true) });
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Right-side weld callout, mirrored: the origin is at +PlateWidthOnRightBeam, and the edge
        /// leaders start half a width back toward the origin.
        /// </summary>
        private void DrawLateralViewRightWeldDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_singlePlateInfo.PlateWidthOnRightBeam, m_membersInfo.PlatePositionOnBeam);
            DrawDxfWeldFilletBasic(new[] { xyz.ZERO, GetLateralViewCommonPoint(false) }, m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DESCWELD, (int)TDxfWelded.Symbol.FILLET);
            m_dxf.cdxfLeader(new[] { new xyz(-m_singlePlateInfo.PlateWidthOnRightBeam / 2, -m_singlePlateInfo.PlateLength / 2), GetLateralViewCommonPoint(false) });
            m_dxf.cdxfLeader(new[] { new xyz(-m_singlePlateInfo.PlateWidthOnRightBeam / 2, m_singlePlateInfo.PlateLength / 2), GetLateralViewCommonPoint(false) });
            m_dxf.PopMatrix();
        }

        #endregion

        #region LateralView-LeaderDimensionHelperFunctions

        /// <summary>
        /// Leader anchor at the bottom of the right plate's outer end. Its offset is a third of the
        /// horizontal size across and 1.5 × half the vertical size down. With 12 in for both sizes,
        /// that gives (4, -9).
        /// </summary>
        private void GetLateralViewLeaderPlateSectionMaterial(out xyz startPos, out xyz p1)
        {
            startPos = new xyz(m_singlePlateInfo.PlateWidthOnRightBeam,m_membersInfo.PlatePositionOnBeam - (m_singlePlateInfo.PlateLength / 2));
            p1 = new xyz(GetHorizontalSizeForDims() / 3, -GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
        }

        private double GetLateralViewLeaderPlateSectionMaterialPositionPY()
        {
            return GetVerticalSizeForDims() / 2;
        }

        #endregion

        #region LateralView-DimensionDrawingFunctions

        /// <summary>
        /// The left plate length dimension starts at the top of the plate's outer end and runs
        /// downward over PlateLength. It is offset by half the horizontal reference size.
        /// </summary>
        private void DrawLateralViewLeftPlateLengthDimension()
        {
            m_dxf.PushMatrix();
            var rd = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATES_BOLTED_DIMPLATELENGTH), -m_singlePlateInfo.PlateWidthOnLeftBeam, m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2));
            rd.DrawInY(-m_singlePlateInfo.PlateLength, -GetHorizontalSizeForDims() * 0.50);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The right plate length dimension starts at the bottom of the plate's outer end and runs
        /// upward, the reverse of the left side.
        /// </summary>
        private void DrawLateralViewRightPlateLengthDimension()
        {
            m_dxf.PushMatrix();
            var rd = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATES_BOLTED_DIMPLATELENGTH), m_singlePlateInfo.PlateWidthOnRightBeam, m_membersInfo.PlatePositionOnBeam - (m_singlePlateInfo.PlateLength / 2));
            rd.DrawInY(m_singlePlateInfo.PlateLength, -GetHorizontalSizeForDims() * 0.50);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Material leader for the whole splice plate. The description is built from PlateLength,
        /// the combined left and right widths (6 + 6 gives 12) and the thickness. It is reported
        /// under the right beam's location.
        /// </summary>
        private void DrawLateralViewLeaderSectionMaterial()
        {
            m_dxf.PushMatrix();
            xyz startpos, p1;
            GetLateralViewLeaderPlateSectionMaterial(out startpos, out p1);
            m_dxf.PushMatrix();
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            m_dxf.cdxfLeaderHyphen(GetRightBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_PLATE), startpos, p1.x, p1.y, OnDxfVariable, new[] { m_rightBeamLocation }, new[] { (int)LanguageDXF.Style.Attribute.ATT_COMPDESCMATERIAL }, PlateTools.BuildPlateDescription(m_singlePlateInfo.PlateLength, (m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.PlateWidthOnRightBeam), m_singlePlateInfo.Thickness));
            m_dxf.PopMatrix();
            m_dxf.PopMatrix();
        }

        #endregion

        #region LateralView-BoltsDimensionInformationHelper

        /// <summary>
        /// Fewer than 2 rows means there is no spacing to show, so the method returns before
        /// PushMatrix. The matching PopMatrix sits inside the inner block.
        /// </summary>
        private void DrawLateralViewLeftBeamSpaVDimension()
        {
            if (m_boltInfo.SinglePlateLeftNRows < 2)
            {
                return;
            }
            m_dxf.PushMatrix();
            var rd = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMINTERBOLT), -m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH, m_membersInfo.PlatePositionOnBeam - (m_singlePlateInfo.PlateLength / 2) + m_singlePlateInfo.SinglePlateLeftLeV);
            {
                // The gap count and the total span are both passed. For example, 4 rows at 3 in
                // gives 3 gaps and a 9 in span.
                rd.AssignTextForSectionDimension(m_boltInfo.SinglePlateLeftNRows - 1, (m_boltInfo.SinglePlateLeftNRows - 1) * m_boltInfo.SinglePlateLeftLongitudinalSpacing);
                rd.DrawInY((m_boltInfo.SinglePlateLeftNRows - 1) * m_boltInfo.SinglePlateLeftLongitudinalSpacing, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMVALUEINTERBOLTS);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Column spacing span for the left side, drawn in x from the outermost column toward the
        /// origin. It is skipped when there are fewer than 2 columns.
        /// </summary>
        private void DrawLateralViewLeftBeamSpaHDimension()
        {
            if (m_boltInfo.SinglePlateLeftNCols < 2)
            {
                return;
            }
            m_dxf.PushMatrix();
            var rd = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMINTERBOLT), -m_singlePlateInfo.PlateWidthOnLeftBeam + m_singlePlateInfo.SinglePlateLeftLeH, m_membersInfo.PlatePositionOnBeam - (m_singlePlateInfo.PlateLength / 2) + m_singlePlateInfo.SinglePlateLeftLeV);
            {
                rd.AssignTextForSectionDimension(m_boltInfo.SinglePlateLeftNCols - 1, (m_boltInfo.SinglePlateLeftNCols - 1) * m_boltInfo.SinglePlateLeftTransverseSpacing);
                rd.DrawInX((m_boltInfo.SinglePlateLeftNCols - 1) * m_boltInfo.SinglePlateLeftTransverseSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_leftBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMVALUEGAGEBOLTS);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Row spacing span for the right side, skipped below 2 rows.
        /// </summary>
        private void DrawLateralViewRightBeamSpaVDimension()
        {
            if (m_boltInfo.SinglePlateRightNRows < 2)
            {
                return;
            }
            m_dxf.PushMatrix();
            double extenderV;
            // Distance from the plate bottom to the lowest right bolt. For PlateLength 12, LeV 1.5
            // and 3 rows at 3, it is 12 - 1.5 - 6 = 4.5, so the span starts on the bottom row and
            // measures upward.
            extenderV = m_singlePlateInfo.PlateLength - m_singlePlateInfo.SinglePlateRightLeV - (m_boltInfo.SinglePlateRightNRows - 1) * m_boltInfo.SinglePlateRightLongitudinalSpacing;
            var rd = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMINTERBOLT), m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH, m_membersInfo.PlatePositionOnBeam - (m_singlePlateInfo.PlateLength / 2) + extenderV);
            {
                rd.AssignTextForSectionDimension(m_boltInfo.SinglePlateRightNRows - 1, (m_boltInfo.SinglePlateRightNRows - 1) * m_boltInfo.SinglePlateRightLongitudinalSpacing);
                rd.DrawInY((m_boltInfo.SinglePlateRightNRows - 1) * m_boltInfo.SinglePlateRightLongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMVALUEINTERBOLTS);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Unlike the other spacing helpers, PushMatrix runs before the column-count check. The
        /// try/finally makes the early return still pop the matrix.
        /// </summary>
        private void DrawLateralViewRightBeamSpaHDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                if (m_boltInfo.SinglePlateRightNCols < 2)
                {
                    return;
                }
                var rd = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATEBOLTED_DIMINTERBOLT), m_singlePlateInfo.PlateWidthOnRightBeam - m_singlePlateInfo.SinglePlateRightLeH, m_membersInfo.PlatePositionOnBeam - (m_singlePlateInfo.PlateLength / 2) + m_singlePlateInfo.SinglePlateRightLeV);
                {
                    rd.AssignTextForSectionDimension(m_boltInfo.SinglePlateRightNCols - 1, (m_boltInfo.SinglePlateRightNCols - 1) * m_boltInfo.SinglePlateRightTransverseSpacing);
                    // The span is negated so that, from the outermost column, it runs back toward
                    // the origin. This matches the negated transverse spacing used when drawing
                    // the right bolts.
                    rd.DrawInX(-(m_boltInfo.SinglePlateRightNCols - 1) * m_boltInfo.SinglePlateRightTransverseSpacing, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMVALUEGAGEBOLTS);
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        #endregion

        #region LateralView-WeldDimensionInformationHelper

        /// <summary>
        /// Weld setback dimension for a welded right side, drawn at the plate's mid-height.
        /// </summary>
        private void DrawLateralViewRightWeldSetbackDimension()
        {
            // Skipped unless WeldSetback exceeds the member Setback by at least MathEx.ZERO.
            if (m_weldInfo.WeldSetback - m_membersInfo.Setback < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushMatrix();
            var rd = new RDimensionValues(m_dxf, GetRightBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATES_WELDED_CONNSTIFBEAMS), m_membersInfo.Setback/2 + m_weldInfo.WeldSetback,
                m_singlePlateInfo.PlateLength/2);
            rd.DrawInX(-m_weldInfo.WeldSetback, (m_membersInfo.SectionRightBeam.d - m_singlePlateInfo.PlateLength) / 2 + (2 * GlobalUnitSystem.Length.In), OnDxfVariable, m_rightBeamLocation,
                (int)LanguageDXF.Style.Attribute.ATT_STARTTOWEL);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Left counterpart: it starts at -Setback/2 - WeldSetback and measures +WeldSetback toward
        /// the origin.
        /// </summary>
        private void DrawLateralViewLeftWeldSetbackDimension()
        {
            if (m_weldInfo.WeldSetback - m_membersInfo.Setback < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushMatrix();
            var rd = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATES_WELDED_CONNSTIFBEAMS), -m_membersInfo.Setback/2 - m_weldInfo.WeldSetback,
                m_singlePlateInfo.PlateLength/2);
            rd.DrawInX(m_weldInfo.WeldSetback, (m_membersInfo.SectionLeftBeam.d - m_singlePlateInfo.PlateLength) / 2 + (2 * GlobalUnitSystem.Length.In), OnDxfVariable, m_leftBeamLocation,
                (int)LanguageDXF.Style.Attribute.ATT_STARTTOWEL);
            m_dxf.PopMatrix();
        }

        #endregion

        #region FrontView-DrawingHelperFunctions

        /// <summary>
        /// Front-view left bolts. The origin is first moved to the first row, LeV below the plate
        /// top, and Rotate(180) turns the pattern before the single-plate half-thickness shift is
        /// applied.
        /// </summary>
        private void DrawFrontViewLeftBeamBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateLeftLeV);
            m_dxf.Rotate(180);
            m_dxf.Translate(m_singlePlateInfo.DoublePlate ? 0 : m_singlePlateInfo.Thickness / 2.0, 0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateLeftNRows, m_boltInfo.SinglePlateLeftLongitudinalSpacing, m_boltInfo.SinglePlateLeftBoltDiameter, m_membersInfo.ConnectedMembersThickness);
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewRightBeamBolts()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateRightLeV);
            m_dxf.Rotate(180);
            m_dxf.Translate(m_singlePlateInfo.DoublePlate ? 0 : m_singlePlateInfo.Thickness / 2.0, 0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.SinglePlateRightNRows, m_boltInfo.SinglePlateRightLongitudinalSpacing, m_boltInfo.SinglePlateRightBoltDiameter, m_membersInfo.ConnectedMembersThickness);
            m_dxf.PopMatrix();
        }

        private void DrawFrontViewBolts()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewLeftBeamBolts();
            }
            if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewRightBeamBolts();
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front-view filler against the right web. Its center is half the web plus half the filler
        /// thickness to the left of the origin, at the plate's height.
        /// </summary>
        private void DrawFrontViewRightOutsideFiller()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            var translateX = -(m_membersInfo.SectionRightBeam.tw / 2 + m_singlePlateInfo.FillerThickness / 2);
            m_dxf.Translate(translateX, m_membersInfo.PlatePositionOnBeam);//Filler position start location
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, 0.0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Only HasRightFiller is checked here. The filler is drawn and then mirrored with
        /// FlipHorizontal to the other web face.
        /// </summary>
        private void DrawFrontViewFillers()
        {
            m_dxf.PushMatrix();
            if (m_singlePlateInfo.HasRightFiller)
            {
                DrawFrontViewRightOutsideFiller();
                m_dxf.FlipHorizontal();
                DrawFrontViewRightOutsideFiller();
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The plate's center is half its thickness plus half the thicker web to the left of the
        /// origin. For t 0.375 and a web of 0.5, that is -0.4375, so the plate touches the web
        /// face.
        /// </summary>
        private void DrawFrontViewSinglePlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-(m_singlePlateInfo.Thickness / 2 + GetBiggerBeamWebThickness() / 2), m_membersInfo.PlatePositionOnBeam);
            m_dxf.cdxfGeneralPlate(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLength, 0.0, false);
            m_dxf.PopMatrix();
        }

        #endregion

        #region Front-DimensionPositionHelperFunctions

        /// <summary>
        /// Dimension from the first left bolt row up over DistTopEdge + SinglePlateLeftLeV. It
        /// starts at half the left web thickness, 8 in to the side.
        /// </summary>
        private void DrawFrontViewStartBoltToBeamDimension()
        {
            m_dxf.PushMatrix();
            var rd = new RDimensionValues(m_dxf, GetLeftBeamCompleteCommandID((int) LanguageDXF.Style.Level3.IND_PLATES_BOLTED_CONNSTIFBEAMS), m_membersInfo.SectionLeftBeam.tw / 2, m_membersInfo.PlatePositionOnBeam + (m_singlePlateInfo.PlateLength / 2) - m_singlePlateInfo.SinglePlateLeftLeV);
            {
                rd.DrawInY(m_singlePlateInfo.DistTopEdge + m_singlePlateInfo.SinglePlateLeftLeV, (-8) * GlobalUnitSystem.Length.In);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The origin shifts left by the filler thickness when a right filler exists, so the
        /// thickness dimension moves outward with the plate stack.
        /// </summary>
        private void DrawFrontViewSinglePlateThickness()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-(m_singlePlateInfo.HasRightFiller ? m_singlePlateInfo.FillerThickness : 0), m_membersInfo.PlatePositionOnBeam);
            xyz startPos, p;
            GetFrontViewSinglePlateThicknessDimension(out startPos, out p);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetRightBeamCompleteCommandID((int)LanguageDXF.Style.Level3.IND_STIFFENERS_DIMTHICKNESSOUTSIDE), m_rightBeamLocation, (int)LanguageDXF.Style.Attribute.ATT_DIMTHICKNESS, startPos, p, GetVerticalSizeForDims() / 3.0);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Start point at the plate's outer face and bottom edge, with an offset equal to the
        /// thickness. For t 0.375 and a web of 0.5, the dimension spans x -0.625 to -0.25.
        /// </summary>
        private void GetFrontViewSinglePlateThicknessDimension(out xyz startPos, out xyz p)
        {
            startPos = new xyz(-(m_singlePlateInfo.Thickness + m_membersInfo.SectionRightBeam.tw / 2), -m_singlePlateInfo.PlateLength / 2);
            p = new xyz(m_singlePlateInfo.Thickness,0);
        }

        #endregion

        #region TConnectorTemplate Methods

        /// <summary>
        /// No vertical eccentricity is applied, so views are placed only by the view positions.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetTopConnectorTitle() { return string.Empty; }

        protected override string GetLateralConnectorTitle() { return string.Empty; }

        protected override string GetFrontConnectorTitle() { return string.Empty; }

        protected override string GetBottomConnectorTitle() { return string.Empty; }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Top-view insertion offset read from the supplied view positions. The front and lateral
        /// overrides below do the same.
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
        /// Plates come first, then fillers, then bolts, so later items are drawn over the plate
        /// outlines.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            DrawTopViewSinglePlates();
            DrawTopViewFillers();
            DrawTopViewBolts();
            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {
            return;
        }

        /// <summary>
        /// Each side gets either bolt dimensions or a plate width dimension. The right side is
        /// treated as bolted only when it is not Symmetrical. A symmetrical bolted joint therefore
        /// gets bolt dimensions on the left and a plate width dimension on the right.
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
            {
                if (m_existsBoltInfoDxfVariables)
                {
                    DrawTopViewLeftBeamBoltInfoDimension();
                }
                DrawTopViewLeftBeamDistBeamEdgeToBoltDimension();
            }
            else
            {
                DrawTopViewLeftBeamPlateWidthDimension();
            }
            if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted && m_singlePlateInfo.Symmetrical == false)
            {
                if (m_existsBoltInfoDxfVariables)
                {
                    DrawTopViewRightBeamBoltInfoDimension();
                }
                DrawTopViewRightBeamDistBeamEdgeToBoltDimension();
            }
            else
            {
                DrawTopViewRightBeamPlateWidthDimension();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            DrawLateralViewLeftSide();
            DrawLateralViewRightSide();
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
            return;
        }

        /// <summary>
        /// Draws the setback and material leader first, then the right-side and left-side plate
        /// length, bolt or weld dimensions.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();
            DrawLateralViewMembersSetback();
            DrawLateralViewLeaderSectionMaterial();
            DrawLateralViewRightSideDimension();
            DrawLateralViewLeftSideDimension();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// A double plate is drawn as the same plate mirrored by FlipHorizontal inside its own
        /// matrix scope. Fillers and bolts are then drawn in the outer frame.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();
            DrawFrontViewSinglePlate();
            if (m_singlePlateInfo.DoublePlate)
            {
                m_dxf.PushMatrix();
                m_dxf.FlipHorizontal();
                DrawFrontViewSinglePlate();
                m_dxf.PopMatrix();
            }
            DrawFrontViewFillers();
            DrawFrontViewBolts();
            m_dxf.PopMatrix();
        }

        protected override void DrawFrontCustomView()
        {
            return;
        }

        /// <summary>
        /// The thickness dimension is always drawn. The start-bolt dimension is drawn only when the
        /// right side is bolted.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();
            DrawFrontViewSinglePlateThickness();
            if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewStartBoltToBeamDimension();
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The detailing view has no connector geometry, custom view or dimensions here.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
            return;
        }

        protected override void DrawDetailingCustomView()
        {
            return;
        }

        protected override void DrawDetailingDimension()
        {
            return;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the drawing data and creates the bolt and weld helpers. Both bolt info drawers
        /// are bound to their beam's location, and the two flags decide which optional top-view
        /// dimensions can appear.
        /// </summary>
        public SinglePlateSpliceConnectorDXF(IDxf dxf,dxf viewPositions, SinglePlateSpliceMembersDrawingInfo membersInfo,
            SinglePlateBeamSpliceDrawingInfo singlePlateInfo, SinglePlateBeamSpliceBoltDrawingInfo boltInfo,
            SinglePlateBeamSpliceWeldDrawingInfo weldInfo, int leftBeamLocation, int rightBeamLocation, bool existPlateWidthDxfVariable, bool existsBoltInfoDxfVariables) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            m_singlePlateInfo = singlePlateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
            m_leftBeamLocation = leftBeamLocation;
            m_rightBeamLocation = rightBeamLocation;
            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedLeftInfo = new TDxfBoltedInfo(m_dxf, m_leftBeamLocation);
            m_dxfBoltedRightInfo = new TDxfBoltedInfo(m_dxf, m_rightBeamLocation);
            // Built with the fillet symbol and the OnDxfVariable value current at construction.
            // Weld callouts in the drawing methods create their own TDxfWelded instead.
            m_dxfWelded = new TDxfWelded(m_dxf, (int)TDxfWelded.Symbol.FILLET, OnDxfVariable);
            m_existsPlateWidthDxfVariable = existPlateWidthDxfVariable;
            m_existsBoltInfoDxfVariables = existsBoltInfoDxfVariables;
        }

        #endregion
    }
}
