using System;
using System.Drawing;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    ///     Flange-Plated Connector Simple Connection for TIPO-I Weldable Plates (SI and DXF)
    /// </summary>
    public class TFlangePlateConnectorICSDxf : TFlangePlateConnectorICS
    {
        /// <summary>
        ///     is the separation between the user plates and the beam edge
        /// </summary>
        private double GetUserSeparationToBeamEdge()
        {
            // Math.Abs keeps the gap non-negative whichever is larger; e.g. a 14 in separation on
            // a 13.5 in deep beam gives 0.25 in on each side.
            return Math.Abs((UserPlatesSeparation - BeamSectionD) / 2.0);
        }

        /// <summary>
        ///     is the width of the flange plate
        /// </summary>
        private double GetUserPlateWidth()
        {
            return PlateWidthCS;
        }

        /// <summary>
        ///     is the unique identification for a given drawing request
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            // Adding the location keeps IDs distinct when the same drawing runs at several
            // locations; e.g. ID 187 at location 1000 becomes 1187.
            return Id + Location;
        }

        /// <summary>
        ///     is the lateral distance from the connection axis to the inner face of the flange plate
        /// </summary>
        private double GetLateralDistanceToBeamEdgeCS()
        {
            return UserPlatesSeparation / 2.0;
        }

        /// <summary>
        ///     exist packing in the connection. Note this member holds as defined the type of control
        /// </summary>
        private bool ExistsPackingThickness()
        {
            // Packing counts only when it exceeds the tolerance, so a near-zero packing thickness
            // is treated as no packing.
            return PackingThickness - MathEx.ZERO > MathEx.ZERO;
        }

        /// <summary>
        ///     it has one course the gap connection respect to the beam and/or contains packing thickness
        /// </summary>
        private bool ExistsFillPlate()
        {
            // A fill plate is drawn for either reason: a gap between the plates and the beam face,
            // or a packing thickness.
            return (GetUserSeparationToBeamEdge() > MathEx.ZERO) || ExistsPackingThickness();
        }

        /// <summary>
        ///     is the required correspond to the steel specification has standard separation.
        /// </summary>
        private double GetUserFillPlateThickness()
        {
            // An explicit packing thickness takes precedence over the thickness derived from the
            // gap.
            if (ExistsPackingThickness())
                return PackingThickness;

            // The gap less 1/8 in is rounded in 1/8 in steps; e.g. a 0.5 in gap gives 0.375 in
            // before rounding. A gap under 1/8 in gives a zero or negative argument.
            return MathEx.Round(ERoundingType.Fractional, GetUserSeparationToBeamEdge() - 0.125 * GlobalUnitSystem.Length.In, 0.125 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        ///     is the required width in the packing plates
        /// </summary>
        private double GetUserFillPlateWidth()
        {
            var result = GetUserPlateWidth();
            // The condition reduces to "not bolted, or developed fillers"; in that case the filler
            // is made 30% wider than the flange plate.
            if ((!IsTopFlangePlateBolted()) || ((IsTopFlangePlateBolted()) && DevelopedFillers))
            {
                result *= 1.3;
            }

            // The filler width is capped at the beam flange width; e.g. a 10 in plate widened to
            // 13 in is limited to a 12 in flange.
            result = Math.Min(result, BeamSectionBf);
            return result;
        }

        /// <summary>
        ///     is the establishes length of the Fill Plate
        /// </summary>
        private double GetUserFillPlatelength()
        {
            var result = TopFPLength;
            // When packing is set, the filler keeps the flange plate length and is not extended;
            // unlike ExistsPackingThickness, this test has no tolerance.
            if (PackingThickness > 0) return result;

            // Same rule as the width: not bolted, or developed fillers, means the length grows by
            // 30%.
            if ((!IsTopFlangePlateBolted()) || ((IsTopFlangePlateBolted()) && DevelopedFillers))
            {
                result *= 1.3;
            }

            return result;
        }


        /// <summary>
        ///     draws the fill plate in the lateral view
        /// </summary>
        private void DrawLateralFillPlate(IDxf Dxf)
        {
            if (!ExistsFillPlate()) return;

            // PushAll/PopAll restore the color and transform, so the stiffener color and the flip
            // do not reach the later views.
            Dxf.PushAll();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            DrawLateralFillPlate(Dxf, TopFPLength);
            // After the vertical flip, the same routine draws the bottom filler as a mirror image.
            Dxf.FlipVertical();
            DrawLateralFillPlate(Dxf, BottomFPLength);
            Dxf.PopAll();
        }

        /// <summary>
        ///     is the dimension start point in the lateral view
        /// </summary>
        private xyz GetLateralDimensionStartPoint()
        {
            return new xyz(BeamPlate.Setback, GetLateralDistanceToBeamEdgeCS() + TopFPThickness);
        }

        /// <summary>
        ///     is the dimension end point in the lateral view
        /// </summary>
        private xyz GetLateralDimensionEndPoint()
        {
            return new xyz(TopFlangePlateDistToBeamEdge, 0);
        }

        
        /// <summary>
        ///     is the dimension start point in the detailing top view for the welded top case
        /// </summary>
        private xyz GetDetailingDimensionTopViewDimSetbackForWeldedTopStartPoint()
        {
            return new xyz(0, PlateWidthCS / 2);
        }

        /// <summary>
        ///     draws the fill plate in the lateral view for a given length
        /// </summary>
        private void DrawLateralFillPlate(IDxf Dxf, double FillPlateLong)
        {
            Dxf.PushMatrix();
            // The filler is centred in its own thickness, sitting just outside the beam edge.
            Dxf.Translate(0, GetLateralDistanceToBeamEdge() + GetUserFillPlateThickness() / 2.0);
            // The length argument is not used; both top and bottom fillers take
            // GetUserFillPlatelength.
            Dxf.Translate(GetUserFillPlatelength() / 2.0 + BeamPlate.Setback, 0); //Fill Plate Is Centered In Connector Face
            Dxf.cdxfGeneralPlate(GetUserFillPlatelength(), GetUserFillPlateThickness());
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     draws the plates in the lateral view
        /// </summary>
        private void DrawLateralPlateTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdgeCS() + TopFPThickness / 2.0);
            Dxf.Translate(TopFPLength / 2.0, 0);
            // The left side is left open because that edge lies on the support face.
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
            Dxf.PopMatrix();
            if (IncludeDoublePlate())
            {
                Dxf.PushMatrix();
                Dxf.Translate(TopFPLength / 2.0, 0);
                Dxf.Translate(0, GetTopInnerPlateOffsetY());
                Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
                // The first translate moved by +offset, so -2×offset puts the second inner plate
                // at the mirrored position.
                Dxf.Translate(0, -2.0 * GetTopInnerPlateOffsetY());
                Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        ///     draws the plates in the lateral view
        /// </summary>
        private void DrawLateralPlateBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdgeCS() + BottomFPThickness / 2.0));
            Dxf.Translate(BottomFPLength / 2.0, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(BottomFPLength, BottomFPThickness);
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     draws the plates in the top view
        /// </summary>
        private void DrawTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdgeCS() + TopFPThickness / 2.0);
            Dxf.cdxfGeneralPlate(GetUserPlateWidth(), TopFPThickness);
            Dxf.PopMatrix();
            if (IncludeDoublePlate())
            {
                Dxf.PushMatrix();
                Dxf.Translate(GetTopInnerPlateOffsetZ(), GetTopInnerPlateOffsetY());
                Dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), TopFPThickness);
                // Mirrors the second inner plate across the axis; this relies on the first
                // translate having moved by +offsetZ.
                Dxf.Translate(-2.0 * GetTopInnerPlateOffsetZ(), 0);
                Dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), TopFPThickness);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        ///     draws the fill plates in the top view
        /// </summary>
        private void DrawTopPlateFillPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(0,
                BeamSectionD / 2.0 + GetUserFillPlateThickness() / 2.0);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            Dxf.cdxfGeneralPlate(GetUserFillPlateWidth(), GetUserFillPlateThickness());
            Dxf.PopAll();
        }

        /// <summary>
        ///     draws top lateral dimension in the lateral view when the top flange plate is bolted
        /// </summary>
        private void DrawLateralDimensionEfTop(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable,
                GetCompleteDimensionID(187), Location,
                518, GetLateralDimensionStartPoint(), GetLateralDimensionEndPoint(),
                -(TopFPThickness + 5.0 * GlobalUnitSystem.Length.In));
        }


        /// <summary>
        ///     draws top lateral dimension in the lateral view when the top flange plate isn't bolted
        /// </summary>
        private void DrawLateralDimensionLength(IDxf Dxf)
        {
            // The dimension style change stays inside this attribute push.
            Dxf.PushAttrib();
            Dxf.DimStyle(DimStyles.InSide);
            var drawingValues =
                new RDimensionValues(Dxf,
                    GetCompleteDimensionID(81), 0,
                    GetLateralDistanceToBeamEdgeCS() + TopFPThickness);

            drawingValues.DrawInX(TopFPLength, 5.0 * GlobalUnitSystem.Length.In, OnDxfVariable, Location,
                515);

            Dxf.PopAttrib();
        }

        /// <summary>
        ///     draws the plates in the front view
        /// </summary>
        private void DrawFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(TopFPLength / 2.0, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, GetUserPlateWidth());
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     draws the part of the fill plate in the front view that extends beyond the flange plate
        /// </summary>
        private void DrawFrontPlateFillPlateRight(IDxf Dxf)
        {
            // Only the part of the filler beyond the flange plate end is drawn solid; if the
            // filler is shorter, nothing is drawn.
            var result = GetUserFillPlatelength() - TopFPLength;
            if (result < MathEx.ZERO) return;

            Dxf.PushMatrix();
            Dxf.Translate(TopFPLength + result / 2.0, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(result, GetUserFillPlateWidth());
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     draws the part of the fill plate in the front view that lies under the flange plate, using a
        ///     dashed line style
        /// </summary>
        private void DrawFrontPlateFillPlateLeft(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.LineStyle(LineStyles.Dash);
            Dxf.Translate(TopFPLength / 2.0, 0);
            // The 180° rotation turns the open side to the right, so the hidden outline joins the
            // solid extension.
            Dxf.Rotate(180);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, GetUserFillPlateWidth());
            Dxf.PopAll();
        }


        /// <summary>
        ///     draws the fill plate in the front view
        /// </summary>
        private void DrawFrontPlateFillPlate(IDxf Dxf, LineStyles LineStyle)
        {
            Dxf.PushAll();
            Dxf.Translate(GetUserFillPlatelength() / 2.0 + BeamPlate.Setback, 0); //Fill Plate Is Centered In Connector Face
            Dxf.LineStyle(LineStyle);
            Dxf.cdxfGeneralPlate(GetUserFillPlatelength(), GetUserFillPlateWidth());
            Dxf.PopAll();
        }

        /// <summary>
        ///     draws the end dimension in the front view
        /// </summary>
        private void DrawFrontDimensionWidth(IDxf Dxf)
        {
            var dimension = new RDimensionValues(Dxf,
                GetCompleteDimensionID(82), TopFPLength,
                GetUserPlateWidth() / 2);

            dimension.DrawInY(-GetUserPlateWidth(), 7.0 * GlobalUnitSystem.Length.In, OnDxfVariable, Location,
                516);
        }

        /// <summary>
        ///     draws the dimension front view measure weld length
        /// </summary>
        private void DrawFrontDimensionWeldLength(IDxf Dxf)
        {
            var result = TopFPLength - TopFlangePlateWeldSetback;

            // No dimension is drawn if the weld setback is at least the plate length.
            if (result < MathEx.ZERO) return;
            var drawingValues =
                new RDimensionValues(Dxf,
                    GetCompleteDimensionID(83), TopFlangePlateWeldSetback,
                    GetUserPlateWidth() / 2);

            drawingValues.AssignTextForSectionDimension(GetWeldLengthLabel(), result);
            drawingValues.DrawInX(result, 7.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        ///     draws the top view detailing dimension so that setback for welded top
        /// </summary>
        private void DrawDetailingDimensionTopViewSetbackForWeldedTop(IDxf Dxf)
        {
            if (WeldsBeamArrangeF == FilletArrangeType.Lateral) return;

            // The absolute value can never be below a positive tolerance, so this only returns
            // when ZERO is not positive.
            if (Math.Abs(TopFlangePlateWeldSetback) < MathEx.ZERO) return;

            Dxf.dxfConnectionDim(OnDxfVariable,
                GetCompleteDimensionID(188),
                Location, 513,
                GetDetailingDimensionTopViewDimSetbackForWeldedTopStartPoint(),
                new xyz(TopFlangePlateWeldSetback, 0), -5.0 * GlobalUnitSystem.Length.In);
        }

        #region "Drawing Process"

        protected override void DrawWeldBeamSideForDetailingTop(IDxf Dxf)
        {
            base.DrawWeldBeamSideForDetailingTop(Dxf);
        }
        /// <summary>
        ///     responsible for drawing the top plate
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            DrawTopPlate(Dxf);
            // The flip draws the bottom plate as the mirror of the top plate under the same
            // routine.
            Dxf.FlipVertical();
            DrawTopPlate(Dxf);
            Dxf.PopMatrix();
            // The plates are always drawn; fillers only when a gap or packing exists.
            if (!ExistsFillPlate()) return;

            Dxf.PushMatrix();
            DrawTopPlateFillPlate(Dxf);
            Dxf.FlipVertical();
            DrawTopPlateFillPlate(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     responsible for drawing the beam side of the top view
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The beam is shifted by the gap so the flanges meet the fillers and not the plates.
            Dxf.Translate(0, GetUserSeparationToBeamEdge());
            DrawBeamSideFrontViewForConnectorTop(Dxf);
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(0, -GetUserSeparationToBeamEdge());
            DrawBeamSideFrontViewForConnectorBottom(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     responsible for drawung the dimensions in the top view
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            var dimension = new RDimensionValues(Dxf, GetCompleteDimensionID(80),
                -GetUserPlateWidth() / 2, GetLateralDistanceToBeamEdgeCS() + TopFPThickness);

            dimension.DrawInY(-TopFPThickness, -3.0 * GlobalUnitSystem.Length.In, OnDxfVariable, Location,
                517);
        }

        #endregion

        #region "Side View Control"

        /// <summary>
        ///     responsible for drawing the connector in the lateral view
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            DrawLateralPlateTopPlate(Dxf);
            DrawLateralPlateBottomPlate(Dxf);
            DrawLateralFillPlate(Dxf);
        }


        /// <summary>
        ///     responsible for drawung the beam side in the lateral view
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetUserSeparationToBeamEdge());
            DrawLateralBeamSideForConnectorTop(Dxf);
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(0, -GetUserSeparationToBeamEdge());
            DrawLateralBeamSideForConnectorBottom(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     responsible for drawing the dimensions in the lateral view
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted())
            {
                DrawLateralDimensionEfTop(Dxf);
            }

            if (!IsTopFlangePlateBolted())
            {
                DrawLateralDimensionLength(Dxf);
            }
        }

        #endregion

        #region "Front View Control"

        /// <summary>
        ///     responsible for drawing the connector plate in the front view
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            DrawFrontPlate(Dxf);
            if (!ExistsFillPlate()) return;

            Dxf.PushAttrib();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            // A filler wider than the plate shows its outline; otherwise it lies behind the plate:
            // dashed when bolted, and for welded plates split into a hidden part and a visible
            // extension.
            if (GetUserPlateWidth() < GetUserFillPlateWidth())
                DrawFrontPlateFillPlate(Dxf, LineStyles.Solid);
            else if (IsTopFlangePlateBolted())
                DrawFrontPlateFillPlate(Dxf, LineStyles.Dash);
            else
            {
                DrawFrontPlateFillPlateRight(Dxf);
                DrawFrontPlateFillPlateLeft(Dxf);
            }

            Dxf.PopAttrib();
        }

        /// <summary>
        ///     responsible for drawing the beam side in the front view
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            // This calls the base top-view routine, not the override in this class that shifts the
            // beam by the gap.
            base.DrawDxfTopBeamSide(Dxf);
        }

        /// <summary>
        ///     responsible for drawing the dimension in the front view
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // Front-view dimensions are drawn only for welded top plates.
            if (IsTopFlangePlateBolted()) return;

            DrawFrontDimensionWidth(Dxf);
            DrawFrontDimensionWeldLength(Dxf);
        }
        #endregion

        #region "TOP_VIEW_CONTROL"

        /// <summary>
        ///     responsible for drawing the detailing title in the top view
        /// </summary>
        protected override void DrawDxfDetailingTitleTopView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            DrawTopDetailingTitle(Dxf, new xyz(TopFPLength + 7.0 * GlobalUnitSystem.Length.In, 0),
                GetFrontConnectorTitle());
            Dxf.PopAttrib();
        }

        /// <summary>
        ///     responsible for drawing the plate in the top view
        /// </summary>
        protected override void DrawDxfDetailingPlateTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(TopFPLength / 2.0, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, GetUserPlateWidth());
            Dxf.PopMatrix();
        }

        /// <summary>
        ///     responsible for drawing the support side in the top view
        /// </summary>
        protected override void DrawDxfDetailingSupportSideTopView(IDxf Dxf)
        {
        }

        /// <summary>
        ///     responsible for drawing the dimensions in the top view
        /// </summary>
        protected override  void DrawDxfDetailingDimensionTopView(IDxf Dxf)
        {
            base.DrawDxfDetailingDimensionTopView(Dxf);
            if (!IsTopFlangePlateBolted())
            {
                DrawDetailingDimensionTopViewSetbackForWeldedTop(Dxf);
            }
        }

        /// <summary>
        ///     responsible for drawing the beam side in the top view
        /// </summary>
        protected override void DrawDxfDetailingBeamSideTopView(IDxf Dxf)
        {
            base.DrawDxfDetailingBeamSideTopView(Dxf);
        }

        /// <summary>
        ///     responsible for drawing the bottom detailing part
        /// </summary>
        protected override void DrawDxfDetailingBottom(IDxf Dxf, bool IncludeTitle)
        {
        }


        #endregion

        #region "Constructors "

        /// <summary>
        ///     is a constructor of the class that initializes basic data
        /// </summary>
        public TFlangePlateConnectorICSDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }


        #endregion
    }
}
