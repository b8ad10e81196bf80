/*
 * Draws an angle section in outline. One leg stands on the Y axis from the origin, FySide long and
 * Ft thick; the other leaves the origin sloped FAngle degrees from the X axis, FxSide long.
 * DrawAngle dashes the whole outline, draws it solid, or splits it at an X distance into a solid
 * part near the corner and a dashed rest.
 */
namespace SteelFrameConnectionElements.Drawing.Dxf
{
    using System;
    using MathEx = MathExtensions.MathEx;

    public class TDxfClipAngled
    {
        private readonly IDxf mDxf;
        private readonly double FxSide;
        private readonly double FySide;
        private readonly double Ft;
        private readonly double FAngle;

        public TDxfClipAngled(IDxf Dxf, double XSide, double YSide, double T, double Angle)
        {
            mDxf = Dxf;
            FxSide = XSide;
            FySide = YSide;
            Ft = T;
            FAngle = Angle;
        }

        private double Coseno()
        {
            return Math.Cos(MathEx.DegToRad(FAngle));
        }

        private double Seno()
        {
            return Math.Sin(MathEx.DegToRad(FAngle));
        }

        private double Tang()
        {
            return Seno() / Coseno();
        }

        private void DrawSlantedAngleLoop()
        {
            // Ft divided by the cosine is the vertical gap between the sloped leg's two faces; for
            // example, Ft 10 at 60 degrees gives 20.
            double verticalThickness = Ft / Coseno();
            mDxf.Begin(DxfDrawingValues.ElementLineLoop);
            mDxf.Vertex(FxSide * Coseno(), FxSide * Seno());
            mDxf.Vertex(0d, 0d);
            mDxf.Vertex(0d, FySide);
            mDxf.Vertex(Ft, FySide);
            // Inner corner: the sloped top face, at height verticalThickness plus x times the
            // tangent, meets the vertical leg's inner face at x = Ft.
            mDxf.Vertex(Ft, verticalThickness + Ft * Tang());
            mDxf.Vertex(FxSide * Coseno(), FxSide * Seno() + verticalThickness);
            mDxf.End();
        }

        public void DrawAngle(double ContinuousValue)
        {
            if (Math.Abs(ContinuousValue) < MathEx.ZERO)
            {
                // PushAttrib and PopAttrib keep the dashed style from reaching later drawing.
                mDxf.PushAttrib();
                mDxf.LineStyle(DxfDrawingValues.LineStyleDashed);
                DrawSlantedAngleLoop();
                mDxf.PopAttrib();
                return;
            }
            // Compares with the leg's X extent, FxSide times the cosine, as ContinuousValue is an X
            // distance; any value at or above that extent draws fully solid.
            if (ContinuousValue > FxSide * Coseno() - MathEx.ZERO)
            {
                DrawSlantedAngleLoop();
                return;
            }
            double verticalThickness = Ft / Coseno();
            // Solid strip from the lower cut point round the corner to the upper cut point, left
            // open at the cut.
            mDxf.Begin(DxfDrawingValues.ElementLineStrip);
            mDxf.Vertex(ContinuousValue, ContinuousValue * Tang());
            mDxf.Vertex(0d, 0d);
            mDxf.Vertex(0d, FySide);
            mDxf.Vertex(Ft, FySide);
            mDxf.Vertex(Ft, verticalThickness + Ft * Tang());
            mDxf.Vertex(ContinuousValue, ContinuousValue * Tang() + verticalThickness);
            mDxf.End();
            mDxf.PushAttrib();
            mDxf.LineStyle(DxfDrawingValues.LineStyleDashed);
            mDxf.Begin(DxfDrawingValues.ElementLineStrip);
            mDxf.Vertex(ContinuousValue, ContinuousValue * Tang() + verticalThickness);
            mDxf.Vertex(FxSide * Coseno(), FxSide * Seno() + verticalThickness);
            // Steps Ft from the top face's end along (sin, -cos), perpendicular to the slope,
            // before the strip returns to the lower cut point.
            mDxf.Vertex(FxSide * Coseno() + Ft * Seno(), FxSide * Seno() + verticalThickness - Ft * Coseno());
            mDxf.Vertex(ContinuousValue, ContinuousValue * Tang());
            mDxf.End();
            mDxf.PopAttrib();
        }
    }
}
