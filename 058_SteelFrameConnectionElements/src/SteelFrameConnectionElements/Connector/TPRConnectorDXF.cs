/*
 * Produces the DXF top, lateral and front drawings of a connector that joins a beam plate to a
 * support plate, with the geometry chosen by PRConnectorType.IsAngleConnector() (angle or tee) and
 * IsBeamSideBolted() (bolts or welds on the beam side). The protected overrides are the entry
 * points. Each one delegates to private helpers that usually draw one half, such as the top flange
 * or one bolt of a pair, and then draw it again under FlipVertical or FlipHorizontal.
 * PushMatrix/PopMatrix pairs keep those transforms from reaching later drawing. Extra bolt pairs
 * offset by SpaH2 appear when the column count exceeds two. Dimension and leader IDs are built by
 * adding Location to a base number.
 */
#region using

using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

#endregion

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Implementa los Dibujos dxf
    /// </summary>
    public class TPRConnectorDXF : TPRConnector
    {
        /// <summary>
        /// Passes both plates to the base connector and keeps no state of its own.
        /// </summary>
        public TPRConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        #region Methods

        /// <summary>
        /// Vertical offset of the connector's top edge. It is half of BeamSectionD plus the support
        /// b for angles, or the mean of tee bf and tw otherwise. Example: D 20, bf 8, tw 0.5 gives
        /// 10 + 4.25 = 14.25. The front support dimensions and the support bolt leader both measure
        /// from this height.
        /// </summary>
        double GetDistanceTopConnector()
        {
            return BeamSectionD / 2.0 + (PRConnectorType.IsAngleConnector()
                       ? (PRConnectorSupport.b)
                       : ((GetSecionTee().bf + GetSecionTee().tw) / 2.0));
        }

        private Section GetSecionTee()
        {
            return this.PRConnectorSectionTee;
        }


        /// <summary>
        /// Offsets a base command ID by Location. For example, base 207 with Location 2 gives 209.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + this.Location;
        }
        /// <summary>
        /// Only the Bolted plate type counts as bolted. Any other type sends the top view down the
        /// weld branch and skips beam bolts in the lateral and front views.
        /// </summary>
        public override bool IsBeamSideBolted()
        {
            return this.PRConnectorBeam.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The beam-side four-bolt layout needs both a bolted plate and more than two columns. With
        /// Ncol of 2 or less, only the inner pair at ±SpaH/2 is drawn.
        /// </summary>
        bool IsValidBeamFourBolts()
        {
            return PRConnectorBeam.PlateType == ConnectionTypes.Bolted && PRConnectorBeamNcol > 2;
        }

        /// <summary>
        /// Unlike the beam-side test, this depends only on the column count, not on the plate type.
        /// </summary>
        bool IsValidSupportFourBolts()
        {
            return PRConnectorSupportNcol > 2;
        }


        /// <summary>
        /// Tests whether PRConnectorLength matches 2·LeH + SpaH, plus 2·SpaH2 for four bolts,
        /// within MathEx.ZERO. Example: LeH 1.5, SpaH 3, SpaH2 3 gives 3 + 3 + 6 = 12, so a length
        /// of 12 passes. The result selects which DrawInY overload labels the LeH dimension.
        /// </summary>
        private bool IsValidBeamDimensionLeH()
        {
            var ExpectedPRConnectorLength = 2.0 * PRConnectorBeamLeH + PRConnectorBeamSpaH;
            if (IsValidBeamFourBolts())
            {
                ExpectedPRConnectorLength += 2.0 * PRConnectorBeamSpaH2;
            }
            return Math.Abs(this.PRConnectorLength - ExpectedPRConnectorLength) < MathEx.ZERO;
        }

        /// <summary>
        /// Same length check for the support side. It feeds the choice of DrawInX overload in
        /// DrawFrontDimensionSupportLeH.
        /// </summary>
        private bool IsValidSupportDimensionLeH()
        {
            var ExpectedPRConnectorLength = 2.0 * PRConnectorSupportLeH + PRConnectorSupportSpaH;
            if (IsValidSupportFourBolts())
            {
                ExpectedPRConnectorLength += 2.0 * PRConnectorSupportSpaH2;
            }
            return Math.Abs(this.PRConnectorLength - ExpectedPRConnectorLength) < MathEx.ZERO;
        }

        /// <summary>
        /// True only for an angle connector whose beam welds use the Full arrangement. Tee
        /// connectors always fail, so weld leaders and the weld-setback dimension appear only for
        /// angles.
        /// </summary>
        private bool IsValidWeldsBeamArrange()
        {
            if (!PRConnectorType.IsAngleConnector())
            {
                return false;
            }
            if (WeldsBeamArrange != FilletArrangeType.Full)
            {
                return false;
            }
            return true;
        }

        #region Métodos Dibujo 1D

        #region MomentAvanzado

        #region TopView

        /// <summary>
        /// Shifts by half of b before drawing a plate b wide and PRConnectorLength long with
        /// thickness tp. The push/pop keeps the shift local.
        /// </summary>
        void DrawPlateTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(this.PRConnectorBeam.b / 2.0, 0.0);
                Dxf.cdxfGeneralPlate(this.PRConnectorBeam.b, this.PRConnectorLength, this.PRConnectorBeam.tp);
            Dxf.PopMatrix();
        }

        void DrawMomentAngleTopView(IDxf Dxf)
        {
            this.DrawPlateTopView(Dxf);
        }

        void DrawMomentTeeTopView(IDxf Dxf)
        {
            // A plain plate is drawn when the length is smaller than the beam-side width by more
            // than the tolerance. Otherwise a strip tp wide is drawn, then a trapezoid starting at
            // x = tp that narrows from the length to the beam-side width. Example: length 10 and
            // width 6 take the trapezoid branch; length 5 and width 6 draw the plate.
            if (this.PRConnectorLength + MathEx.ZERO < this.PRConnectorWidthBeamSide)
            {
                this.DrawPlateTopView(Dxf);
            }
            else
            {
                Dxf.PushMatrix();
                    Dxf.Translate(this.PRConnectorSupport.tp / 2.0, 0.0);
                    Dxf.cdxfGeneralPlate(this.PRConnectorSupport.tp, this.PRConnectorLength, 0.0);
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    Dxf.Translate(this.PRConnectorSupport.tp, 0.0);
                    Dxf.dxfTrapecio(this.PRConnectorLength, this.PRConnectorWidthBeamSide, this.PRConnectorBeam.b - this.PRConnectorSupport.tp);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Shared end point for the weld symbol and both leaders. It lies 7 in beyond b in x and 2
        /// in below -BeamSectionBf/2 in y, with inches taken from the global unit system.
        /// </summary>
        xyz GetWeldedTopViewCommonPoint()
        {
            return new xyz(PRConnectorBeam.b + 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -(BeamSectionBf/2.0 + 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In), 0.0);
        }

        xyz GetWeldedTopViewStartPoint()
        {
            return new xyz(this.PRConnectorBeam.b, 0.0, 0.0);
        }

        /// <summary>
        /// Weld run length is b minus the beam plate Setback and WeldSetback. It goes negative when
        /// the setbacks exceed b, and DrawWeldedTopView then skips the leaders.
        /// </summary>
        double GetWeldedTopViewSizeWeldLength()
        {
            return this.PRConnectorBeam.b - this.BeamPlate.Setback - this.WeldSetback;
        }


        /// <summary>
        /// The leader starts at the middle of the weld run on the +Length/2 edge, bends at x = b, 2
        /// in further out, and ends at the common point.
        /// </summary>
        void DrawWeldedTopViewLeaderInTop(IDxf Dxf)
        {
            xyz Pnt01 = new xyz(this.PRConnectorBeam.b - GetWeldedTopViewSizeWeldLength() / 2.0, this.PRConnectorLength / 2.0);
            xyz Pnt02 = new xyz(this.PRConnectorBeam.b, this.PRConnectorLength / 2.0 + 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            Dxf.cdxfLeader(Pnt01, Pnt02, GetWeldedTopViewCommonPoint());
        }

        /// <summary>
        /// Mirror of the top leader, using negative y values. Both leaders share one end point.
        /// </summary>
        void DrawWeldedTopViewLeaderInBottom(IDxf Dxf)
        {
            xyz Pnt01 = new xyz(this.PRConnectorBeam.b - GetWeldedTopViewSizeWeldLength() / 2.0, -this.PRConnectorLength / 2.0);
            xyz Pnt02 = new xyz(this.PRConnectorBeam.b, -(this.PRConnectorLength / 2.0 + 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In));
            Dxf.cdxfLeader(Pnt01, Pnt02, GetWeldedTopViewCommonPoint());
        }

        /// <summary>
        /// The fillet symbol is always drawn. The leaders follow only for a valid arrangement and a
        /// weld length of at least MathEx.ZERO. PushAttrib/PopAttrib undo the attributes set by
        /// SetWeldedProperties so later entities keep their own.
        /// </summary>
        private void DrawWeldedTopView(IDxf Dxf)
        {
            DrawCompoundDXF DrawSM = new DrawCompoundDXF(Dxf, this.OnDxfVariable);
                DrawSM.dxfWeldFilletBasic(new xyz[] { GetWeldedTopViewStartPoint(), GetWeldedTopViewCommonPoint() }, this.Location, 11, 2);
                if (IsValidWeldsBeamArrange())
                {
                    if (this.GetWeldedTopViewSizeWeldLength() >= MathEx.ZERO)
                    {
                        Dxf.PushAttrib();
                            DrawSM.SetWeldedProperties();
                            this.DrawWeldedTopViewLeaderInTop(Dxf);
                            this.DrawWeldedTopViewLeaderInBottom(Dxf);
                        Dxf.PopAttrib();
                    }
                }
        }

        #endregion

        #region LateralView

        /// <summary>
        /// Places the top angle at y = BeamSectionD/2 and draws it with legs b and support b and
        /// thickness tp.
        /// </summary>
        void DrawMomentAngleLateralViewAngleInTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(0.0, this.BeamSectionD / 2.0);
                Dxf.dxfAngleL(this.PRConnectorBeam.b, this.PRConnectorSupport.b, this.PRConnectorBeam.tp, this.PRConnectorBeam.b, 0.0);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The bottom angle comes from flipping about the x axis and reusing the top routine. This
        /// works because the top routine positions itself from the origin.
        /// </summary>
        void DrawMomentAngleLateralViewAngleInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawMomentAngleLateralViewAngleInTop(Dxf);
            Dxf.PopMatrix();
        }

        void DrawMomentAngleLateralView(IDxf Dxf)
        {
            this.DrawMomentAngleLateralViewAngleInTop(Dxf);
            this.DrawMomentAngleLateralViewAngleInBottom(Dxf);
        }

        /// <summary>
        /// The tee is lifted to (D + tw)/2 and drawn with depth d plus the tolerance.
        /// </summary>
        void DrawMomentTeeLateralViewSectionTeeTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(0.0, (this.BeamSectionD + this.PRConnectorSectionTee.tw) / 2.0);
                DxfTeeConnector.dxfStandardTee(Dxf, this.PRConnectorSectionTee, this.PRConnectorSectionTee.d + MathEx.ZERO);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the top tee, then the same tee under a vertical flip for the bottom flange.
        /// </summary>
        void DrawMomentTeeLateralView(IDxf Dxf)
        {
            this.DrawMomentTeeLateralViewSectionTeeTop(Dxf);
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawMomentTeeLateralViewSectionTeeTop(Dxf);
            Dxf.PopMatrix();
        }

        #endregion

        #region FrontView

        /// <summary>
        /// The plate is centred at (D + b)/2 and rotated 90 degrees, so its b width runs
        /// vertically.
        /// </summary>
        void DrawMomentAngleFrontViewPlateInTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(0.0, (this.BeamSectionD + this.PRConnectorSupport.b) / 2.0);
                Dxf.Rotate(90.0);
                Dxf.cdxfGeneralPlate(this.PRConnectorSupport.b, this.PRConnectorLength, this.PRConnectorSupport.tp);
            Dxf.PopMatrix();
        }

        void DrawMomentAngleFrontViewPlateInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawMomentAngleFrontViewPlateInTop(Dxf);
            Dxf.PopMatrix();
        }

        void DrawMomentAngleFrontView(IDxf Dxf)
        {
            this.DrawMomentAngleFrontViewPlateInTop(Dxf);
            this.DrawMomentAngleFrontViewPlateInBottom(Dxf);
        }

        /// <summary>
        /// Two outlines share one origin at (D + tw)/2: one tw deep and one support-b deep, both
        /// spanning the connector length.
        /// </summary>
        void DrawMomentTeeFrontViewPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(0.0, (this.BeamSectionD + this.PRConnectorSectionTee.tw) / 2.0);
                Dxf.cdxfGeneralPlate(this.PRConnectorLength, this.PRConnectorSectionTee.tw, 0.0);
                Dxf.cdxfGeneralPlate(this.PRConnectorLength, this.PRConnectorSupport.b, 0.0);
            Dxf.PopMatrix();
        }

        void DrawMomentTeeFrontView(IDxf Dxf)
        {
            this.DrawMomentTeeFrontViewPlate(Dxf);
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawMomentTeeFrontViewPlate(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The beam bolt leader is added only when the beam side is bolted. The support leader is
        /// always drawn.
        /// </summary>
        void DrawLeaderBoltInfoFrontView(IDxf Dxf)
        {
            if (IsBeamSideBolted())
            {
                DrawLeaderBoltInfoFrontViewBoltBeamInfo(Dxf);
            }
            DrawLeaderBoltInfoFrontViewBoltSupportInfo(Dxf);
        }

        double GetLeaderBoltInfoFrontViewDistanceX()
        {
            return 7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Leader rise of half the support b. The support leader doubles it.
        /// </summary>
        double GetLeaderBoltInfoFrontViewDistanceY()
        {
            return PRConnectorSupport.b / 2.0;
        }

        /// <summary>
        /// X of the outermost beam bolt column: SpaH/2, plus SpaH2 for four bolts. Example: SpaH 4,
        /// SpaH2 3 gives 5, so the leader starts at x = -5.
        /// </summary>
        double GetLeaderBoltInfoFrontViewPositionXForBoltBeam()
        {
            var PositionX = this.PRConnectorBeamSpaH / 2.0;
            if (IsValidBeamFourBolts())
            {
                PositionX += this.PRConnectorBeamSpaH2;
            }
            return PositionX;
        }

        /// <summary>
        /// Leader anchor at the outer column, at y = -D/2 + Tf. The bolt count passed is Ncol ×
        /// Nrow.
        /// </summary>
        void DrawLeaderBoltInfoFrontViewBoltBeamInfo(IDxf Dxf)
        {
            dxfBoltedBeamInfo(Dxf, new xyz(-GetLeaderBoltInfoFrontViewPositionXForBoltBeam(), -BeamSectionD / 2.0 + BeamSectionTf),
                              -this.GetLeaderBoltInfoFrontViewDistanceX(),
                              this.GetLeaderBoltInfoFrontViewDistanceY(),
                              this.PRConnectorBeamNcol * this.PRConnectorBeamNrow);
        }

        /// <summary>
        /// Same outer-column rule as the beam side, using the support spacings.
        /// </summary>
        double GetLeaderBoltInfoFrontViewPositionXForBoltSupport()
        {
            var PositionX = this.PRConnectorSupportSpaH / 2.0;
            if (IsValidSupportFourBolts())
            {
                PositionX += this.PRConnectorSupportSpaH2;
            }
            return PositionX;
        }

        /// <summary>
        /// Anchored at GetDistanceTopConnector() - LeV, the support bolt row height measured down
        /// from the connector top.
        /// </summary>
        void DrawLeaderBoltInfoFrontViewBoltSupportInfo(IDxf Dxf)
        {
            dxfBoltedSupportInfo(Dxf, new xyz(-GetLeaderBoltInfoFrontViewPositionXForBoltSupport(), GetDistanceTopConnector() - PRConnectorSupportLeV),
                                 -this.GetLeaderBoltInfoFrontViewDistanceX(),
                                 this.GetLeaderBoltInfoFrontViewDistanceY() * 2.0,
                                this.PRConnectorSupportNcol * this.PRConnectorSupportNrow);
        }

        /// <summary>
        /// The four support dimensions are drawn in one flipped frame translated by
        /// GetDistanceTopConnector(). PopMatrix restores the frame before the leaders, which
        /// compute their own positions. The overall length dimension is added only when the beam
        /// side is not bolted.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            Dxf.Translate(0.0, GetDistanceTopConnector());
            DrawFrontDimensionSupportDimensionSpaH(Dxf);
            DrawFrontDimensionSupportDimensionSpaH2(Dxf);
            DrawFrontDimensionSupportLeH(Dxf);
            DrawFrontDimensionSupportLeV(Dxf);
            Dxf.PopMatrix();
            DrawLeaderBoltInfoFrontView(Dxf);
            if (!IsBeamSideBolted())
            {
                this.DrawFrontDimensionConnectorLength(Dxf);
            }
        }
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (PRConnectorType.IsAngleConnector())
            {
                DrawMomentAngleFrontView(Dxf);
            }
            else
            {
                DrawMomentTeeFrontView(Dxf);
            }
        }
        /// <summary>
        /// Draws top and bottom support bolt rows. For tees, each row also gets a vertically
        /// flipped copy shifted by ±(D + tw), so both sides of each tee carry bolts.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            DrawFrontSupportSideBoltsInTop(Dxf);
            if (!PRConnectorType.IsAngleConnector())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0.0, this.BeamSectionD + this.PRConnectorSectionTee.tw);
                Dxf.FlipVertical();
                DrawFrontSupportSideBoltsInTop(Dxf);
                Dxf.PopMatrix();
            }
            DrawFrontSupportSideBoltsInBottom(Dxf);
            if (!PRConnectorType.IsAngleConnector())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0.0, -(this.BeamSectionD + this.PRConnectorSectionTee.tw));
                Dxf.FlipVertical();
                DrawFrontSupportSideBoltsInBottom(Dxf);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// One rectangular bolt rotated 90 degrees at (X, Y), with count 1 and zero spacing.
        /// </summary>
        void DrawFrontBeamSideBolt(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
                Dxf.Translate(X, Y);
                Dxf.Rotate(90.0);
                this.dxfRectangularBoltsBasic(Dxf, 1, 0.0, this.PRConnectorBeamBoltDiameter, this.PRConnectorBeamBoltLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The horizontal flip draws the partner at -X, giving a symmetric pair.
        /// </summary>
        void DrawFrontBeamSideTwoBolts(IDxf Dxf, double X, double Y)
        {
            this.DrawFrontBeamSideBolt(Dxf, X, Y);
            Dxf.PushMatrix();
                Dxf.FlipHorizontal();
                this.DrawFrontBeamSideBolt(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Y = D/2 + BoltLength/2 - Tf. Example: D 20, length 3, Tf 0.5 gives 11.
        /// </summary>
        double GetFrontBeamSideBoltPositionY()
        {
            return this.BeamSectionD / 2.0 + this.PRConnectorBeamBoltLength / 2.0 - this.BeamSectionTf;
        }

        /// <summary>
        /// Inner pair at ±SpaH/2. With four bolts, an outer pair is added at ±(SpaH/2 + SpaH2).
        /// </summary>
        void DrawFrontBeamSideBoltsInTop(IDxf Dxf)
        {
            DrawFrontBeamSideTwoBolts(Dxf, -this.PRConnectorBeamSpaH / 2.0, GetFrontBeamSideBoltPositionY());
            if (IsValidBeamFourBolts())
            {
                DrawFrontBeamSideTwoBolts(Dxf, -(this.PRConnectorBeamSpaH / 2.0 + this.PRConnectorBeamSpaH2), GetFrontBeamSideBoltPositionY());
            }
        }

        void DrawFrontBeamSideBoltsInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawFrontBeamSideBoltsInTop(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dimension from x = -SpaH/2 spanning SpaH, offset -3 in, with ID 207 + Location.
        /// </summary>
        private void DrawFrontDimensionSupportDimensionSpaH(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(207), this.Location, 26, new xyz(-this.PRConnectorSupportSpaH / 2.0, 0.0),
                        new xyz(this.PRConnectorSupportSpaH, 0.0), -3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Drawn only for four support bolts. It measures outward from -SpaH/2 by SpaH2, offset 6
        /// in.
        /// </summary>
        private void DrawFrontDimensionSupportDimensionSpaH2(IDxf Dxf)
        {
            if (!IsValidSupportFourBolts())
            {
                return;
            }
            Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(208), this.Location, 27, new xyz(-this.PRConnectorSupportSpaH / 2.0, 0.0),
                        new xyz(-this.PRConnectorSupportSpaH2, 0.0), 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// X of the support plate edge beyond the outermost bolt: SpaH/2 + LeH, plus SpaH2 for four
        /// bolts. Example: SpaH 4, LeH 1.5, SpaH2 3 gives 6.5.
        /// </summary>
        private double GetFrontDimensionSupportLeHPositionXForInitialBolt()
        {
            var PositionX = this.PRConnectorSupportSpaH / 2.0 + this.PRConnectorSupportLeH;
            if (IsValidSupportFourBolts())
            {
                PositionX += this.PRConnectorSupportSpaH2;
            }
            return PositionX;
        }

        /// <summary>
        /// Measures -LeH back from that edge with a 9 in setback. The variable-linked overload with
        /// 29 is used only when the length check holds.
        /// </summary>
        private void DrawFrontDimensionSupportLeH(IDxf Dxf)
        {
            var SetBack = 9.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            var RDimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(98), this.GetFrontDimensionSupportLeHPositionXForInitialBolt(), 0.0);
            if (IsValidSupportDimensionLeH())
            {
                RDimensionValues.DrawInX(-this.PRConnectorSupportLeH, -SetBack, this.OnDxfVariable,  Location, 29);
            }
            else
            {
                RDimensionValues.DrawInX(-this.PRConnectorSupportLeH, -SetBack);
            }
        }

        /// <summary>
        /// Dimension from -Length/2 down by LeV, offset 5 in.
        /// </summary>
        private void DrawFrontDimensionSupportLeV(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(209), this.Location, 28, new xyz(-this.PRConnectorLength / 2.0, 0.0),
                        new xyz(0.0, -this.PRConnectorSupportLeV), 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Spans the full length from -Length/2 at the connector top height. Angles use the plain
        /// overload; tees pass the variable and 51.
        /// </summary>
        private void DrawFrontDimensionConnectorLength(IDxf Dxf)
        {
            RDimensionValues RDimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(99), -this.PRConnectorLength / 2.0, GetDistanceTopConnector());
            if (PRConnectorType.IsAngleConnector())
            {
                RDimensionValues.DrawInX(this.PRConnectorLength, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            else
            {
                RDimensionValues.DrawInX(this.PRConnectorLength, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.OnDxfVariable, Location, 51);
            }
        }

        /// <summary>
        /// One circular bolt, a 1 × 1 grid with zero spacing, drawn at (X, Y).
        /// </summary>
        void DrawFrontSupportSideBolt(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
                Dxf.Translate(X, Y);
                this.dxfCircularBoltsBasic(Dxf, 1, 1, 0.0, 0.0, this.PRConnectorSupportBoltDiameter);
            Dxf.PopMatrix();
        }

        void DrawFrontSupportSideTwoBolts(IDxf Dxf, double X, double Y)
        {
            this.DrawFrontSupportSideBolt(Dxf, X, Y);
            Dxf.PushMatrix();
                Dxf.FlipHorizontal();
                this.DrawFrontSupportSideBolt(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Support bolt height: D/2 - LeV plus b for angles, or plus (tw + b)/2 for tees. Example
        /// for an angle: D 20, LeV 1.5, b 4 gives 12.5.
        /// </summary>
        double GetFrontSupportSideBoltPositionY()
        {
            double Value = this.BeamSectionD / 2.0 - this.PRConnectorSupportLeV;
            if (PRConnectorType.IsAngleConnector())
            {
                Value += (this.PRConnectorSupport.b);
            }
            else
            {
                Value += (this.PRConnectorSectionTee.tw + this.PRConnectorSupport.b) / 2.0;
            }
            return Value;
        }

        /// <summary>
        /// Same inner-and-outer pair pattern as the beam side, using the support spacings and
        /// SpaH2.
        /// </summary>
        void DrawFrontSupportSideBoltsInTop(IDxf Dxf)
        {
            DrawFrontSupportSideTwoBolts(Dxf, -this.PRConnectorSupportSpaH / 2.0, GetFrontSupportSideBoltPositionY());
            if (IsValidSupportFourBolts())
            {
                DrawFrontSupportSideTwoBolts(Dxf, -(this.PRConnectorSupportSpaH / 2.0 + this.PRConnectorSupportSpaH2), GetFrontSupportSideBoltPositionY());
            }
        }

        void DrawFrontSupportSideBoltsInBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawFrontSupportSideBoltsInTop(Dxf);
            Dxf.PopMatrix();
        }

        #endregion

        /// <summary>
        /// The two translates compose. The first moves to (b - LeV, D/2), and the second lifts by
        /// BoltLength/2 - Tf. After the rotation, Nrow bolts are drawn at SpaV spacing.
        /// </summary>
        void DrawLateralBeamSideBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(this.PRConnectorBeam.b - this.PRConnectorBeamLeV, this.BeamSectionD / 2.0);
                Dxf.Translate(0.0, this.PRConnectorBeamBoltLength / 2.0 - BeamSectionTf);
                Dxf.Rotate(90.0);
                this.dxfRectangularBoltsBasic(Dxf, this.PRConnectorBeamNrow, this.PRConnectorBeamSpaV, this.PRConnectorBeamBoltDiameter, this.PRConnectorBeamBoltLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// With fewer than two rows there is no spacing to dimension.
        /// </summary>
        void DrawLateralDimensionBeamSpaV(IDxf Dxf)
        {
            if (this.PRConnectorBeamNrow < 2)
            {
                return;
            }

            // Starts at the innermost bolt at x = b - LeV, on top of the plate thickness, and
            // measures back by SpaV.
            xyz PointStart = new xyz(this.PRConnectorBeam.b - this.PRConnectorBeamLeV, this.BeamSectionD / 2.0 + this.PRConnectorBeam.tp);

            Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(210), this.Location, 1,
                 PointStart, new xyz(-PRConnectorBeamSpaV, 0.0), 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Measures LeV from that bolt to the plate edge at x = b, offset -3 in.
        /// </summary>
        void DrawLateralDimensionBeamLeV(IDxf Dxf)
        {
            xyz PointEnd = new xyz(this.PRConnectorBeam.b - this.PRConnectorBeamLeV, this.BeamSectionD / 2.0 + this.PRConnectorBeam.tp);

            Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(211), this.Location, 4,
                 PointEnd, new xyz(PRConnectorBeamLeV, 0.0), -3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Section label ID: 57 for angles, 58 for tees.
        /// </summary>
        int GetLateralDimensionConnectorSection()
        {
            return PRConnectorType.IsAngleConnector() ? 57 : 58;
        }

        /// <summary>
        /// Hyphen leader starting below the bottom plate at -(D/2 + tp), with its text 4 in right
        /// and 5 in down. It carries the section ID and 54; pointNo is a two-slot buffer handed to
        /// the call.
        /// </summary>
        void DrawLateralDimensionConnectorLeaderSecMat(IDxf Dxf)
        {
            xyz Origin = new xyz(this.PRConnectorBeam.b, -(this.BeamSectionD / 2.0 + this.PRConnectorBeam.tp));
            xyz DirectionToText = new xyz(4.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            int[] cIDS = { this.GetLateralDimensionConnectorSection(), 54 };
            int[] pointNo = new int[2];
            Dxf.cdxfLeaderHyphen(this.GetCompleteCommandID(2), Origin, DirectionToText.x, DirectionToText.y, OnDxfVariable, pointNo, cIDS);
        }

        /// <summary>
        /// The row height above the local origin matches the connector top height minus D/2, less
        /// LeV: b - LeV for angles and (bf + tw)/2 - LeV for tees.
        /// </summary>
        void DrawLateralSupportSideBolt(IDxf Dxf)
        {
            Dxf.PushMatrix();
            if(PRConnectorType.IsAngleConnector())
            {
                Dxf.Translate(0.0, PRConnectorSupport.b - PRConnectorSupportLeV);
            }
            else
            {
                Dxf.Translate(0.0, (PRConnectorSectionTee.bf + PRConnectorSectionTee.tw) / 2.0 - PRConnectorSupportLeV);
            }
            dxfRectangularBoltsBasic(Dxf, this.PRConnectorSupportNrow, 0.0,
                                         this.PRConnectorSupportBoltDiameter, this.PRConnectorSupportBoltLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Offsets x by -BoltLength/2 + support tp and y by D/2. For tees, a second translate and
        /// flip are added inside the same push, so they accumulate onto the first placement before
        /// the mirrored row is drawn.
        /// </summary>
        void DrawLateralSupportSideBoltTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(-this.PRConnectorSupportBoltLength / 2.0 + this.PRConnectorSupport.tp, this.BeamSectionD / 2.0);
                this.DrawLateralSupportSideBolt(Dxf);

                if (!PRConnectorType.IsAngleConnector())
                {
                    Dxf.Translate(0.0, this.PRConnectorBeam.tp);
                    Dxf.FlipVertical();
                    this.DrawLateralSupportSideBolt(Dxf);
                }
            Dxf.PopMatrix();
        }

        #endregion

        #region Detailed

        /// <summary>
        /// One column of Nrow circular bolts at (X, Y), spaced by SpaV.
        /// </summary>
        void DrawTopBeamSideOneBoltsColumn(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
                Dxf.Translate(X, Y);
                this.dxfCircularBoltsBasic(Dxf, 1, this.PRConnectorBeamNrow, this.PRConnectorBeamSpaH, this.PRConnectorBeamSpaV, this.PRConnectorBeamBoltDiameter);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// A vertical flip adds the mirrored column at -Y.
        /// </summary>
        void DrawDxfTopBeamSide_DrawTwoBolts(IDxf Dxf, double X, double Y)
        {
            this.DrawTopBeamSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawTopBeamSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// X of the innermost beam bolt row: b - (LeV + (Nrow-1)·SpaV). Example: b 6, LeV 1.5, Nrow
        /// 3, SpaV 2 gives 0.5.
        /// </summary>
        double GetTopBeamSideInitialX()
        {
            return this.PRConnectorBeam.b - (this.PRConnectorBeamLeV + (this.PRConnectorBeamNrow - 1) * this.PRConnectorBeamSpaV);
        }

        /// <summary>
        /// Spacing between the inner columns at x = b, from +SpaH/2 down by SpaH, offset -3 in.
        /// </summary>
        void DrawTopDimensionBeamSpaH(IDxf Dxf)
        {
            xyz PointStart = new xyz(this.PRConnectorBeam.b, this.PRConnectorBeamSpaH / 2.0);
            Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(212), this.Location, 2,
                PointStart, new xyz(0.0, -this.PRConnectorBeamSpaH), -3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Outer spacing, drawn only for four beam bolts. It measures SpaH2 beyond -SpaH/2, offset
        /// -8 in.
        /// </summary>
        void DrawTopDimensionBeamSpaH2(IDxf Dxf)
        {
            if (!IsValidBeamFourBolts())
            {
                return;
            }
            xyz PointStart = new xyz(this.PRConnectorBeam.b, -this.PRConnectorBeamSpaH / 2.0);
            Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(213), this.Location, 3,
                PointStart, new xyz(0.0, -this.PRConnectorBeamSpaH2), -8.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Y of the plate edge: SpaH/2 + LeH, plus SpaH2 for four bolts.
        /// </summary>
        private double GetTopBeamDimensionLeHPositionY()
        {
            var PositionY = this.PRConnectorBeamSpaH / 2.0 + this.PRConnectorBeamLeH;
            if (IsValidBeamFourBolts())
            {
                PositionY += this.PRConnectorBeamSpaH2;
            }
            return PositionY;
        }

        /// <summary>
        /// Half the length, or half the beam-side width for a tee whose width is smaller than its
        /// length.
        /// </summary>
        private double GetTopBeamDimensionLeHDistanceTop()
        {
            var DistanceTop = this.PRConnectorLength / 2.0;
            if (!PRConnectorType.IsAngleConnector() && this.PRConnectorWidthBeamSide < this.PRConnectorLength)
            {
                DistanceTop = this.PRConnectorWidthBeamSide / 2.0;
            }
            return DistanceTop;
        }

        /// <summary>
        /// Measures -LeH from the edge at x = b with an 8 in setback. The linked overload with 5 is
        /// used only when the beam length check holds.
        /// </summary>
        private void DrawTopBeamDimensionLeH(IDxf Dxf)
        {
            var SetBack = 8.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            var RDimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(100), this.PRConnectorBeam.b, GetTopBeamDimensionLeHPositionY());
            if (IsValidBeamDimensionLeH())
            {
                RDimensionValues.DrawInY(-this.PRConnectorBeamLeH, SetBack, this.OnDxfVariable, Location, 5);
            }
            else
            {
                RDimensionValues.DrawInY(-this.PRConnectorBeamLeH, SetBack);
            }
        }
        #endregion

        /// <summary>
        /// Weld-setback start point at x = Setback on the -Length/2 edge.
        /// </summary>
        private xyz GetTopDimensionStartPointForWeldSetback()
        {
            return new xyz(this.BeamPlate.Setback, -this.PRConnectorLength / 2.0, 0.0);
        }

        /// <summary>
        /// One rectangular support bolt of the given diameter and length at (X, Y).
        /// </summary>
        void DrawTopSupportSideOneBoltsColumn(IDxf Dxf, double X, double Y)
        {
            Dxf.PushMatrix();
                Dxf.Translate(X, Y);
                this.dxfRectangularBoltsBasic(Dxf, 1, 0.0, this.PRConnectorSupportBoltDiameter, this.PRConnectorSupportBoltLength);
            Dxf.PopMatrix();
        }

        void DrawTopSupportSideTwoBoltsColumn(IDxf Dxf, double X, double Y)
        {
            this.DrawTopSupportSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PushMatrix();
                Dxf.FlipVertical();
                this.DrawTopSupportSideOneBoltsColumn(Dxf, X, Y);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// X = BoltLength/2 - support tp, applied to every support bolt pair in the top view.
        /// </summary>
        double GetTopSupportSideInitialX()
        {
            return this.PRConnectorSupportBoltLength / 2.0 - this.SupportPlate.tp;
        }
        #endregion

        /// <summary>
        /// Inner pair at ±SpaH/2, plus an outer pair at ±(SpaH/2 + SpaH2) for four bolts.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            DrawTopSupportSideTwoBoltsColumn(Dxf, GetTopSupportSideInitialX(), this.PRConnectorSupportSpaH / 2.0);
            if (this.IsValidSupportFourBolts())
            {
                DrawTopSupportSideTwoBoltsColumn(Dxf, GetTopSupportSideInitialX(), this.PRConnectorSupportSpaH / 2.0 + this.PRConnectorSupportSpaH2);
            }
        }
        /// <summary>
        /// Bolted beams get spacing and LeH dimensions. Welded beams get only the weld-setback
        /// dimension, and only for a valid weld arrangement.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            if (IsBeamSideBolted())
            {
                DrawTopDimensionBeamSpaH(Dxf);
                DrawTopDimensionBeamSpaH2(Dxf);
                this.DrawTopBeamDimensionLeH(Dxf);
            }
            else
            {
                if (IsValidWeldsBeamArrange())
                {
                    Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(214), this.Location, 55,
                          this.GetTopDimensionStartPointForWeldSetback(), new xyz(WeldSetback, 0.0), 4.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                }
            }
        }
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            if (PRConnectorType.IsAngleConnector())
            {
                DrawMomentAngleTopView(Dxf);
            }
            else
            {
                DrawMomentTeeTopView(Dxf);
            }
        }
        /// <summary>
        /// Welded beams draw the weld symbol and leaders, then return before any bolt drawing.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (!IsBeamSideBolted())
            {
                DrawWeldedTopView(Dxf);
                return;
            }
            DrawDxfTopBeamSide_DrawTwoBolts(Dxf, GetTopBeamSideInitialX(), this.PRConnectorBeamSpaH / 2.0);
            if (IsValidBeamFourBolts())
            {
                DrawDxfTopBeamSide_DrawTwoBolts(Dxf, GetTopBeamSideInitialX(), this.PRConnectorBeamSpaH / 2.0 + this.PRConnectorBeamSpaH2);
            }
        }
        /// <summary>
        /// Beam bolts are drawn at the top and mirrored to the bottom, and only when the beam side
        /// is bolted.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (IsBeamSideBolted())
            {
                DrawLateralBeamSideBolts(Dxf);
                Dxf.PushMatrix();
                Dxf.FlipVertical();
                DrawLateralBeamSideBolts(Dxf);
                Dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Beam spacing dimensions need bolts. The section leader is drawn in every case.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (IsBeamSideBolted())
            {
                this.DrawLateralDimensionBeamSpaV(Dxf);
                this.DrawLateralDimensionBeamLeV(Dxf);
            }
            this.DrawLateralDimensionConnectorLeaderSecMat(Dxf);
        }
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (IsBeamSideBolted())
            {
                this.DrawFrontBeamSideBoltsInTop(Dxf);
                this.DrawFrontBeamSideBoltsInBottom(Dxf);
            }
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (PRConnectorType.IsAngleConnector())
            {
                this.DrawMomentAngleLateralView(Dxf);
            }
            else
            {
                this.DrawMomentTeeLateralView(Dxf);
            }
        }

        /// <summary>
        /// The support bolts at the top, including the tee's second row, are reused under a
        /// vertical flip for the bottom.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            DrawLateralSupportSideBoltTop(Dxf);
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawLateralSupportSideBoltTop(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// This connector reports zero vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }
        #endregion
    }
}
