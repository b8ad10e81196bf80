/*
 * Draws a bolted splice plate connection into a DXF drawing in top, lateral and front views by
 * overriding the drawing hooks of its base connector. Each hook pushes the transform stack, moves
 * the origin by half the beam plate setback and by Eccentricity, and draws plates, bolts or
 * dimensions around the connection center. It then pops the stack so later drawing is unaffected.
 * Mirrored items are drawn by calling a helper, flipping an axis and calling it again, and the
 * second splice plate appears only when DoubleConnector is set. View extents and dimension offsets
 * scale with the larger of Length and Width, and dimension command IDs are shifted by Location.
 */
using System;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public class TSplicePlateConnectorDXF : TSplicePlateConnector
    {
        /// <summary>
        /// Draws the connected member as a generic member, gusset length long by the plate
        /// separation wide. Attributes are pushed before Disable and popped afterwards, so the
        /// disabled state does not carry into later drawing.
        /// </summary>
        private void DrawTenuousPlate(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.Disable();
            Dxf.dxfMemberGeneric(GetGussetPlateLength(), GetPlateSeparation(), true);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Extent returned by all four view size overrides: 1.3 times the larger plate side, so
        /// Length 200 and Width 150 give 260.
        /// </summary>
        private double GetMaximunLimitConnectors()
        {
            return Math.Max(Length, Width) * 1.3;
        }

        /// <summary>
        /// Offset of the overall plate dimensions in the lateral view, e.g. 100 when the larger
        /// side is 200.
        /// </summary>
        private double GetPlateDimSize()
        {
            return Math.Max(Length, Width) * 0.5;
        }

        /// <summary>
        /// Offset for edge distance dimensions (LeH, LeV). With a larger side of 200 this is 50,
        /// closer to the part than the 80 of GetSpacingDimSize2, so the two rows of dimensions do
        /// not overlap.
        /// </summary>
        private double GetSpacingDimSize1()
        {
            return Math.Max(Length, Width) * 0.25;
        }

        /// <summary>
        /// Offset for bolt spacing and bolt span dimensions, 0.4 of the larger side.
        /// </summary>
        private double GetSpacingDimSize2()
        {
            return Math.Max(Length, Width) * 0.4;
        }

        /// <summary>
        /// Because the gusset length is 1.4 * Length, this always equals 0.4 * Length; Length 200
        /// gives 80.
        /// </summary>
        private double GetThicknessDimSizeTopView()
        {
            return GetGussetPlateLength() - Length;
        }

        private double GetGussetPlateLength()
        {
            return Length * 1.4;
        }

        /// <summary>
        /// Adds Location to a base ID so that each connector location gets its own dimension
        /// command IDs, e.g. 114 at Location 3 gives 117.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// Centers a Length by t plate at half the separation plus half the thickness, so its inner
        /// face sits on the edge of the separation gap. Callers flip vertically to place the
        /// opposite plate.
        /// </summary>
        private void DrawTopPlateSplicePlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(0, GetPlateSeparation() / 2 + t / 2);
                Dxf.cdxfGeneralPlate(Length, t);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dimensions the horizontal bolt spacing SpaH from the first bolt column, LeH in from the
        /// left plate end, on the outer face of the lower plate. The dimension line is drawn below,
        /// and the value is reported through OnDxfVariable under tag 230 for this Location.
        /// </summary>
        private void DrawTopDimensionHorizontalSpacing(IDxf Dxf, int Id)
        {
            Dxf.PushMatrix();
                Dxf.Translate(-Length / 2 + LeH, -GetPlateSeparation() / 2 - t);
                Dxf.cdxfDimensionInX(Id, SpaH, -GetSpacingDimSize2(), OnDxfVariable, Location, 230);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Same placement as the spacing dimension, but it measures the edge distance LeH from the
        /// left plate end and reports it under tag 233.
        /// </summary>
        private void DrawTopDimensionHorizontalLe(IDxf Dxf, int Id)
        {
            Dxf.PushMatrix();
                Dxf.Translate(-Length / 2, -GetPlateSeparation() / 2 - t);
                Dxf.cdxfDimensionInX(Id, LeH, -GetSpacingDimSize1(), OnDxfVariable, Location, 233);
            Dxf.PopMatrix();
        }
        
        /// <summary>
        /// Front view counterpart of the top view splice plate: a t by Width plate centered left of
        /// the gap, so a horizontal flip puts the mirror plate on the right.
        /// </summary>
        private void DrawFrontPlateSplicePlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(-GetPlateSeparation() / 2 - t / 2, 0);
                Dxf.cdxfGeneralPlate(t, Width);
            Dxf.PopMatrix();
        }
        
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetConnectorNameTitle()
        {
            return LanguageStrings.LanguageReport.SplicePlateConnection;
        }

        #region Sizes

        protected override double GetLeftSideViewWidth()
        {
            return GetMaximunLimitConnectors();
        }
        
        protected override double GetRightSideViewWidth()
        {
            return GetMaximunLimitConnectors();
        }
        
        protected override double GetTopSideViewHeight()
        {
            return GetMaximunLimitConnectors();
        }

        protected override double GetBottomSideViewHeight()
        {
            return GetMaximunLimitConnectors();
        }
        
        #endregion

        #region DXF Drawing methods

        #region Top view

        /// <summary>
        /// Draws the member rotated 90 degrees, then the upper splice plate. After a vertical flip
        /// it draws the lower plate only for a double connector. The flip stays inside its own
        /// push/pop so it cannot affect the outer transform.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.PushMatrix();
                    Dxf.Rotate(90);
                    DrawTenuousPlate(Dxf);
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    DrawTopPlateSplicePlate(Dxf);

                    Dxf.FlipVertical();
                    if (DoubleConnector)
                        DrawTopPlateSplicePlate(Dxf);
                Dxf.PopMatrix();
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the beam side bolt column at the right bolt line (Length/2 - LeH), rotated into
        /// the top view, with BoltsNCol bolts spaced SpaH.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.Translate(Length / 2 - LeH, 0);

                // With only one splice plate the bolts are moved by half a plate thickness.
                if (!DoubleConnector)
                    Dxf.Translate(0, t / 2);

                Dxf.FlipVertical();

                Dxf.Rotate(90);

                dxfRectangularBoltsBasic(Dxf, BoltsNCol, SpaH, Bolt.Diameter, BoltLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Mirror of the beam side: bolts at the left bolt line (-Length/2 + LeH), rotated -90
        /// degrees with no flip.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.Translate(-Length / 2 + LeH, 0);

                if (!DoubleConnector)
                    Dxf.Translate(0, t / 2);

                Dxf.Rotate(-90);

                dxfRectangularBoltsBasic(Dxf, BoltsNCol, SpaH, Bolt.Diameter, BoltLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Spacing and edge distance dimensions are drawn on both ends by flipping horizontally,
        /// each end with its own ID (114/115, 245/246). Then come the plate thickness (116,
        /// reported as tag 77), the plate separation (117) and the span between outer bolt lines
        /// (118). For example, Length 200 and LeH 40 give a span of 120.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback / 2, Eccentricity);

                Dxf.PushMatrix();
                    DrawTopDimensionHorizontalSpacing(Dxf, GetCompleteCommandID(114));
                    Dxf.FlipHorizontal();
                    DrawTopDimensionHorizontalSpacing(Dxf, GetCompleteCommandID(115));                    
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    DrawTopDimensionHorizontalLe(Dxf, GetCompleteCommandID(245));
                    Dxf.FlipHorizontal();
                    DrawTopDimensionHorizontalLe(Dxf, GetCompleteCommandID(246));                    
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    Dxf.Translate(-Length / 2, GetPlateSeparation() / 2 + t);
                    Dxf.cdxfDimensionInY(GetCompleteCommandID(116),
                        -t, -GetThicknessDimSizeTopView(), OnDxfVariable, Location, 77);
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    Dxf.Translate(Length / 2, GetPlateSeparation() / 2);
                    Dxf.cdxfDimensionInY(GetCompleteCommandID(117),
                        -GetPlateSeparation(), GetThicknessDimSizeTopView());
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    Dxf.Translate(-Length / 2 + LeH, GetPlateSeparation() / 2 + t);
                    Dxf.cdxfDimensionInX(GetCompleteCommandID(118),
                        Length - (LeH * 2), GetSpacingDimSize2());
                Dxf.PopMatrix();
            Dxf.PopMatrix();
        }

        #endregion

        #region Lateral View

        /// <summary>
        /// Lateral view shows one Length by Width plate centered on the shifted origin.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.cdxfGeneralPlate(Length, Width);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Flipping horizontally before the translation makes the bolt grid start LeH in from the
        /// right plate end and LeV up from the bottom edge. The grid has BoltsNRow by BoltsNCol
        /// bolts spaced SpaV and SpaH.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.FlipHorizontal();
                Dxf.Translate(-Length / 2 + LeH, -Width / 2 + LeV);

                dxfCircularBoltsBasic(Dxf, BoltsNRow, BoltsNCol, SpaV, SpaH, Bolt.Diameter);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Same grid as the beam side without the flip, so it starts LeH in from the left plate
        /// end.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.Translate(-Length / 2 + LeH, -Width / 2 + LeV);

                dxfCircularBoltsBasic(Dxf, BoltsNRow, BoltsNCol, SpaV, SpaH, Bolt.Diameter);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Adds the overall length (119) below the plate and the width (120) to its left, both
        /// offset by GetPlateDimSize. It then adds a leader carrying Description, reported as tag
        /// 237, and a bolt information label.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.PushMatrix();
                    Dxf.Translate(-Length / 2, -Width / 2);
                    Dxf.cdxfDimensionInX(GetCompleteCommandID(119), Length, -GetPlateDimSize());
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    Dxf.Translate(-Length / 2, Width / 2);
                    Dxf.cdxfDimensionInY(GetCompleteCommandID(120), -Width, -GetPlateDimSize());
                Dxf.PopMatrix();

                xyz PointA = new xyz(-Length / 4, Width / 2);
                
                // Colors are set inside a push/pop of attributes, so the leader's dimension and
                // text colors do not stay in effect.
                Dxf.PushAttrib();
                    Dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                    Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
                    Dxf.cdxfLeaderHyphen(GetCompleteCommandID(011), PointA, -Length / 4, Width / 2, OnDxfVariable, new int[] { Location }, new int[] { 237 }, Description);
                Dxf.PopAttrib();

                // Anchors the bolt label at the right bolt column, LeV below the top edge and
                // raised by one bolt diameter. The bolt count passed is rows times columns, e.g. 3
                // by 2 gives 6.
                PointA = new xyz(Length / 2 - LeH, Width / 2 - LeV + Bolt.Diameter);

                dxfBoltedInfo(Dxf, PointA, LeH, Width / 2, (BoltsNRow * BoltsNCol));
            Dxf.PopMatrix();
        }

        #endregion

        #region Front view

        /// <summary>
        /// Draws the member unrotated, then the left splice plate, and mirrors it to the right only
        /// for a double connector.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                DrawTenuousPlate(Dxf);

                Dxf.PushMatrix();
                    DrawFrontPlateSplicePlate(Dxf);

                    Dxf.FlipHorizontal();
                    if (DoubleConnector)
                        DrawFrontPlateSplicePlate(Dxf);
                Dxf.PopMatrix();
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draws a line of BoltsNRow bolts spaced SpaV, starting LeV above the bottom edge, shifted
        /// left by half a thickness when there is a single plate.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback/2, Eccentricity);

                Dxf.Translate(0, -Width / 2 + LeV);

                if (!DoubleConnector)
                    Dxf.Translate(-t / 2, 0);

                dxfRectangularBoltsBasic(Dxf, BoltsNRow, SpaV, Bolt.Diameter, BoltLength);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }

        /// <summary>
        /// On the left of the plates it dimensions the vertical spacing (121, tag 231) from the top
        /// bolt row down by SpaV and the top edge distance LeV (122, tag 232). On the right it
        /// dimensions the bolt span Width - 2*LeV (123); Width 300 and LeV 50 give 200.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(BeamPlate.Setback / 2, Eccentricity);

                Dxf.PushMatrix();
                    Dxf.Translate(-GetPlateSeparation() / 2 - t, Width / 2 - LeV);
                    var r = new RDimensionValues(Dxf, GetCompleteCommandID(121), 0, -SpaV);
                    r.DrawInY(SpaV, GetSpacingDimSize2(), OnDxfVariable, Location, 231);
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    Dxf.Translate(-GetPlateSeparation() / 2 - t, Width / 2);
                    Dxf.cdxfDimensionInY(GetCompleteCommandID(122),
                        -LeV, -GetSpacingDimSize1(), OnDxfVariable, Location, 232);
                Dxf.PopMatrix();

                Dxf.PushMatrix();
                    Dxf.Translate(GetPlateSeparation() / 2 - t, Width / 2 - LeV);
                    Dxf.cdxfDimensionInY(GetCompleteCommandID(123),
                        -Width + (LeV * 2), GetSpacingDimSize2());
                Dxf.PopMatrix();
            Dxf.PopMatrix();
        }

        #endregion

        /// <summary>
        /// After the base handling it reports the bolt count joined with its label as tag 234 and
        /// the hole type label as tag 235. It returns early when no handler is attached, so
        /// OnDxfVariable is never invoked while null.
        /// </summary>
        protected override void PonDxfVariablesForInfoBolts(object Sender, int BoltsCount)
        {
            base.PonDxfVariablesForInfoBolts(Sender, BoltsCount);

            if (OnDxfVariable == null)
                return;

            OnDxfVariable(Location, 234, BoltsCount + GetBoltLabel(), string.Empty);
            OnDxfVariable(Location, 235, GetBoltHoleTypeLabel(), string.Empty);
        }

        #endregion

        public TSplicePlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) 
            : base(BeamPlate, SupportPlate)
        {
        }

        public override void DrawDxfMainView(IDxf Dxf)
        {
            base.DrawDxfMainView(Dxf);
        }
    }
}
