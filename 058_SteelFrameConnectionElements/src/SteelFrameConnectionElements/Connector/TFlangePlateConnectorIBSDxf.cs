/*
 * Draws the DXF views of a connector with top and bottom flange plates, by overriding drawing and
 * detailing hooks of TFlangePlateConnectorIBS. The plates are drawn without their left side. When
 * IncludeDoublePlate() is true, the lateral view adds a second plate beyond each beam flange and
 * the front view adds mirrored inner plate pairs. The detail views reuse the plan drawings and
 * leave the support side empty. They add a weld dimension only for welded plates whose weld
 * setback lies within the plate length.
 */
using System;
using System.Linq;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    public class TFlangePlateConnectorIBSDxf : TFlangePlateConnectorIBS
    {
        #region Properties
        /// <summary>
        /// Adds Location to a base identifier; for example, 78 at Location 2 gives 80.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }
        #endregion

        #region Draw

        #region DrawLateral

        private void DrawDxfLateralPlate_DrawPlateTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Puts the plate centre half its length along x and half its thickness above the
            // lateral edge distance.
            Dxf.Translate(0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2);
            Dxf.Translate(TopFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
            if (IncludeDoublePlate())
            {
                // Drops by the plate thickness plus the flange thickness; for example, edge 9,
                // thickness 0.75 and tf 0.5 move the centre from 9.375 to 8.125, so this plate
                // spans 7.75 to 8.5, a gap of tf below the first plate.
                Dxf.Translate(0, -TopFPThickness - GetBeamSection().tf);
                Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
            }
            Dxf.PopMatrix();
        }

        private void DrawDxfLateralPlate_DrawPlateBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Mirrors the top plate below the axis, centred at -(lateral distance + half the
            // thickness).
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2));
            Dxf.Translate(BottomFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(BottomFPLength, BottomFPThickness);
            if (IncludeDoublePlate())
            {
                // Moves up by the plate thickness plus the flange thickness, the mirror of the top
                // double plate shift.
                Dxf.Translate(0, BottomFPThickness + GetBeamSection().tf);
                Dxf.cdxfGeneralPlateWithoutLeftSide(BottomFPLength, BottomFPThickness);
            }
            Dxf.PopMatrix();
        }
        #endregion

        #region DrawFront

        private void DrawDxfFrontPlate_DrawTopInnerPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Draws one plate at (Z, Y), then shifts by -2Z to draw its twin at (-Z, Y); for
            // example, Z = 3 gives plates at x = 3 and x = -3.
            Dxf.Translate(GetTopInnerPlateOffsetZ(), GetTopInnerPlateOffsetY());
            Dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), TopFPThickness, 0);
            Dxf.Translate(-2 * GetTopInnerPlateOffsetZ(), 0);
            Dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), TopFPThickness, 0);
            Dxf.PopMatrix();
        }

        private void DrawDxfFrontPlate_DrawBottomInnerPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetBottomInnerPlateOffsetZ(), GetBottomInnerPlateOffsetY());
            Dxf.cdxfGeneralPlate(GetInnerPlateBottomWidth(), BottomFPThickness, 0);
            Dxf.Translate(-2 * GetBottomInnerPlateOffsetZ(), 0);
            Dxf.cdxfGeneralPlate(GetInnerPlateBottomWidth(), BottomFPThickness, 0);
            Dxf.PopMatrix();
        }
        #endregion


        #endregion

        #region Drawing - Top and Bottom

        #region Top

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The half-length shift starts the plate at x = 0, with its left side left undrawn.
            Dxf.Translate(TopFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPWidth);
            Dxf.PopMatrix();
        }

        #endregion
        #region Bottom

        protected override void DrawWeldBeamSideForDetailingBottom(IDxf Dxf)
        {
            // Draws nothing in place of the base drawing of the bottom weld.
            return;
        }

        #endregion

        #region Lateral

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            DrawDxfLateralPlate_DrawPlateTop(Dxf);
            DrawDxfLateralPlate_DrawPlateBottom(Dxf);
        }
        #endregion

        #region Bottom

        protected override void DrawDxfBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BottomFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(BottomFPLength, BottomFPWidth);
            Dxf.PopMatrix();
        }

        #endregion

        #region Front

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            // Adds the inner plates after the base front view only when IncludeDoublePlate() is
            // true.
            base.DrawDxfFrontPlate(Dxf);
            if (IncludeDoublePlate())
            {
                DrawDxfFrontPlate_DrawTopInnerPlate(Dxf);
                DrawDxfFrontPlate_DrawBottomInnerPlate(Dxf);
            }
        }
        #endregion
        #endregion

        #region Details

        #region Draw Connector top detail

        protected override void DrawDxfDetailingTitleTopView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment.Center, Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom);
            // Centres the title at TopFPWidth + 5 in; PopAttrib then restores the earlier text
            // justification.
            DrawTopDetailingTitle(Dxf, new xyz(0, TopFPWidth + 5 * GlobalUnitSystem.Length.In), GetTopConnectorTitle());
            Dxf.PopAttrib();
        }


        protected override void DrawDxfDetailingPlateTopView(IDxf Dxf)
        {
            DrawDxfTopPlate(Dxf);
        }

        protected override void DrawDxfDetailingSupportSideTopView(IDxf Dxf)
        {
        }
        protected override void DrawDxfDetailingDimensionTopView(IDxf Dxf)
        {

            base.DrawDxfDetailingDimensionTopView(Dxf);
            // Skips the weld dimension for a bolted plate, a lateral fillet arrangement, or a
            // setback past the plate end.
            if (IsTopFlangePlateBolted())
            {
                return;
            }
            if (WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                return;
            }
            if (DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback() > TopFPLength)
            {
                return;
            }
            // Runs from the setback to the plate end; for example, setback 1 and length 12 give a
            // span of 11 from x = 1, labelled with the weld length.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(78), DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback(), -TopFPWidth / 2);
            Dim.PreText = GetWeldLengthLabel();
            Dim.DrawInX(-DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback() + TopFPLength, -4 * GlobalUnitSystem.Length.In);
        }

        private double DrawDxfDetailingDimensionTopView_GetNewTopWeldSetback()
        {
            // Takes the larger of the beam setback and the weld setback; for example, 0.5 and 1
            // give 1.
            return Math.Max(BeamPlate.Setback, TopFlangePlateWeldSetback);
        }

        #endregion

        #region Draw Bottom Connector detail

        protected override void DrawDxfDetailingTitleBottomView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment.Center, Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom);
            DrawBottomDetailingTitle(Dxf, new xyz(0, BottomFPWidth + 5 * GlobalUnitSystem.Length.In));
            Dxf.PopAttrib();
        }
        protected override void DrawDxfDetailingPlateBottomView(IDxf Dxf)
        {
            DrawDxfBottomPlate(Dxf);
        }

        protected override void DrawDxfDetailingSupportSideBottomView(IDxf Dxf)
        {

        }

        protected override void DrawDxfDetailingDimensionBottomView(IDxf Dxf)
        {
            base.DrawDxfDetailingDimensionBottomView(Dxf);
            // Uses the same skips as the top view, but without the fillet arrangement check.
            if (IsBottomFlangePlateBolted())
            {
                return;
            }
            if (DrawDxfDetailingDimensionBottomView_GetNewBottomWeldSetback() > BottomFPLength)
            {
                return;
            }
            // Covers the same span as the top view, drawn from the plate end back to the setback,
            // with no label and a 3 in offset.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(79), BottomFPLength, -BottomFPWidth / 2);
            Dim.DrawInX(-BottomFPLength + DrawDxfDetailingDimensionBottomView_GetNewBottomWeldSetback(), 3 * GlobalUnitSystem.Length.In);
        }
        private double DrawDxfDetailingDimensionBottomView_GetNewBottomWeldSetback()
        {
            return Math.Max(BeamPlate.Setback, BottomFlangePlateWeldSetback);
        }


        #endregion
        #endregion

        public TFlangePlateConnectorIBSDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
               : base(BeamPlate, SupportPlate)
        {
        }
    }
}
