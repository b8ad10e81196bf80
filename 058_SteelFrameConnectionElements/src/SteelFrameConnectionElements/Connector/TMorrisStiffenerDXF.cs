/*
 * Draws a pair of stiffener plates beside a flange into a DXF drawing, in lateral and top views,
 * and adds a fillet weld callout to the top view. The lateral view is a six-point outline built
 * from the drawing info's depths, thickness and slope angle. The top view draws a clipped
 * rectangular plate once and again after a vertical flip. The weld callout uses three arrow
 * origins derived from the same sizes. The front and detailing views and all titles are left
 * empty.
 */
using System;

using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;

using Bentley.SXPlatform.Core.Drawing;

using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Drawing.Plate;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    public class TMorrisStiffenerDXF : TConnectorTemplateDXF
    {
        readonly IDxf m_dxf;
        RViewPositionsDXF m_viewPositions;
        RMorrisStiffenerDrawingInfo m_drawingInfo;
        /// <summary>
        /// Gap between the two stiffeners in the top view; each copy is offset by half of it.
        /// </summary>
        readonly double m_separation;
        readonly double m_flangeThickness;
        readonly double m_verticalOffset;
        /// <summary>
        /// Passed to the weld drawer created for the top-view callout.
        /// </summary>
        readonly TOnDxfVariable m_onDXFVariable;

        protected override void DrawDetailingConnectorView()
        {

        }

        protected override void DrawDetailingCustomView()
        {

        }

        protected override void DrawDetailingDimension()
        {

        }

        protected override void DrawFrontConnectorView()
        {

        }

        protected override void DrawFrontCustomView()
        {

        }

        protected override void DrawFrontDimension()
        {

        }

        /// <summary>
        /// Outline points run (0,0) → (-HorizontalLength,0) → (-TotalDepth,-VerticalDim), then back
        /// along the inner edge offset by the plate thickness, and close at (0,-Thickness). The
        /// inner offset uses the cosine and sine of 90 minus the slope angle. For example, at a 90
        /// degree slope with thickness 10 the two inner points move by (+10, 0) and (+10, -10) from
        /// their outer partners.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            xyz[] stiffenerCoordinates = new xyz[6];
            stiffenerCoordinates[0] = new xyz(0, 0);
            stiffenerCoordinates[1] = new xyz(-m_drawingInfo.HorizontalLength, 0);
            stiffenerCoordinates[2] = new xyz(-m_drawingInfo.TotalDepth, -m_drawingInfo.VerticalDim);
            stiffenerCoordinates[3] = new xyz(-m_drawingInfo.TotalDepth + m_drawingInfo.Thickness * Math.Cos(MathEx.DegToRad(90 - m_drawingInfo.SlopeAngle)), -m_drawingInfo.VerticalDim - m_drawingInfo.Thickness * Math.Sin(MathEx.DegToRad(90 - m_drawingInfo.SlopeAngle)));
            stiffenerCoordinates[4] = new xyz(-m_drawingInfo.HorizontalLength + m_drawingInfo.Thickness * Math.Cos(MathEx.DegToRad(90 - m_drawingInfo.SlopeAngle)), -m_drawingInfo.Thickness);
            stiffenerCoordinates[5] = new xyz(0, -m_drawingInfo.Thickness);

            m_dxf.PushMatrix();
            // Places the outline behind the flange thickness and at the requested vertical offset.
            m_dxf.Translate(-m_flangeThickness, m_verticalOffset);
            m_dxf.cdxfPlate(stiffenerCoordinates);
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {

        }

        protected override void DrawLateralDimension()
        {

        }

        /// <summary>
        /// Draws one stiffener plan as a rectangle, TotalDepth by Width, clipped at both corners.
        /// It is centred on its own middle and then moved down by half the separation. After that
        /// an extra line is drawn, using offsets computed from the width, total depth and
        /// horizontal length.
        /// </summary>
        protected void DrawTopConnectorView_DrawStiffener()
        {
            TRectangularPlateWithCornerClipsDXF stiffenerDrawer = new TRectangularPlateWithCornerClipsDXF(m_dxf, m_drawingInfo.Thickness, m_drawingInfo.Width, m_drawingInfo.TotalDepth, m_drawingInfo.CornerClip, m_drawingInfo.CornerClip, CornerClip.Both);

            m_dxf.PushMatrix();
            m_dxf.Translate(0, -m_separation / 2);
            m_dxf.Translate(-m_drawingInfo.TotalDepth / 2, -m_drawingInfo.Width / 2);
            stiffenerDrawer.Draw(ViewType.Top);
            m_dxf.Translate(0, m_drawingInfo.Width / 2);
            m_dxf.cdxfVerticalLine(-m_drawingInfo.Width, m_drawingInfo.TotalDepth/2-m_drawingInfo.HorizontalLength, 0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The same stiffener routine runs twice, before and after FlipVertical, so both plates of
        /// the pair come from one routine inside a single pushed matrix.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_flangeThickness, 0);

            DrawTopConnectorView_DrawStiffener();

            m_dxf.FlipVertical();

            DrawTopConnectorView_DrawStiffener();

            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {
            
        }

        /// <summary>
        /// Three leader arrow origins: one at the middle of the horizontal length at half the
        /// separation, and two raised by twice the stiffener width, one at the end of the
        /// horizontal length and one at the total depth.
        /// </summary>
        protected xyz[] DrawTopDimension_GetArrowsOrigin()
        {
            xyz[] arrowsOrigin = new xyz[3]; 
            arrowsOrigin[0] = new xyz(-m_flangeThickness - m_drawingInfo.HorizontalLength / 2, m_separation / 2);
            arrowsOrigin[1] = new xyz(-m_flangeThickness - m_drawingInfo.HorizontalLength, m_separation / 2 + 2 * m_drawingInfo.Width);
            arrowsOrigin[2] = new xyz(-m_drawingInfo.TotalDepth, m_separation / 2 + 2 * m_drawingInfo.Width);
            return arrowsOrigin;
        }

        /// <summary>
        /// Layer and color changes for the weld callout sit between PushAttrib and PopAttrib, so
        /// they do not carry into later drawing.
        /// </summary>
        protected override void DrawTopDimension()
        {
            TDxfWelded welding = new TDxfWelded(m_dxf, 3, m_onDXFVariable);

            m_dxf.PushAttrib();
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
            welding.dxfWeldFilletWithLeader(DrawTopDimension_GetArrowsOrigin(), 0, 73);
            m_dxf.PopAttrib();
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

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// No extra vertical offset and no view titles are added for this stiffener.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Stores the sizes and view positions as given; nothing is computed until a view is drawn.
        /// </summary>
        public TMorrisStiffenerDXF(IDxf Dxf, RMorrisStiffenerDrawingInfo DrawingInfo, double Separation, double FlangeThickness, double VerticalOffset, RViewPositionsDXF viewPositions, TOnDxfVariable OnDXFVariable)
            : base(Dxf)
        {
            m_dxf = Dxf;

            m_viewPositions = viewPositions;

            m_drawingInfo = DrawingInfo;

            m_separation = Separation;

            m_flangeThickness = FlangeThickness;

            m_verticalOffset = VerticalOffset;

            m_onDXFVariable = OnDXFVariable;
        }
    }
}
