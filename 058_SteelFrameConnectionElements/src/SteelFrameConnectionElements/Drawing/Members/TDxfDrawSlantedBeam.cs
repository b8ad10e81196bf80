/*
 * Draws a member outline turned by an angle into an IDxf. The left end stays on the vertical line
 * x = 0, and the right end is square to the axis at XSide along it. The corner getters derive all
 * points from the current size and the angle's sine, cosine and tangent. The drawing methods emit
 * those corners as lines, strips or loops. Size changes through AssignNewSize; methods that narrow
 * it for flange or web lines restore the old size in a finally block, so later calls see the
 * original box.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfDrawSlantedBeam
    {
        private readonly IDxf m_dxf; //!< the DXF file where the member is going to be drawn
        /// <summary>
        /// Length along the member axis up to the square right end.
        /// </summary>
        private double m_XSide; //!< the X size to be drawn
        /// <summary>
        /// Width measured square to the axis; the vertical left end is YSide/cosA tall.
        /// </summary>
        private double m_YSide; //!< the Y size to be drawn
        private readonly double m_angle; //!< angle to turn the member
        /// <summary>
        /// Set only from the constructor angle, so resizing never changes them.
        /// </summary>
        private double m_sinA;
        private double m_cosA;
        private double m_tanA;

        private void dxfVertexTopRight() {
            xyz p = this.GetTopRightPoint();
            m_dxf.Vertex(p.x, p.y);
        }

        private void dxfVertexTopLeft() {
            xyz p = this.GetTopLeftPoint();
            m_dxf.Vertex(p.x, p.y);
        }

        private void dxfVertexBottomRight() {
            xyz p = this.GetBottomRightPoint();
            m_dxf.Vertex(p.x, p.y);
        }

        private void dxfVertexBottomLeft() {
            xyz p = this.GetBottomLeftPoint();
            m_dxf.Vertex(p.x, p.y);
        }

        private double GetOffsetXSide() {
            // How much the top edge is shortened and the bottom edge lengthened along the axis,
            // which keeps the right end square while the left end is vertical.
            return m_YSide / 2 * m_tanA;
        }

        private void CalculteAngles(double Angle) {
            m_sinA = Math.Sin(Angle.DegToRad());
            m_cosA = Math.Cos(Angle.DegToRad());
            m_tanA = m_sinA / m_cosA;
        }

        protected double XSide => m_XSide;
        protected double YSide => m_YSide;
        protected double SinA => m_sinA;
        protected double CosA => m_cosA;
        protected double TanA => m_tanA;

        public TDxfDrawSlantedBeam(IDxf Dxf, double XSide, double YSide, double Angle) {
            m_dxf = Dxf;
            m_XSide = XSide;
            m_YSide = YSide;
            m_angle = Angle;
            this.CalculteAngles(Angle);
        }

        public void AssignNewSize(double XSide, double YSide) {
            m_XSide = XSide;
            m_YSide = YSide;
        }

        public virtual xyz GetBottomLeftPoint() {
            return GetTopLeftPoint().Inverted();
        }

        public virtual xyz GetBottomRightPoint() {
            return new xyz((m_XSide + GetOffsetXSide()) * m_cosA, (m_XSide + GetOffsetXSide()) * m_sinA + GetBottomLeftPoint().y, 0);
        }

        public virtual xyz GetTopLeftPoint() {
            return new xyz(0, m_YSide / 2 / m_cosA, 0);
        }

        public virtual xyz GetTopRightPoint() {
            // Projected on the axis, the top-right point lies XSide from the origin. With XSide
            // 10, YSide 2 and 45 degrees the offset is 1, the top-left is (0, 1.414) and the
            // top-right is (6.364, 7.778).
            return new xyz((m_XSide - GetOffsetXSide()) * m_cosA, (m_XSide - GetOffsetXSide()) * m_sinA + GetTopLeftPoint().y, 0);
        }

        public void DrawFlangeLine(double tf) {
            double _xSize = m_XSide;
            double _ySize = m_YSide;
            try {
                // The inner flange line is drawn as a narrower box. Its right end still lands on
                // the same square end, because the right end's position along the axis does not
                // depend on YSide.
                this.AssignNewSize(m_XSide, m_YSide - tf * 2);
                DrawTopLine();
                DrawBottomLine();
            }
            finally {
                AssignNewSize(_xSize, _ySize);
            }
        }

        public void DrawOutLineWithFlangeLine_GenerateFlangePoints(bool isFlangeTop, double tf) {
            double _xSize = m_XSide;
            double _ySize = m_YSide;
            try {
                this.AssignNewSize(m_XSide, m_YSide - tf * 2);
                if (isFlangeTop) {
                    dxfVertexTopLeft();
                    dxfVertexTopRight();
                }
                else {
                    dxfVertexBottomLeft();
                    dxfVertexBottomRight();
                }
            }
            finally {
                AssignNewSize(_xSize, _ySize);
            }
        }

        public void DrawOutLineWithFlangeLine(double tf) {
            // Each loop is one closed flange strip: the outer edge from right to left, then the
            // matching inner line from left to right.
            m_dxf.Begin(Element.LineLoop);
            dxfVertexTopRight();
            dxfVertexTopLeft();
            DrawOutLineWithFlangeLine_GenerateFlangePoints(true, tf);
            m_dxf.End();

            m_dxf.Begin(Element.LineLoop);
            dxfVertexBottomRight();
            dxfVertexBottomLeft();
            DrawOutLineWithFlangeLine_GenerateFlangePoints(false, tf);
            m_dxf.End();
        }

        public void DrawOutLine() {
            DrawTopLine();
            DrawBottomLine();
        }

        public void DrawTopLine() {
            m_dxf.Begin(Element.Lines);
            dxfVertexTopRight();
            dxfVertexTopLeft();
            m_dxf.End();
        }

        public void DrawBottomLine() {
            m_dxf.Begin(Element.Lines);
            dxfVertexBottomRight();
            dxfVertexBottomLeft();
            m_dxf.End();
        }

        public void DrawLeftLine(LineStyles LineStyle) {
            // The line style is pushed and popped so only this edge takes it.
            m_dxf.PushAttrib();
            m_dxf.LineStyle(LineStyle);
            m_dxf.Begin(Element.Lines);
            dxfVertexTopLeft();
            dxfVertexBottomLeft();
            m_dxf.End();
            m_dxf.PopAttrib();
        }

        public void DrawRightLine(double BrokenX, double BrokenY) {
            m_dxf.PushMatrix();
            xyz pRT = this.GetTopRightPoint();
            // The broken line starts at the top-right corner and is turned to run square to the
            // axis across the full width.
            m_dxf.Translate(this.GetTopRightPoint().x, pRT.y);
            m_dxf.Rotate(-90 + m_angle);
            m_dxf.dxfHorizontalBrokenLine(m_YSide, BrokenX, BrokenY, 0, 0);
            m_dxf.PopMatrix();
        }

        public void DrawWebLine(double tw, double DeltaEnd, LineStyles LineStyle) {
            double _XSize = m_XSide;
            double _Ysize = m_YSide;
            try {
                m_dxf.PushAttrib();
                m_dxf.LineStyle(LineStyle);
                // The top web line is shortened and the bottom one lengthened by DeltaEnd, both at
                // width tw.
                this.AssignNewSize(m_XSide - DeltaEnd, tw);
                DrawTopLine();
                this.AssignNewSize(_XSize + DeltaEnd, tw);
                DrawBottomLine();
                m_dxf.PopAttrib();
            }
            finally {
                AssignNewSize(_XSize, _Ysize);
            }
        }

        public void Draw(double BrokenX, double BrokenY) {
            // The outline is open on the right: the strip covers the top edge, the left end and
            // the bottom edge, and the broken right line closes it.
            m_dxf.Begin(Element.LineStrip);
            dxfVertexTopRight();
            dxfVertexTopLeft();
            dxfVertexBottomLeft();
            dxfVertexBottomRight();
            m_dxf.End();
            DrawRightLine(BrokenX, BrokenY);
        }
    }
}
