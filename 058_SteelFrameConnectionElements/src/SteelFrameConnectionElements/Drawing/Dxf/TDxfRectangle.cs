/*
 * Draws an FxSide by FySide rectangle, either centred on the origin or hanging down and right from
 * it. Variants add vertical lines, dashed portions or clipped top corners. Most methods push and
 * pop the matrix or attributes around their own output, so their translations and line styles stay
 * local. The split dashed outlines are built from DrawSideLeft and DrawSideRight, each drawing one
 * end wall with stubs of the top and bottom edges. Apart from DrawRectangle and DrawVerticalLine,
 * every method uses the centred placement regardless of FDrawFromCorner.
 */
namespace SteelFrameConnectionElements.Drawing.Dxf
{
    using System;
    using Bentley.SXPlatform.Core.Drawing;
    using MathEx = MathExtensions.MathEx;

    public class TDxfRectangle
    {
        private readonly IDxf mDxf;
        private readonly double FxSide;
        private readonly double FySide;
        /// <summary>
        /// True puts the top-left corner at the origin; false centres the rectangle on it.
        /// </summary>
        private readonly bool FDrawFromCorner;

        public TDxfRectangle(IDxf Dxf, double XSide, double YSide, bool IsDrawFromCorner)
        {
            mDxf = Dxf;
            FxSide = XSide;
            FySide = YSide;
            FDrawFromCorner = IsDrawFromCorner;
        }

        public TDxfRectangle(IDxf Dxf, double XSide, double YSide)
            : this(Dxf, XSide, YSide, false)
        {
        }

        public void AddLine(double DistanceInX)
        {
            // A distance within MathEx.ZERO of zero draws nothing.
            if (Math.Abs(DistanceInX) < MathEx.ZERO)
            {
                return;
            }
            DrawVerticalLine(DistanceInX);
        }

        public void Draw()
        {
            DrawRectangle();
        }

        /// <summary>
        /// These two offsets move the top-left corner from the origin. Drawing from the corner uses
        /// no offset; centring uses half the width left and half the height up.
        /// </summary>
        private double GetTranslationX()
        {
            if (FDrawFromCorner)
            {
                return 0d;
            }
            return -FxSide / 2d;
        }

        private double GetTranslationY()
        {
            if (FDrawFromCorner)
            {
                return 0d;
            }
            return FySide / 2d;
        }

        public virtual void DrawRectangle()
        {
            mDxf.PushMatrix();
            mDxf.Translate(GetTranslationX(), GetTranslationY());
            mDxf.Begin(DxfDrawingValues.ElementLineLoop);
            mDxf.Vertex(0d, 0d);
            mDxf.Vertex(FxSide, 0d);
            mDxf.Vertex(FxSide, -FySide);
            mDxf.Vertex(0d, -FySide);
            mDxf.End();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// The value is an X shift applied after the edge translation in DrawVerticalLine. A
        /// positive distance lands the line DistanceInX in from the left edge; a negative one lands
        /// it the absolute value in from the right edge. Example, centred with FxSide 100: 30 gives
        /// -50 + 100 - 70 = -20, which is 30 from the left edge at -50. Likewise -30 gives -50 + 0
        /// + 70 = 20, which is 30 from the right edge at 50.
        /// </summary>
        public double DrawVerticalLine_GetPointY(double DistanceInX)
        {
            double pointY = -FxSide + DistanceInX;
            // Values between zero and MathEx.ZERO count as negative here; AddLine filters them out
            // before this is reached.
            if (DistanceInX < MathEx.ZERO)
            {
                pointY = FxSide + DistanceInX;
            }
            return pointY;
        }

        /// <summary>
        /// The line spans the full height downward from the top edge.
        /// </summary>
        public virtual void DrawVerticalLine(double DistanceInX)
        {
            mDxf.PushMatrix();
            // The first X translation starts at the right edge for a positive distance and at the
            // left edge for a negative one, matching the offsets from DrawVerticalLine_GetPointY.
            mDxf.Translate(GetTranslationX() + (DistanceInX < MathEx.ZERO ? 0d : FxSide), GetTranslationY());
            mDxf.Translate(DrawVerticalLine_GetPointY(DistanceInX), 0d);
            mDxf.Begin(DxfDrawingValues.ElementLines);
            mDxf.Vertex(0d, 0d);
            mDxf.Vertex(0d, -FySide);
            mDxf.End();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// The choice depends on the dashed length. About zero draws the plain outline. A length of
        /// at least the full width, of either sign, dashes the whole outline. Anything between
        /// splits it with both end walls drawn: a positive length dashes from the left end, a
        /// negative one from the right end.
        /// </summary>
        public void DrawWithDashed(double DashedInX)
        {
            if (Math.Abs(DashedInX) < MathEx.ZERO)
            {
                DrawRectangle();
                return;
            }
            if (Math.Abs(DashedInX) - FxSide > -MathEx.ZERO)
            {
                mDxf.PushAttrib();
                mDxf.LineStyle(DxfDrawingValues.LineStyleDashed);
                DrawRectangle();
                mDxf.PopAttrib();
                return;
            }
            DrawRectangleWithDashed(DashedInX, true, true);
        }

        /// <summary>
        /// Passes the length straight to the split drawing without the zero and full-width checks;
        /// the flags decide whether each end wall is drawn.
        /// </summary>
        public void DrawWithDashed(double DashedInX, bool IncludeLeftSide, bool IncludeRightSide)
        {
            DrawRectangleWithDashed(DashedInX, IncludeLeftSide, IncludeRightSide);
        }

        /// <summary>
        /// Draws a horizontal segment from the current origin as long as the dashed span; callers
        /// translate to the span's start first.
        /// </summary>
        public void DrawWithDashed_DrawLine(double StartDashed, double EndDashed)
        {
            mDxf.Begin(DxfDrawingValues.ElementLines);
            mDxf.Vertex(0d, 0d);
            mDxf.Vertex(EndDashed - StartDashed, 0d);
            mDxf.End();
        }

        /// <summary>
        /// Both values are measured from the left edge. The ends are solid for the first
        /// StartDashed and the last FxSide - EndDashed, and the top and bottom edges are dashed
        /// between. Example: FxSide 100, start 20 and end 70 give solid stubs 20 and 30 long, with
        /// dashed edges from x = -30 to x = 20.
        /// </summary>
        public void DrawWithDashed(double StartDashed, double EndDashed)
        {
            DrawSideLeft(StartDashed, DxfDrawingValues.LineStyleSolid, true);
            DrawSideRight(FxSide - EndDashed, DxfDrawingValues.LineStyleSolid, true);
            mDxf.PushAttrib();
            mDxf.LineStyle(DxfDrawingValues.LineStyleDashed);
            mDxf.PushMatrix();
            mDxf.Translate(-FxSide / 2d + StartDashed, FySide / 2d);
            DrawWithDashed_DrawLine(StartDashed, EndDashed);
            mDxf.PopMatrix();
            mDxf.PushMatrix();
            mDxf.Translate(-FxSide / 2d + StartDashed, -FySide / 2d);
            DrawWithDashed_DrawLine(StartDashed, EndDashed);
            mDxf.PopMatrix();
            mDxf.PopAttrib();
        }

        public void DrawWithDashedLeftRight(double DashedLeft, double DashedRight)
        {
            // Both values are measured from the left edge, dashing [0, DashedLeft] and
            // [DashedRight, FxSide] with solid edges between. A zero or full-width right value
            // falls back to a left-only dash. A zero left value turns the right value into the
            // negative right-end form: FxSide 100 and DashedRight 70 become -30.
            if (Math.Abs(DashedRight) < MathEx.ZERO || DashedRight >= FxSide)
            {
                DrawWithDashed(DashedLeft);
                return;
            }
            if (Math.Abs(DashedLeft) < MathEx.ZERO)
            {
                DrawWithDashed(DashedRight - FxSide);
                return;
            }
            // A left value reaching the full width dashes everything.
            if (DashedLeft >= FxSide)
            {
                DrawWithDashed(FxSide);
                return;
            }
            // Both ends are dashed; the middle edges are drawn in the current style, as this
            // branch pushes no attributes.
            DrawSideLeft(DashedLeft, DxfDrawingValues.LineStyleDashed, true);
            DrawSideRight(FxSide - DashedRight, DxfDrawingValues.LineStyleDashed, true);
            // Draws two segments, top then bottom, from DashedLeft to DashedRight.
            mDxf.Begin(DxfDrawingValues.ElementLines);
            mDxf.Vertex(-FxSide / 2d + DashedLeft, FySide / 2d);
            mDxf.Vertex(-FxSide / 2d + DashedRight, FySide / 2d);
            mDxf.Vertex(-FxSide / 2d + DashedLeft, -FySide / 2d);
            mDxf.Vertex(-FxSide / 2d + DashedRight, -FySide / 2d);
            mDxf.End();
        }

        /// <summary>
        /// Draws the left wall and xLength of the top and bottom edges from the left corners, in
        /// the given style. With IncludeLineSide false the strip restarts after the top stub, so
        /// the wall is left out and only the two stubs remain.
        /// </summary>
        protected void DrawSideLeft(double xLength, LineStyles LineStyle, bool IncludeLineSide)
        {
            mDxf.PushMatrix();
            mDxf.PushAttrib();
            mDxf.Translate(-FxSide / 2d, FySide / 2d);
            mDxf.LineStyle(LineStyle);
            mDxf.Begin(DxfDrawingValues.ElementLineStrip);
            mDxf.Vertex(xLength, 0d);
            mDxf.Vertex(0d, 0d);
            if (!IncludeLineSide)
            {
                mDxf.End();
                mDxf.Begin(DxfDrawingValues.ElementLineStrip);
            }
            mDxf.Vertex(0d, -FySide);
            mDxf.Vertex(xLength, -FySide);
            mDxf.End();
            mDxf.PopAttrib();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Mirror of DrawSideLeft for the right wall, with stubs running left by xLength.
        /// </summary>
        protected void DrawSideRight(double xLength, LineStyles LineStyle, bool IncludeLineSide)
        {
            mDxf.PushAttrib();
            mDxf.PushMatrix();
            mDxf.Translate(FxSide / 2d, FySide / 2d);
            mDxf.LineStyle(LineStyle);
            mDxf.Begin(DxfDrawingValues.ElementLineStrip);
            mDxf.Vertex(-xLength, 0d);
            mDxf.Vertex(0d, 0d);
            if (!IncludeLineSide)
            {
                mDxf.End();
                mDxf.Begin(DxfDrawingValues.ElementLineStrip);
            }
            mDxf.Vertex(0d, -FySide);
            mDxf.Vertex(-xLength, -FySide);
            mDxf.End();
            mDxf.PopMatrix();
            mDxf.PopAttrib();
        }

        protected void DrawSideRight(double xLength, LineStyles LineStyle)
        {
            DrawSideRight(xLength, LineStyle, true);
        }

        /// <summary>
        /// A positive length dashes the left DashedInX and draws the rest solid. A negative one
        /// draws the left FxSide minus its absolute value solid and dashes the right part. Example:
        /// FxSide 100 and -30 give a 70 solid left part and a 30 dashed right part. Values within
        /// MathEx.ZERO of zero draw nothing.
        /// </summary>
        protected void DrawRectangleWithDashed(double DashedInX, bool IncludeLeftSide, bool IncludeRightSide)
        {
            if (DashedInX > MathEx.ZERO)
            {
                DrawSideLeft(DashedInX, DxfDrawingValues.LineStyleDashed, IncludeLeftSide);
                DrawSideRight(FxSide - DashedInX, DxfDrawingValues.LineStyleSolid, IncludeRightSide);
            }
            if (DashedInX < MathEx.ZERO)
            {
                DrawSideLeft(FxSide - Math.Abs(DashedInX), DxfDrawingValues.LineStyleSolid, IncludeLeftSide);
                DrawSideRight(Math.Abs(DashedInX), DxfDrawingValues.LineStyleDashed, IncludeRightSide);
            }
        }

        /// <summary>
        /// Half-width and half-height, the centred corner coordinates used by the corner-clip
        /// drawing.
        /// </summary>
        public double DrawWithCornerTop_MiddleX()
        {
            return FxSide / 2d;
        }

        public double DrawWithCornerTop_MiddleY()
        {
            return FySide / 2d;
        }

        /// <summary>
        /// Emits the top-left clip as two vertices: on the top edge CornerClipLength in from the
        /// corner, then on the left edge CornerClipWidth below it, so the loop cuts the corner with
        /// one straight segment.
        /// </summary>
        public void DrawWithCornerTop_DrawCornerClipLeft(double CornerClipLength, double CornerClipWidth)
        {
            mDxf.Vertex(-DrawWithCornerTop_MiddleX() + CornerClipLength, DrawWithCornerTop_MiddleY());
            mDxf.Vertex(-DrawWithCornerTop_MiddleX(), DrawWithCornerTop_MiddleY() - CornerClipWidth);
        }

        /// <summary>
        /// Mirror for the top-right corner. It gives the right-edge point first, then the top-edge
        /// point, to continue the loop's order.
        /// </summary>
        public void DrawWithCornerTop_DrawCornerClipRight(double CornerClipLength, double CornerClipWidth)
        {
            mDxf.Vertex(DrawWithCornerTop_MiddleX(), DrawWithCornerTop_MiddleY() - CornerClipWidth);
            mDxf.Vertex(DrawWithCornerTop_MiddleX() - CornerClipLength, DrawWithCornerTop_MiddleY());
        }

        /// <summary>
        /// Always centred on the origin. The loop runs top-left, bottom-left, bottom-right,
        /// top-right, and each clipped corner replaces its single vertex with two clip points. A
        /// value outside the four cases adds no vertices.
        /// </summary>
        public void DrawWithCornerTop(double CornerClipLength, double CornerClipWidth, CornerClipType CornerClipType)
        {
            mDxf.Begin(DxfDrawingValues.ElementLineLoop);
            switch (CornerClipType)
            {
                case CornerClipType.None:
                    mDxf.Vertex(-DrawWithCornerTop_MiddleX(), DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(-DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(DrawWithCornerTop_MiddleX(), DrawWithCornerTop_MiddleY());
                    break;
                case CornerClipType.Left:
                    DrawWithCornerTop_DrawCornerClipLeft(CornerClipLength, CornerClipWidth);
                    mDxf.Vertex(-DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(DrawWithCornerTop_MiddleX(), DrawWithCornerTop_MiddleY());
                    break;
                case CornerClipType.Right:
                    mDxf.Vertex(-DrawWithCornerTop_MiddleX(), DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(-DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    DrawWithCornerTop_DrawCornerClipRight(CornerClipLength, CornerClipWidth);
                    break;
                case CornerClipType.Both:
                    DrawWithCornerTop_DrawCornerClipLeft(CornerClipLength, CornerClipWidth);
                    mDxf.Vertex(-DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    mDxf.Vertex(DrawWithCornerTop_MiddleX(), -DrawWithCornerTop_MiddleY());
                    DrawWithCornerTop_DrawCornerClipRight(CornerClipLength, CornerClipWidth);
                    break;
            }
            mDxf.End();
        }
    }
}
