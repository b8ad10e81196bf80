/*
 * Draws the DXF views of a connector that has a top flange plate and a bar under the beam, by
 * overriding drawing hooks of TFlangePlateConnectorIBG. Several hooks branch on
 * IsTopFlangePlateBolted(). Each piece is drawn between PushMatrix and PopMatrix, so its shifts
 * and rotations stay local to that piece. Dimension identifiers are offset by Location, and the
 * top view gets dimensions only when the top plate is welded.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    public class TFlangePlateConnectorIBGDxf : TFlangePlateConnectorIBG
    {

        #region Properties

        //Used in dxf rotation displacement.
        private double GetOffsetTopFpLength()
        {
            return -SupportPlate.Section.tw / 2;
        }

        /// <summary>
        /// Adds Location to a base identifier; for example, Id 74 at Location 3 gives 77.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }
        #endregion


        #region Draw

        #region DrawTopSide

        private void DrawDxfTopBeamSide_DrawTopWeldedSide(IDxf Dxf)
        {
            // The welded branch shifts by half the support plate thickness and applies no
            // SkewAngle rotation.
            Dxf.PushMatrix();
            Dxf.Translate(-SupportPlate.tp / 2, 0);
            DrawWeldBeamSideForDetailingTop(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawDxfTopBeamSide_DrawTopBoltedSide(IDxf Dxf)
        {
            // The bolted branch draws the bolts and their info in a frame rotated by SkewAngle,
            // then shifted by half the support web thickness.
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.Translate(GetOffsetTopFpLength(), 0);
            dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Top, false);
            cdxfBoltedBeamInfo(Dxf, TopFlangePlateBeam);
            Dxf.PopMatrix();
        }

        #endregion

        #region Dimension Top

        private void DrawDxfTopDimension_DimensionConnectorLength(IDxf Dxf)
        {
            // Starts at the far end of the plate on its lower edge and runs back to half the
            // support flange width; for example, length 12 and Bf 10 give a dimension from x = 12
            // to x = 5.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(74), TopFPLength, -TopFPWidth / 2);
            Dim.DrawInX(-(TopFPLength - SupportSectionBf / 2), 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 515);
        }

        private void DrawDxfTopDimension_DimensionConnectorWidth(IDxf Dxf)
        {
            // Spans the full plate width, from +TopFPWidth / 2 down to -TopFPWidth / 2, and is
            // placed 3 in beyond half the support flange width.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(75), 0, TopFPWidth / 2);
            Dim.DrawInY(-TopFPWidth, -(SupportSectionBf / 2 + 3 * GlobalUnitSystem.Length.In), DoDxfVariable, Location, 516);
        }

        #endregion

        #region Dimension Lateral

        private void DrawDxfLateralDimension_DimensionTopBoltToBeamEdge(IDxf Dxf)
        {
            // Runs back by TopFlangePlateDistToBeamEdge to Setback + ct; for example, setback 0.5,
            // ct 0 and distance 2 give a span from x = 2.5 to x = 0.5, one flange thickness below
            // the lateral edge distance.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(76), BeamPlate.Setback + BeamPlate.Coped.ct + TopFlangePlateDistToBeamEdge, GetLateralDistanceToBeamEdge() - BeamSectionTf);
            Dim.DrawInX(-TopFlangePlateDistToBeamEdge, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 518);
        }

        private void DrawDxfLateralDimension_DimensionTopThickness(IDxf Dxf)
        {
            // Measures the plate thickness at the far end of the plate, from its top face down.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(77), -SupportPlate.tp/2 + TopFPLength, GetLateralDistanceToBeamEdge() + TopFPThickness);
            Dim.DrawInY(-TopFPThickness, 5 * GlobalUnitSystem.Length.In, DoDxfVariable, Location, 517);
        }

        #endregion

        #region DrawLateral

        private void DrawDxfLateralPlate_DrawPlateTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Together, the two shifts put the plate centre half its length past the support face
            // and half its thickness above the lateral edge distance.
            Dxf.Translate(-SupportPlate.tp / 2, GetLateralDistanceToBeamEdge() + TopFPThickness / 2);
            Dxf.Translate(TopFPLength / 2, 0);
            Dxf.cdxfGeneralPlate(TopFPLength, TopFPThickness, 0);
            Dxf.PopMatrix();
        }

        private void DrawDxfLateralPlate_DrawBasePlateBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The bar is two bar thicknesses long and centred at x = t, so it spans x = 0 to 2t;
            // with depth 18 and t 1 its centre is at y = -9.5, so it spans y = -9 to -10 under the
            // beam.
            Dxf.Translate(GetBarThickness(), -(BeamSectionD + GetBarThickness()) / 2);
            Dxf.cdxfGeneralPlate(GetBarThickness() * 2, GetBarThickness(), 0);
            Dxf.PopMatrix();
        }

        #endregion

        #region DrawFront

        private void DrawDxfFrontPlate_DrawTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Centres the plate half its thickness above y = BeamSectionD / 2, so it rests on the
            // beam top.
            Dxf.Translate(0, BeamSectionD / 2 + TopFPThickness / 2);
            Dxf.cdxfGeneralPlate(TopFPWidth, TopFPThickness, 0);
            Dxf.PopMatrix();
        }

        private void DrawDxfFrontPlate_DrawBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -(BeamSectionD + GetBarThickness()) / 2);
            Dxf.cdxfGeneralPlate(BeamSectionBf, GetBarThickness(), 0);
            Dxf.PopMatrix();
        }

        #endregion

        #endregion

        protected override double GeToptFPLength()
        {
            return GetGraphicalTopFlangePlateLength();
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-SupportPlate.tp / 2, 0);
            // The plan length is TopFPLength scaled by CosSlope(); for example, 12 × 0.96 gives
            // 11.52, drawn as a box slanted by SkewAngle.
            Dxf.cdxfSlantedBox(TopFPLength * CosSlope(), TopFPWidth, SkewAngle, 0, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted())
            {
                DrawDxfTopBeamSide_DrawTopBoltedSide(Dxf);
            }
            else
            {
                DrawDxfTopBeamSide_DrawTopWeldedSide(Dxf);
            }
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            // A bolted top plate gets no dimensions here; a welded one gets its length and width
            // in the skewed frame.
            if (IsTopFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(-SupportPlate.tp / 2, 0);
            Dxf.Rotate(SkewAngle);
            DrawDxfTopDimension_DimensionConnectorLength(Dxf);
            DrawDxfTopDimension_DimensionConnectorWidth(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetOffsetTopFpLength(), 0);
            DrawLateralBeamSideForConnectorTop(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            DrawDxfLateralDimension_DimensionTopBoltToBeamEdge(Dxf);
            DrawDxfLateralDimension_DimensionTopThickness(Dxf);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            DrawDxfLateralPlate_DrawPlateTop(Dxf);
            DrawDxfLateralPlate_DrawBasePlateBottom(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            DrawDxfFrontPlate_DrawTopPlate(Dxf);
            DrawDxfFrontPlate_DrawBottomPlate(Dxf);
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            // Only a bolted top plate draws a front beam side.
            if (IsTopFlangePlateBolted())
            {
                DrawBeamSideFrontViewForConnectorTop(Dxf);
            }
        }

        public TFlangePlateConnectorIBGDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
                : base(BeamPlate, SupportPlate)
        {

        }

        #region IDraw Members

        /// <summary>
        /// Draws nothing and does not use IncludeTitle.
        /// </summary>
        public override void DrawDxfDetailing(IDxf Dxf, bool IncludeTitle)
        {

        }

        #endregion
    }
}
