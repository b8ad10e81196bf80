/*
 * Generates DXF drawings of a bracket connector in top, lateral and front views. The bracket is
 * either a plate or a tee (IsBracketPlate / IsBracketTee) and is either bolted or welded
 * (IsBracketBolted); most methods branch on these two tests. The public view methods decide
 * whether to mirror the drawing and then call the base view routine. The protected Draw overrides
 * supply each view's plate, support side and dimensions, and the beam-side overrides draw nothing.
 * Helpers bracket their translations with Push/Pop calls so offsets stay local, and each dimension
 * gets a command id offset by Location through GetCompleteCommandID.
 */
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Connector
{
    public class TBracketConnectorDXF : TBracketConnector
    {
        #region Functions return values

        /// <summary>
        /// Flange width of the support section, used to place welded plates relative to the
        /// support's centre line.
        /// </summary>
        private double GetSupportSectionBf()
        {
            return SupportPlate.Section.bf;
        }

        /// <summary>
        /// Bolted brackets span two horizontal edge distances plus the bolt spacing, e.g. LeH 1.5
        /// and SpaH 3 give 6. Welded brackets use PlateSetback instead.
        /// </summary>
        private double GetBracketSupportPlateWidth()
        {
            if (IsBracketBolted())
                return BracketLeH * 2 + BracketSpaH;
            return PlateSetback;
        }

        /// <summary>
        /// Bolted plates extend by one edge distance plus the spacing beyond PlateWidth, e.g. 8 +
        /// 1.5 + 3 = 12.5. Welded plates return PlateWidth unchanged.
        /// </summary>
        private double GetBracketPlateWidthTotal()
        {
            double Result = PlateWidth;
            if (IsBracketBolted())
                Result += BracketLeH + BracketSpaH;
            return Result;
        }

        /// <summary>
        /// Offsets a local id by Location so the same dimension gets distinct ids per connector
        /// position, e.g. id 6 with Location 2 gives 8.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        #endregion

        #region Computed values for Drawing

        #region Top view support.

        #region Top Beam Side.

        private void DrawPlateTopView(IDxf Dxf)
        {
            // The offsets are restored at PopMatrix, so the half-thickness X shift and the Y start
            // point do not affect elements drawn after this one.
            Dxf.PushMatrix();
            Dxf.Translate(PlateThickness / 2, GetPlateTopViewInitialPointY());            
            Dxf.cdxfGeneralPlate(PlateThickness, GetBracketPlateWidthTotal(), 0, false);            
            Dxf.PopMatrix();
        }

        private void DrawTeeTopView(IDxf Dxf)
        {
            DxfTeeConnector.dxfStandardTee(Dxf, Section, Section.d);
        }

        #endregion

        #region Top Dimension.

        private void DrawPlateDimensionTopView(IDxf Dxf)
        {
            // Leader from the plate anchor point labelled with the support description. Welded
            // plates also get a setback dimension, which bolted plates do not need.
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(6), GetPlateDimensionTopViewPointPlateSecMat(), 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, new int[] { 0 }, new int[] { 36 }, BracketSupport.Description);
            if (!IsBracketBolted())
                DrawPlateDimensionTopViewSetback(Dxf);
        }

        private void DrawTeeDimensionTopView(IDxf Dxf)
        {
            // Tee top dimensions exist only for bolted brackets; a welded tee gets no top-view
            // dimension from here.
            if (IsBracketBolted())
            {
                DrawTeeDimensionTopViewSpaH(Dxf);
                DrawTeeDimensionTopViewLeH(Dxf);
            }
        }

        #endregion

        #region Top Support Side

        #region Bolts

        #endregion

        #endregion

        #endregion

        #region Plate view Side

        #region Lateral Beam Side

        private void DrawPlateLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(PlateThickness / 2, 0);
            // Lateral plate is PlateThickness wide and BracketLength long, shifted by half its
            // thickness.
            Dxf.cdxfGeneralPlate(PlateThickness, BracketLength, 0, false);
            Dxf.PopMatrix();
        }

        private void DrawTeeLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(Section.d / 2, 0);
            // Tee seen from the side is Section.d wide and BracketLength long, shifted by half the
            // depth.
            Dxf.cdxfGeneralPlate(Section.d, BracketLength, BracketSupport.tp, false);
            Dxf.PopMatrix();
        }

        #endregion

        #region Lateral Dimensions

        private void DrawTeeDimensionLateralView(IDxf Dxf)
        {
            DrawTeeDimensionLateralViewTeeLength(Dxf);
            // Leader from the tee start point, carrying two entries where the plate leader in the
            // top view carries one.
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(7), GetTeeDimensionLateralViewSecMatStartPoint(), 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, new int[] { 0, 0 }, new int[] { 58, 54 });
        }

        private void DrawPlateDimensionLateralView(IDxf Dxf)
        {
            DrawPlateDimensionLateralViewThickness(Dxf);
        }

        #endregion

        #endregion

        #region Plate view Front

        #region Front Beam Side

        private void TranslatePlateToInitialPointFrontView(IDxf Dxf)
        {
            // Moves the origin to the plate's start point for the front view. Bolted: left by half
            // the spacing plus one edge distance, e.g. SpaH 3 and LeH 1.5 give -3. Welded: by bf/2
            // - PlateSetback, e.g. bf 10 and setback 4 give +1.
            if (IsBracketBolted())
                Dxf.Translate(-(BracketSpaH / 2 + BracketLeH), 0);
            else
                Dxf.Translate(GetSupportSectionBf() / 2 - PlateSetback, 0);
        }

        private void DrawPlateFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            TranslatePlateToInitialPointFrontView(Dxf);
            // Drawn with the total width and the short width, so the plate outline includes the
            // bolted extension when there is one.
            Dxf.dxfBracketPlate(BracketLength, GetBracketPlateWidthTotal(), PlateStartLength, GetPlateFrontViewShortWidth());
            Dxf.PopMatrix();
        }

        private void DrawTeeFrontView(IDxf Dxf)
        {
            // The third argument is the X distance to the web face, and the fourth is the rest of
            // the flange width, so the two always sum to BracketSupport.b.
            Dxf.cdxfGeneralPlate(BracketSupport.b, BracketLength, GetTeeFrontViewDistanceXToConnectorTw(), BracketSupport.b - GetTeeFrontViewDistanceXToConnectorTw(), false, false);
        }

        #region Welds

        private void DrawWeldTeeFrontView(IDxf Dxf)
        {
            // These are independent checks rather than an else, so each bracket shape selects its
            // own weld routine.
            if (IsBracketTee())
                DrawWeldTeeFrontViewTeeWeld(Dxf);
            if (IsBracketPlate())
                DrawWeldTeeFrontViewPlateWeld(Dxf);
        }

        #endregion

        #region Front Beam Side Dimensions

        private void DrawPlateDimensionFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            TranslatePlateToInitialPointFrontView(Dxf);
            // The width dimension is drawn in the translated frame. The start-width dimension is
            // placed outside it, because its anchor is computed from bf/2 in the untranslated
            // frame.
            DrawPlateDimensionFrontViewValuesWidth(Dxf);
            Dxf.PopMatrix();
            // A start width at or below MathEx.ZERO gets no dimension, which also skips tiny
            // rounding leftovers.
            if (PlateStartWidth > MathEx.ZERO)
                DrawPlateDimensionFrontViewValuesStartWidth(Dxf);

            Dxf.PushMatrix();
            // A second translated frame holds the length dimensions. The weld-length dimension
            // appears only on welded plates, since only they have fillets.
            TranslatePlateToInitialPointFrontView(Dxf);
            DrawPlateDimensionFrontViewValuesLength(Dxf);
            if (PlateStartLength > MathEx.ZERO)
                DrawPlateDimensionFrontViewValuesStartLength(Dxf);
            if (!IsBracketBolted())
                DrawPlateDimensionFrontViewValuesWeldLength(Dxf);
            Dxf.PopMatrix();
        }

        #endregion

        #endregion

        #region Front Support Side

        #region Bolts

        private void DrawDxfFrontSupportSideBolts(IDxf Dxf)
        {
            Dxf.PushAll();
            // Bolts are centred at half the support width. Plate brackets shift a further half of
            // the unused width, e.g. b 10 and plate width 6 give an extra 2.
            Dxf.Translate(BracketSupport.b / 2, 0);
            // Lines are disabled inside PushAll/PopAll so the change stays within the bolt
            // drawing.
            Dxf.Disable(Bentley.SXPlatform.Core.Drawing.Element.Lines);
            if (IsBracketPlate())
                Dxf.Translate((BracketSupport.b - GetBracketSupportPlateWidth()) / 2, 0);
            dxfBoltsForGeneralSupport(Dxf, BracketSupport, ViewType.Front);
            Dxf.PopAll();
        }

        #endregion

        #endregion

        #region Dimension values

        private double GetPlateTopViewInitialPointY()
        {
            // Bolted example: support width 6 and total 12.5 give -3 + 6.25 = 3.25. Welded
            // example: PlateWidth 8, b 10, setback 4, bf 10 give 9 - (4 - 5) = 10.
            if (IsBracketBolted())
                return -GetBracketSupportPlateWidth() / 2 + GetBracketPlateWidthTotal() / 2;
            return (PlateWidth + BracketSupport.b) / 2 - (PlateSetback - (GetSupportSectionBf() / 2));
        }

        private xyz GetPlateDimensionTopViewPointPlateSecMat()
        {
            // Anchor for the top-view leader: half the plate thickness in X, and in Y the lower
            // edge of the bolted span or the setback line for welded plates.
            if (IsBracketBolted())
                return new xyz(PlateThickness / 2, -GetBracketSupportPlateWidth() / 2);
            return new xyz(PlateThickness / 2, (GetSupportSectionBf() / 2) - PlateSetback);
        }

        private xyz GetTeeDimensionLateralViewSecMatStartPoint()
        {
            // Starts at the tee thickness in X and at the bracket's lower end in Y.
            return new xyz(BracketSupport.tp, -BracketLength / 2);
        }

        private double GetPlateFrontViewShortWidth()
        {
            double Result = PlateStartWidth;
            // Bolted example: start width 0, SpaH 3, LeH 1.5, bf 10 give 1.5 + 1.5 + 5 = 8. Welded
            // adds the setback instead.
            if (IsBracketBolted())
                Result += BracketSpaH / 2 + BracketLeH + SupportPlate.Section.bf / 2;
            else
                Result += PlateSetback;
            return Result;
        }

        private double GetTeeFrontViewDistanceXToConnectorTw()
        {
            // Distance from the flange edge to the web face, e.g. b 10 and tw 0.5 give 4.75.
            return BracketSupport.b / 2 - Section.tw / 2;
        }

        private void DrawPlateDimensionTopViewSetback(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(11), BracketSupport.tp, GetSupportSectionBf() / 2);
            // Measured downward by the setback from the support's half flange width.
            RDim.DrawInY(-PlateSetback, 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 82);
        }

        private void DrawTeeDimensionTopViewSpaH(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(12), BracketSupport.tp, BracketSupport.b / 2 - BracketLeH);
            // Spacing dimension starts one edge distance in from the flange edge and is offset by
            // the tee depth plus 2 in so it clears the tee.
            RDim.DrawInY(-BracketSpaH, Section.d + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 26);
        }

        private void DrawTeeDimensionTopViewLeH(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(13), BracketSupport.tp, -BracketSupport.b / 2);
            // Edge-distance dimension uses the short DrawInY overload, with no variable callback
            // or label number, and is offset to the opposite side.
            RDim.DrawInY(BracketLeH, -(Section.d + 8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
        }

        private void DrawTeeDimensionLateralViewTeeLength(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(14), Section.d, BracketLength / 2);
            // Bolted tees use the plain overload. Welded tees pass the variable callback, Location
            // and a label number.
            if (IsBracketBolted())
                RDim.DrawInY(-BracketLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            else
                RDim.DrawInY(-BracketLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 51);
        }

        private void DrawPlateDimensionLateralViewThickness(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(15), PlateThickness, -BracketLength / 2);
            // Thickness dimension at the lower end of the bracket, measured back across
            // PlateThickness in X.
            RDim.DrawInX(-PlateThickness, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 77);
        }

        private void DrawWeldTeeFrontViewTeeWeld(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BracketSupport.b / 2, 0);
            // Weld drawn at half the support width, followed by a fillet symbol on a short leader
            // from the origin.
            dxfWeldedForGeneralSupportFrontal(Dxf, BracketSupport, 2, false);
            dxfWeldFilletBasic(Dxf, new xyz[] { xyz.ZERO, new xyz(4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In) }, Location, 37, 2);
            Dxf.PopMatrix();
        }

        private void DrawWeldTeeFrontViewPlateWeld(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Weld moved to the setback line measured from the support flange's centre, matching
            // the welded plate position.
            Dxf.Translate(SupportPlate.Section.bf / 2 - PlateSetback, 0);
            dxfWeldedForGeneralSupportFrontal(Dxf, BracketSupport, 2, false);
            Dxf.PopMatrix();
        }

        private void DrawPlateDimensionFrontViewValuesWidth(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(16), GetBracketPlateWidthTotal(), BracketLength / 2);
            // Measures only PlateWidth back from the total width, leaving the bolted extension
            // undimensioned.
            RDim.DrawInX(-PlateWidth, -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 79);
        }

        private void DrawPlateDimensionFrontViewValuesStartWidth(IDxf Dxf)
        {
            // Anchor is half the flange width plus the start width, measured back by the start
            // width.
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(17), GetSupportSectionBf() / 2 + PlateStartWidth, -BracketLength / 2);
            RDim.DrawInX(-PlateStartWidth, 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 80);
        }

        private void DrawPlateDimensionFrontViewValuesLength(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(18), GetBracketPlateWidthTotal(), -BracketLength / 2);
            // As with the tee length, only welded plates pass the variable callback and label.
            if (IsBracketBolted())
                RDim.DrawInY(BracketLength, -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            else
                RDim.DrawInY(BracketLength, -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 78);
        }

        private void DrawPlateDimensionFrontViewValuesStartLength(IDxf Dxf)
        {
            // Starts PlateStartLength below the upper end, so the dimension covers the top start
            // segment.
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(19), GetBracketPlateWidthTotal(), BracketLength / 2 - PlateStartLength);
            RDim.DrawInY(PlateStartLength, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 81);
        }

        private void DrawPlateDimensionFrontViewValuesWeldLength(IDxf Dxf)
        {
            RDimensionValues RDim = new RDimensionValues(Dxf, GetCompleteCommandID(20), HorizontalFilletsLength, -BracketLength / 2);
            // PreText is set before DrawInX so the weld label goes into the drawn dimension.
            RDim.PreText = GetWeldLengthLabel();
            RDim.DrawInX(-HorizontalFilletsLength, 8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 83);
        }

        private xyz GetFrontDimensionBoltedStartPoint()
        {
            // Both shapes start one vertical edge distance below the top. Plate brackets start at
            // half the spacing, and tees start one edge distance in from the flange edge.
            if (IsBracketPlate())
                return new xyz(-BracketSpaH / 2, BracketLength / 2 - BracketLeV);
            return new xyz(-(BracketSupport.b / 2 - BracketLeH), BracketLength / 2 - BracketLeV);
        }

        private double GetTopSupportSideInitialYToInitialBolts()
        {
            // Plate bolts sit at b minus half the plate width; tee bolts sit at the flange centre.
            if (IsBracketPlate())
                return BracketSupport.b - GetBracketSupportPlateWidth() / 2;
            return BracketSupport.b / 2;
        }

        #endregion

        #endregion

        #endregion

        #region Drawing

        #region Top View

        /// <summary>
        /// The beam side draws nothing in this connector's top view.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            if (IsBracketPlate())
                DrawPlateDimensionTopView(Dxf);
            else
                DrawTeeDimensionTopView(Dxf);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            if (IsBracketPlate())
                DrawPlateTopView(Dxf);
            else
                DrawTeeTopView(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            // Welded brackets have no bolts on the support side, so the top view draws nothing for
            // them.
            if (!IsBracketBolted())
                return;
            Dxf.PushAll();
            // Tee bolts are drawn without lines; plate bolts keep them.
            if (IsBracketTee())
                Dxf.Disable(Bentley.SXPlatform.Core.Drawing.Element.Lines);
            Dxf.Translate(0, GetTopSupportSideInitialYToInitialBolts());
            dxfBoltsForGeneralSupport(Dxf, BracketSupport, ViewType.Top);
            Dxf.PopAll();
        }

        public override void DrawDxfTopView(IDxf Dxf, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            // Only plate brackets on the left side are mirrored. The origin is moved back by the
            // support depth before flipping, and the matrix is restored after the base drawing.
            if (IsBracketTee() || !BracketLeftSide)
                base.DrawDxfTopView(Dxf, IncludeSupportSide, IncludeBeamSide);
            else
            {
                Dxf.PushMatrix();
                Dxf.Translate(-SupportPlate.Section.d, 0);
                Dxf.FlipHorizontal();
                base.DrawDxfTopView(Dxf, IncludeSupportSide, IncludeBeamSide);
                Dxf.PopMatrix();
            }
        }

        public void DrawDxfTopView(IDxf Dxf, bool IncludeSupportSide)
        {
            // Overload that includes the beam side.
            this.DrawDxfTopView(Dxf, IncludeSupportSide, true);
        }

        public void DrawDxfTopView(IDxf Dxf)
        {
            // Overload that includes both sides.
            this.DrawDxfTopView(Dxf, true);
        }

        #endregion

        #region Lateral view

        /// <summary>
        /// The lateral beam side draws nothing.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (IsBracketTee())
                DrawTeeDimensionLateralView(Dxf);
            else
                DrawPlateDimensionLateralView(Dxf);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (IsBracketPlate())
                DrawPlateLateralView(Dxf);
            else
                DrawTeeLateralView(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // Welds have no lateral support-side drawing; only bolts are shown.
            if (IsBracketBolted())
                dxfBoltsForGeneralSupport(Dxf, BracketSupport, ViewType.Lateral);
        }

        public override void DrawDxfLateralView(IDxf Dxf)
        {
            // Same mirroring rule as the top view, with the same translation by the support depth.
            if (IsBracketTee() || !BracketLeftSide)
                base.DrawDxfLateralView(Dxf);
            else
            {
                Dxf.PushMatrix();
                Dxf.Translate(-SupportPlate.Section.d, 0);
                Dxf.FlipHorizontal();
                base.DrawDxfLateralView(Dxf);
                Dxf.PopMatrix();
            }
        }

        #endregion

        #region Front view

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // Independent checks: a bolted plate gets both the plate dimensions and the bolt info.
            if (IsBracketPlate())
                DrawPlateDimensionFrontView(Dxf);
            // Bolt count is rows times columns, e.g. 2 by 3 gives 6.
            if (IsBracketBolted())
                dxfBoltedSupportInfo(Dxf, GetFrontDimensionBoltedStartPoint(), -7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, BracketNrow * BracketNcol);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (IsBracketPlate())
                DrawPlateFrontView(Dxf);
            else
                DrawTeeFrontView(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            // Bolted brackets draw bolts. Otherwise the weld routine runs, which itself picks the
            // tee or plate weld.
            if (IsBracketBolted())
                DrawDxfFrontSupportSideBolts(Dxf);
            else
                DrawWeldTeeFrontView(Dxf);
        }

        public override void DrawDxfFrontView(IDxf Dxf)
        {
            if (IsBracketTee() || !BracketLeftSide)
                base.DrawDxfFrontView(Dxf);
            else
            {
                Dxf.PushMatrix();
                // The front view flips with no translation, unlike the top and lateral views.
                Dxf.FlipHorizontal();
                base.DrawDxfFrontView(Dxf);
                Dxf.PopMatrix();
            }
        }

        #endregion

        /// <summary>
        /// No vertical eccentricity is reported for this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        #endregion

        /// <summary>
        /// Passes both plates to the base connector; nothing else is set up here.
        /// </summary>
        public TBracketConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {

        }
    }
}
