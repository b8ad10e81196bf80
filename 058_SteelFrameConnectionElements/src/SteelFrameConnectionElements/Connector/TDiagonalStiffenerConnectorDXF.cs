/*
 * Draws diagonal stiffener plates for a connector in the top and lateral views and hands the plate
 * geometry to a TDiagonalStiffenerConnectorData built from the constructor's sizes. The caller
 * places the drawing through two setters. AssingWiewLocations feeds the three eccentricity hooks,
 * and AssingStiffenersOffsetData sets the translations applied before each plate is drawn. Every
 * one of these values is 0 until its setter runs. The titles are empty strings, and the front,
 * detailing, custom and dimension hooks draw nothing.
 */
using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TDiagonalStiffenerConnectorDXF : TConnectorTemplateDXF
    {
        private readonly IDxf mDxf;
        private readonly TDiagonalStiffenerConnectorData FDiagonalStiffenerConnectorData;

        /// <summary>
        /// These are the view origins returned by the eccentricity hooks. The top view uses left
        /// and top, the lateral view uses left and bottom, and the front view uses right and
        /// bottom.
        /// </summary>
        double FPositionLeft = 0;
        double FPositionRight = 0;
        double FPositionTop = 0;
        double FPositionBottom = 0;
        readonly double FSlopeAngle = 0;
        /// <summary>
        /// Set by AssingStiffenersOffsetData and read by the top and lateral draws to shift each
        /// plate.
        /// </summary>
        double FTransverseSeparation = 0;
        double FLeverArmDistance = 0;
        double FLongitudinalOffset = 0;

        /// <summary>
        /// Both drawn views go through here, passing the shared IDxf, the view to draw and the base
        /// OnDxfVariable to the data object.
        /// </summary>
        private void DrawDiagonalStiffenerConnector(ViewType View)
        {
            FDiagonalStiffenerConnectorData.DXFDraw(mDxf, View, this.OnDxfVariable, 0);
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = FPositionLeft;
            Y = FPositionTop;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = FPositionLeft;
            Y = FPositionBottom;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = FPositionRight;
            Y = FPositionBottom;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetFrontConnectorTitle()
        {
            return "";
        }

        protected override string GetLateralConnectorTitle()
        {
            return "";
        }

        protected override string GetTopConnectorTitle()
        {
            return "";
        }

        protected override void DrawTopCustomView()
        {

        }

        protected override void DrawTopConnectorView()
        {
            mDxf.PushMatrix();

            // Centres the plate's projected horizontal extent, PlateLength times the sine plus
            // PlateThickness times the cosine of the slope, then subtracts the longitudinal
            // offset. Vertically it moves down by half of width plus separation. For example,
            // length 200, thickness 10, sine 0.6 and cosine 0.8 give (120 + 8) / 2 = 64, so X =
            // -64 - offset; width 100 and separation 20 give Y = -60.
            mDxf.Translate(-(FDiagonalStiffenerConnectorData.PlateLength * MathEx.SinDeg(FSlopeAngle)
                            + FDiagonalStiffenerConnectorData.PlateThickness * MathEx.CosDeg(FSlopeAngle)) / 2
                            - FLongitudinalOffset, -(FDiagonalStiffenerConnectorData.PlateWidth + FTransverseSeparation) / 2);
            
            DrawDiagonalStiffenerConnector(ViewType.Top);

            mDxf.PopMatrix();

            // The second plate reuses the same translation inside a vertically flipped frame, so
            // it is drawn as the mirror of the first. Each Push/Pop pair keeps the flip and
            // translation from reaching the other copy or the caller.
            mDxf.PushMatrix();

            mDxf.FlipVertical();
            mDxf.Translate(-(FDiagonalStiffenerConnectorData.PlateLength * MathEx.SinDeg(FSlopeAngle)
                            + FDiagonalStiffenerConnectorData.PlateThickness * MathEx.CosDeg(FSlopeAngle)) / 2
                            - FLongitudinalOffset, -(FDiagonalStiffenerConnectorData.PlateWidth + FTransverseSeparation) / 2);
            
            DrawDiagonalStiffenerConnector(ViewType.Top);

            mDxf.PopMatrix();
        }

        protected override void DrawTopDimension()
        {

        }

        protected override void DrawLateralCustomView()
        {

        }

        protected override void DrawLateralConnectorView()
        {
            mDxf.PushMatrix();
            // Only one plate is drawn in this view. It is lowered by half the lever arm (300 gives
            // -150) and moved back by the longitudinal offset.
            mDxf.Translate(-FLongitudinalOffset, -FLeverArmDistance / 2);
            DrawDiagonalStiffenerConnector(ViewType.Lateral);
            mDxf.PopMatrix();
        }

        protected override void DrawLateralDimension()
        {

        }

        protected override void DrawFrontCustomView()
        {

        }

        protected override void DrawFrontConnectorView()
        {

        }

        protected override void DrawFrontDimension()
        {

        }

        protected override void DrawDetailingCustomView()
        {

        }

        protected override void DrawDetailingConnectorView()
        {

        }

        protected override void DrawDetailingDimension()
        {

        }

        /// <summary>
        /// The slope angle is kept in FSlopeAngle for the top-view translation and is also given to
        /// the data object, so the placement and the plate geometry use the same value.
        /// </summary>
        public TDiagonalStiffenerConnectorDXF(IDxf Dxf, double Length, double Width,
            double Thickness, double CornerClipLength, double CornerClipWidth,
            double SlopeAngle) : base(Dxf)
        {
            mDxf = Dxf;
            FDiagonalStiffenerConnectorData = new TDiagonalStiffenerConnectorData(Length, Width, Thickness,
                                                        CornerClipLength, CornerClipWidth, SlopeAngle);

            FSlopeAngle = SlopeAngle;
        }

        public void AssingWiewLocations(double PositionLeft, 
                                        double PositionRight,
                                        double PositionTop,
                                        double PositionBottom)
        {
            FPositionLeft = PositionLeft;
            FPositionRight = PositionRight;
            FPositionTop = PositionTop;
            FPositionBottom = PositionBottom;
        }

        public void AssingStiffenersOffsetData(double TransverseSeparation, double LeverArmDistance, double LongitudinalOffset)
        {
            FTransverseSeparation = TransverseSeparation;
            FLeverArmDistance = LeverArmDistance;
            FLongitudinalOffset = LongitudinalOffset;
        }
    }
}
