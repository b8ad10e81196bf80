/*
 * Produces the DXF views of a bolted connector at the end of a round brace, drawing either a
 * slotted plate or a tee depending on DrawingInfo.ConnectorType. The base class calls the
 * overridden view hooks. The lateral view draws the plate or tee and its welds. Lateral dimensions
 * add a leader and, for slotted plates, weld dimensions. The detail view appears only for built-up
 * tees. Each drawing step brackets its transforms in PushMatrix/PopMatrix or PushAll/PopAll so
 * that shifts do not carry into later steps.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using System;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Connector
{
    public class BoltedRoundPlateConnectorDXF : BoltedRoundPlateConnector
    {
        /// <summary>
        /// One and a half plate lengths; for example, a 10 in plate gives 15 in.
        /// </summary>
        private double GetViewCenterPosition()
        {
            return DrawingInfo.BoltedPlateLength * 1.5;
        }

        #region Drawing - Lateral Views

        /// <summary>
        /// Draws two welds of MemberWeldLength centred at MemberSetback plus half the weld length
        /// along x, one above and one below the brace.
        /// </summary>
        private void DrawDxfWeldsLateral(IDxf Dxf) 
        {
            Dxf.PushMatrix();
            Dxf.Translate(DrawingInfo.MemberWeldLength / 2 + DrawingInfo.MemberSetback, 0);
            // Moves to the upper weld line, (BraceWidth + WeldSize) / 2. With a 6 in brace and a
            // 0.25 in weld this is +3.125.
            Dxf.Translate(0, (BraceWidth() + DrawingInfo.WeldSize) / 2);
            Dxf.cdxfWeld(DrawingInfo.MemberWeldLength, DrawingInfo.WeldSize);
            // Translations are relative, so stepping down the full BraceWidth + WeldSize lands at
            // the mirrored -3.125.
            Dxf.Translate(0, -BraceWidth() - DrawingInfo.WeldSize);
            Dxf.cdxfWeld(DrawingInfo.MemberWeldLength, DrawingInfo.WeldSize);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The plate is shifted by its eccentricity inside PushAll/PopAll. The welds are drawn
        /// after PopAll, so they use the caller's origin without that shift.
        /// </summary>
        private void DrawDxfPlateLateral(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            Dxf.Translate(SlottedPlateLongitudinalEccentricity(), 0);
            Dxf.cdxfGeneralPlate(DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();
            DrawDxfWeldsLateral(Dxf);
        }

        /// <summary>
        /// Depth of the tee part that lies on the gusset. For a rolled tee this is d minus tf (d =
        /// 8, tf = 0.5 gives 7.5). For a built-up tee it is the plate length. Any other type
        /// throws.
        /// </summary>
        private double ConnectorLengthOnGusset()
        {
            switch (DrawingInfo.TeeConnectorType)
            {
                case EndTeeConnectorType.Rolled:
                    return DrawingInfo.TeeSection.d - DrawingInfo.TeeSection.tf;
                case EndTeeConnectorType.Builtup:
                    return DrawingInfo.BoltedPlateLength;
                default:
                    throw new InvalidOperationException("TeeConnectorType should be Rolled or builtup");
            }
        }

        /// <summary>
        /// Places the strip of MemberConnectedThickness so its near edge sits at the eccentricity.
        /// It then steps back by half of each width so the gusset part ends where the strip begins.
        /// With eccentricity 2, thickness 0.5 and length 7.5, the strip spans 2 to 2.5 and the
        /// gusset part spans -5.5 to 2.
        /// </summary>
        private void DrawDxfTeeLateral(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            Dxf.Translate(TeeLongitudinalEccentricity() + DrawingInfo.MemberConnectedThickness / 2, 0);
            Dxf.cdxfGeneralPlate(DrawingInfo.MemberConnectedThickness, DrawingInfo.BoltedPlateWidth);
            Dxf.Translate(-ConnectorLengthOnGusset() / 2 - DrawingInfo.MemberConnectedThickness / 2, 0);
            Dxf.cdxfGeneralPlate(ConnectorLengthOnGusset(), DrawingInfo.BoltedPlateWidth);
            Dxf.PopAll();
        }
        #endregion

        #region Drawing - Dimensions Lateral
        private double LateralDimensionOffset()
        {
            return 0;
        }

        /// <summary>
        /// Only slotted plates get a size description for the lateral leader; other types return
        /// string.Empty.
        /// </summary>
        private string GetPlateDescription()
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Slotted:
                    return Plates.PlateTools.BuildPlateDescription(DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, DrawingInfo.GussetConnectedThickness);
                default:
                    return string.Empty;
            }
        }

        #endregion

        #region Details

        /// <summary>
        /// Draws a horizontal plate of MemberConnectedLength by GussetConnectedThickness. The
        /// perpendicular plate is moved down by (BoltedPlateLength + thickness) / 2, so its top
        /// edge meets the bottom face of the first plate.
        /// </summary>
        private void DrawDetailConnector(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.ConnectorGeometry();
            Dxf.cdxfGeneralPlate(DrawingInfo.MemberConnectedLength, DrawingInfo.GussetConnectedThickness);
            Dxf.Translate(0,-(DrawingInfo.BoltedPlateLength + DrawingInfo.GussetConnectedThickness) / 2);
            Dxf.cdxfGeneralPlate(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength);
            Dxf.PopAll();

            Dxf.PushMatrix();
            // Bolt row offset below the plate centre. With thickness 0.5, setback 1, LeH 1.5 and
            // span 6, this gives 0.25 + 1 + 1.5 + 6 = -8.75.
            Dxf.Translate(0, -DrawingInfo.GussetConnectedThickness / 2 - DrawingInfo.MemberSetback - LeH- BoltedLongitudinalSpan());
            dxfRectangularBoltsBasic(Dxf, BoltsNCol, SpaH, Bolt.Diameter, GetBoltLength());
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dimension 2 gives the plate thickness at its left edge. Dimension 3 gives the plate
        /// length, offset by twice the thickness. Dimension 4 gives the perpendicular plate length
        /// downward from the bottom face, offset by four times the thickness.
        /// </summary>
        private void DrawDetailDim(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.ConnectorDimension();
            var DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(2), -DrawingInfo.MemberConnectedLength / 2, - DrawingInfo.GussetConnectedThickness / 2);
            DimInfo.DrawInY(DrawingInfo.GussetConnectedThickness, DrawingInfo.MemberConnectedLength / 2);
            DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(3), -DrawingInfo.MemberConnectedLength / 2, DrawingInfo.GussetConnectedThickness / 2);
            DimInfo.DrawInX(DrawingInfo.MemberConnectedLength, DrawingInfo.GussetConnectedThickness * 2);
            DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(4), DrawingInfo.GussetConnectedThickness, -DrawingInfo.GussetConnectedThickness / 2);
            DimInfo.DrawInY(-DrawingInfo.BoltedPlateLength, DrawingInfo.GussetConnectedThickness * 4);
            Dxf.PopMatrix();
        }
        #endregion
        #region virtual functions

        /// <summary>
        /// 2.8 times BeamPlate.b plus 6 inches in the global length unit; for example, b = 10 in
        /// gives 34 in.
        /// </summary>
        protected override double TitleVerticalOffset()
        {
            return 2.8 * BeamPlate.b + 6 * GlobalUnitSystem.Length.In;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {

        }

        /// <summary>
        /// Picks the localized title by connector type and throws for any type other than Tee or
        /// Slotted.
        /// </summary>
        protected override string ConnectorTitle()
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LanguageReport.HollowSectionBoltedTeeConnection;
                case HollowSectionEndConnectionType.Slotted:
                    return LanguageReport.HollowSectionBoltedPlateConnection;
                default:
                    throw new InvalidOperationException("Not supported connector, should be Tee or Sloted");
            }
        }

        /// <summary>
        /// Dispatches the lateral beam-side drawing to the tee or plate routine.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                    DrawDxfTeeLateral(Dxf);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                    DrawDxfPlateLateral(Dxf);
                    break;
                default:
                    throw new InvalidOperationException("Not supported connector, should be Tee or Sloted");
            }
        }

        /// <summary>
        /// A tee returns the positive bolted span, while a slotted plate returns LeH negated.
        /// </summary>
        protected override double BoltGroupDistanceToEdge()
        {
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return BoltedLongitudinalSpan();
                case HollowSectionEndConnectionType.Slotted:
                    return -LeH;
                default:
                    throw new InvalidOperationException("Not supported connector, should be Tee or Sloted");
            }
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // LateralDimensionOffset returns 0, so the base dimensions are drawn at the unshifted
            // origin.
            Dxf.Translate(LateralDimensionOffset(), 0);
            base.DrawDxfLateralDimension(Dxf);
            Dxf.PopMatrix();

            //Add the Brace weld Dim when is a Slotted plate
            Dxf.PushMatrix();
            // The leader is drawn for every connector type; its text comes from
            // GetPlateDescription.
            Dxf.cdxfLeaderHyphen(GetCompleteDimensionID(1), new xyz(0, 0, 0), DrawingInfo.BoltedPlateWidth, -DrawingInfo.BoltedPlateWidth, OnDxfVariable, new int[] { Location, Location }, new int[] { 237, 236 }, GetPlateDescription());
            if (DrawingInfo.ConnectorType == HollowSectionEndConnectionType.Slotted)
            {
                xyz[] Position = new xyz[2];
                // The first weld-group point is at mid-weld on the upper brace face; the second is
                // at the plate width in both x and y.
                Position[0] = new xyz(DrawingInfo.MemberSetback + DrawingInfo.MemberWeldLength / 2, BraceWidth() / 2);
                Position[1] = new xyz(DrawingInfo.BoltedPlateWidth, DrawingInfo.BoltedPlateWidth);
                var Dims = new TWeldsGroupDimBaseDXF(Dxf, OnDxfVariable, Position, 1, Location, 261);
                Dims.Draw();
                // Dimension 5 runs along the weld length from MemberSetback at half the brace
                // width.
                var DimInfo = new RDimensionValues(Dxf, GetCompleteDimensionID(5), DrawingInfo.MemberSetback, BraceWidth() / 2);
                DimInfo.DrawInX(DrawingInfo.MemberWeldLength, BraceWidth() / 2);
            }

            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
        }

        /// <summary>
        /// Negated sum of LeH and the bolted span; for example, LeH 1.5 and span 6 give -7.5.
        /// </summary>
        protected override double BoltEdgeDistance()
        {
            return -LeH- BoltedLongitudinalSpan();
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // Calls the base class's beam-side drawing rather than this class's override, so the
            // support side never receives the plate or tee drawing.
            base.DrawDxfLateralBeamSide(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfDetail(IDxf Dxf)
        {
            // The nested conditions mean only a built-up tee gets a detail; rolled tees and
            // slotted plates draw nothing here.
            if (DrawingInfo.ConnectorType == HollowSectionEndConnectionType.Tee)
                if (DrawingInfo.TeeConnectorType == EndTeeConnectorType.Builtup)
                {
                    Dxf.PushMatrix();
                    // The detail is placed three plate widths below, under its title. It then
                    // moves 6 in further down before the plates and dimensions are drawn.
                    Dxf.Translate(0, -DrawingInfo.BoltedPlateWidth * 3);
                    Dxf.TextJustify(Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment.Center, Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom);
                    Dxf.dxfMainTitleViews(LanguageDXF.FrontViewTitle);
                    Dxf.Translate(0, -6 * GlobalUnitSystem.Length.In);
                    DrawDetailConnector(Dxf);
                    DrawDetailDim(Dxf);
                    Dxf.PopMatrix();
                }
        }

        #endregion

        /// <summary>
        /// Forwards the plates and brace rotation unchanged to the base connector.
        /// </summary>
        public BoltedRoundPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, double BraceRotation)
            : base(BeamPlate, SupportPlate, BraceRotation)
        {
        }
    }
}
