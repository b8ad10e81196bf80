/*
 * Draws a claw angle connection as DXF. It draws a lateral view with an angle above the beam and,
 * unless only one side is set, a mirrored angle below it, each with its bolts and dimensions, and
 * a front view of the angle profiles. DrawDxf runs the sequence: UpdateDxf, then the title, then
 * the lateral view, and then the front view to the right, but only when ExtraSeparation is
 * positive. The lateral overrides share the same starting frame, offset by half the setback, by
 * Eccentricity and by ExtraSeparation. They draw the second angle by flipping vertically and
 * shifting by 2·ExtraSeparation. The top-view and most front-view overrides draw nothing.
 */
namespace SteelFrameConnectionElements.Connector
{
    #region Using Directives





    using global::SteelFrameConnectionElements.Drawing.Dxf;

    using Bentley.SXPlatform.Core.Drawing;

    using MathExtensions;

    using MathExtensions.XYZ;

    using global::SteelFrameConnectionElements.Plates;

    using Bentley.Structural.Units;

    #endregion

    public class TClawAngleConnectorDXF : TClawAngleConnector
    {
        #region -- Draw Title --

        private void DrawTitle(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            // Places the title above the upper angle: beam depth, plus the gap, plus the leg, plus
            // a clearance of six inches in the global length unit.
            Dxf.Translate(0, BeamSectionD + ExtraSeparation + GussetSideLeg + (GlobalUnitSystem.Length.In * 6));
            Dxf.dxfMainTitleViews(LanguageStrings.LanguageReport.ClawAngleConnection);
            Dxf.dxfTitleForView(GetLateralConnectorTitle());
            Dxf.PopAll();
        }

        #endregion

        #region -- Contructor and Auxiliar --

        /// <summary>
        /// Dimension line offsets scale with the support-side leg. A leg of 100 gives 100, 140 and
        /// 150 for the three sizes.
        /// </summary>
        private double GetSpacingDimSize1()
        {
            return GussetSideLeg;
        }

        private double GetSpacingDimSize2()
        {
            return GussetSideLeg * 1.4;
        }

        private double GetPlateDimSize()
        {
            return GussetSideLeg * 1.5;
        }

        private int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// After rotating by 90°, Depth runs vertically, so the angle spans y = OffsetY to OffsetY
        /// + Depth, centred by the Depth/2 shift, and Length runs horizontally.
        /// </summary>
        private void DrawLateralPlateAngle(IDxf Dxf, double Depth, double Thickness, double Length, double OffsetY, bool IsBackView)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, OffsetY + Depth / 2.0);
            Dxf.Rotate(90);
            Dxf.cdxfGeneralPlate(Depth, Length, Thickness, IsBackView);
            Dxf.PopMatrix();
        }

        private void DrawFrontPlateSingleAngle(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(SupportPlate.tp / 2.0, BeamSectionD / 2.0 + ExtraSeparation);
            Dxf.dxfAngleL(GetBeamSideLeg(), GussetSideLeg, Section.T, GetBeamSideLeg(), 0);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// With only one side, the angle is lowered by the section's cg. Otherwise a vertical flip
        /// adds the matching bottom angle. The initial horizontal flip sets the side on which the
        /// first angle appears; DrawDxfFrontPlate mirrors it again for a double connector.
        /// </summary>
        private void DrawFrontPlateOneSideSingleAngleTopBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            if (JustOneSide)
            {
                Dxf.Translate(0, -BeamPlate.Section.cg);
            }
            Dxf.FlipHorizontal();
            DrawFrontPlateSingleAngle(Dxf);
            if (!JustOneSide)
            {
                Dxf.FlipVertical();
                DrawFrontPlateSingleAngle(Dxf);
            }
            Dxf.PopMatrix();
        }

        #endregion

        #region -- Lateral --

        private void DrawLateralBeamSideBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            // The bolts are centred at d/2 + t - boltLength/2 and turned vertical, so each bolt
            // ends at the top of the angle's beam-side leg (d/2 + t) and reaches down into the
            // beam. The horizontal flip starts the row from the opposite end.
            Dxf.Translate(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GetAngleThickness() - GetBeamBoltLength() / 2.0);
            Dxf.Rotate(-90);
            dxfRectangularBoltsBasic(Dxf, BoltsCount, SpaH, Bolt.Diameter, GetBeamBoltLength());
            Dxf.PopMatrix();
        }

        private void DrawLateralSupportSideBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // One row of BoltsCount bolts is placed LeV below the top edge of the support-side leg
            // (at d/2 + GussetSideLeg).
            Dxf.Translate(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GussetSideLeg - LeV);
            dxfCircularBoltsBasic(Dxf, 1, BoltsCount, 0, SpaH, Bolt.Diameter);
            Dxf.PopMatrix();
        }

        private void DrawLateralDimensionSpacing(IDxf Dxf, int Id, double DimSize)
        {
            Dxf.PushMatrix();
            Dxf.Translate(Length / 2.0 - LeH, BeamSectionD / 2.0);
            RDimensionValues AuxDimension = new RDimensionValues(Dxf, Id, -SpaH, 0);
            AuxDimension.DrawInX(SpaH, DimSize, OnDxfVariable, Location, 200);
            Dxf.PopMatrix();
        }

        private void DrawLateralDimensionLeH(IDxf Dxf, int Id)
        {
            Dxf.PushMatrix();
            Dxf.Translate(Length / 2.0, BeamSectionD / 2.0);
            Dxf.cdxfDimensionInX(Id, -LeH, GetSpacingDimSize2(), OnDxfVariable, Location, 204);
            Dxf.PopMatrix();
        }

        #endregion

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        #region -- Build the Vistas --

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            try
            {
                // The try/finally guarantees the outer PopMatrix even when the method returns
                // early for JustOneSide. For the bottom angle, the flip followed by a +2E shift in
                // the flipped frame maps local y to -y - E in the pre-gap frame. The lower angle
                // therefore mirrors the upper one with the same gap E below the beam. It is drawn
                // as a back view unless the connector is double.
                Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);
                Dxf.Translate(0, ExtraSeparation);
                DrawLateralPlateAngle(Dxf, GussetSideLeg, GetAngleThickness(), Length, BeamSectionD / 2.0, false);
                if (JustOneSide) return;

                Dxf.PushMatrix();
                Dxf.FlipVertical();
                Dxf.Translate(0, 2 * ExtraSeparation);
                DrawLateralPlateAngle(Dxf, GussetSideLeg, GetAngleThickness(), Length, BeamSectionD / 2.0, !DoubleConnector);
                Dxf.PopMatrix();
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            try
            {
                // Uses the same frame and flip-and-shift as DrawDxfLateralPlate, so the bolts
                // follow the angles. The try/finally restores the matrix on the early return.
                Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);
                Dxf.Translate(0, ExtraSeparation);
                DrawLateralBeamSideBolts(Dxf);
                if (JustOneSide) return;

                Dxf.FlipVertical();
                Dxf.Translate(0, 2 * ExtraSeparation);
                DrawLateralBeamSideBolts(Dxf);
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            try
            {
                Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);
                Dxf.Translate(0, ExtraSeparation);
                DrawLateralSupportSideBolts(Dxf);
                if (JustOneSide) return;

                Dxf.FlipVertical();
                Dxf.Translate(0, 2 * ExtraSeparation);
                DrawLateralSupportSideBolts(Dxf);
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // This outer push holds the setback and eccentricity offsets for every dimension
            // below. The inner block adds ExtraSeparation only for the overall length and the LeV
            // dimensions.
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Setback / 2.0, Eccentricity);

            Dxf.PushMatrix();
            Dxf.Translate(0, ExtraSeparation);

            Dxf.PushMatrix();
            Dxf.Translate(Length / 2.0, BeamSectionD / 2.0 + GussetSideLeg);
            Dxf.cdxfDimensionInX(GetCompleteDimensionID(27), -Length, -GetPlateDimSize() / 3.0);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            Dxf.Translate(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GussetSideLeg);
            Dxf.cdxfDimensionInY(GetCompleteDimensionID(28), -LeV, -GetSpacingDimSize2(), OnDxfVariable, Location, 203);
            Dxf.PopMatrix();

            Dxf.PopMatrix();

            Dxf.PushMatrix();
            DrawLateralDimensionLeH(Dxf, GetCompleteDimensionID(26));
            Dxf.FlipHorizontal();
            DrawLateralDimensionLeH(Dxf, GetCompleteDimensionID(236));
            Dxf.PopMatrix();

            // The second spacing dimension is raised by GussetSideLeg - LeV to the support-side
            // bolt line and drawn from the mirrored end.
            Dxf.PushMatrix();
            DrawLateralDimensionSpacing(Dxf, GetCompleteDimensionID(25), -GetSpacingDimSize1());
            Dxf.Translate(0, GussetSideLeg - LeV);
            Dxf.FlipHorizontal();
            DrawLateralDimensionSpacing(Dxf, GetCompleteDimensionID(237), -GetSpacingDimSize2());
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            // The span between the outer bolts is Length - 2·LeH; for Length 300 and LeH 40 it is
            // 220. It is placed inside the beam depth when there is only one side, and below the
            // bottom angle's bolt line otherwise.
            if (JustOneSide)
            {
                Dxf.Translate(Length / 2.0 - LeH, BeamSectionD / 2.5 - ExtraSeparation);
            }
            else
            {
                Dxf.Translate(Length / 2.0 - LeH, -BeamSectionD / 2.0 - GussetSideLeg + LeV - ExtraSeparation);
            }
            Dxf.cdxfDimensionInX(GetCompleteDimensionID(29), -(Length - LeH * 2), GetSpacingDimSize1());
            Dxf.PopMatrix();

            // Two bolt labels are placed: the first above the support-side bolts, leaning left,
            // and the second above the beam-side bolts, leaning right. Both labels report
            // BoltsCount.
            xyz InfoPoint = new xyz(-Length / 2.0 + LeH, BeamSectionD / 2.0 + GussetSideLeg - LeV + Bolt.Diameter + ExtraSeparation);
            dxfBoltedInfo(Dxf, InfoPoint, -Length / 4.0, GetPlateDimSize() * 2, BoltsCount);
            InfoPoint = new xyz(Length / 2.0 - LeH, BeamSectionD / 2.0 + GetAngleThickness() + Bolt.Diameter * 1.5 + ExtraSeparation);
            dxfBoltedInfo(Dxf, InfoPoint, Length / 4.0, GetPlateDimSize() * 2, BoltsCount);

            // The beam depth dimension runs from -d/2 to d/2 at the left end, and it is drawn only
            // when both angles are shown.
            if (!JustOneSide)
            {
                Dxf.PushMatrix();
                Dxf.Translate(-Length / 2.0, -BeamSectionD / 2.0);
                Dxf.cdxfDimensionInY(GetCompleteDimensionID(30), BeamSectionD, GetPlateDimSize() * 1.5);
                Dxf.PopMatrix();
            }

            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            DrawFrontPlateOneSideSingleAngleTopBottom(Dxf);
            if (DoubleConnector)
            {
                Dxf.FlipHorizontal();
                DrawFrontPlateOneSideSingleAngleTopBottom(Dxf);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            return;
        }

        #endregion

        public TClawAngleConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        public override void DrawDxf(IDxf Dxf)
        {
            UpdateDxf(Dxf);
            DrawTitle(Dxf);
            DrawDxfLateralView(Dxf);
            // The front view is drawn only when the angles are separated from the beam. It is
            // placed 2·BraceLength to the right of the lateral view.
            if (ExtraSeparation > MathEx.ZERO)
            {
                Dxf.Translate(2 * BraceLength, 0);
                DrawDxfFrontView(Dxf);
            }
        }

        public override void DrawDxfMainView(IDxf Dxf)
        {
            base.DrawDxfMainView(Dxf);
        }
    }
}
