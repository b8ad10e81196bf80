using System.Collections.Generic;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// A truncated pyramid (a grout bed) of the given height, centred on the origin, its sides
    /// sloping at Angle degrees from the horizontal. Its plan size is that of its base, or, with
    /// BaseDimensionsFromTopPlane, that of its top face, the base then widening by the height over
    /// tan(Angle) on each side. Prisms added under it (a shear key's pocket) hang below its base.
    /// In the top view the two faces are drawn with the lines joining their corners; in the
    /// lateral (along the length) and front (along the width) views, its profile from the top
    /// face at y = 0 down.
    /// </summary>
    public class TGeometryTruncatedPyramid
    {
        private struct RPrism
        {
            public double Width;
            public double Depth;
            public double Height;
            public bool Rotated;
        }

        private readonly IDxf mDxf;
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FHeight;
        private readonly double FAngle;
        private readonly List<RPrism> FPrisms = new List<RPrism>();

        public TGeometryTruncatedPyramid(IDxf Dxf, double Length, double Width, double Height, double Angle)
        {
            mDxf = Dxf;
            FLength = Length;
            FWidth = Width;
            FHeight = Height;
            FAngle = Angle;
        }

        public bool BaseDimensionsFromTopPlane { get; set; }

        /// <summary>
        /// A prism Width by Height in plan and Depth deep; Rotated turns it a quarter in plan.
        /// </summary>
        public void AddPrism(double Width, double Depth, double Height, bool Rotated)
        {
            FPrisms.Add(new RPrism { Width = Width, Depth = Depth, Height = Height, Rotated = Rotated });
        }

        /// <summary>
        /// How far each side reaches out from the top face to the base.
        /// </summary>
        private double GetSideOffset()
        {
            return FHeight / MathEx.TanDeg(FAngle);
        }

        private double GetTopLength() { return BaseDimensionsFromTopPlane ? FLength : FLength - 2 * GetSideOffset(); }
        private double GetTopWidth() { return BaseDimensionsFromTopPlane ? FWidth : FWidth - 2 * GetSideOffset(); }
        private double GetBaseLength() { return GetTopLength() + 2 * GetSideOffset(); }
        private double GetBaseWidth() { return GetTopWidth() + 2 * GetSideOffset(); }

        private void DrawRectangle(double XSide, double YSide)
        {
            mDxf.Begin(Element.LineLoop);
            mDxf.Vertex(-XSide / 2, -YSide / 2);
            mDxf.Vertex(XSide / 2, -YSide / 2);
            mDxf.Vertex(XSide / 2, YSide / 2);
            mDxf.Vertex(-XSide / 2, YSide / 2);
            mDxf.End();
        }

        private void DrawTopView()
        {
            DrawRectangle(GetTopLength(), GetTopWidth());
            DrawRectangle(GetBaseLength(), GetBaseWidth());
            mDxf.Begin(Element.Lines);
            foreach (double sx in new[] { -1.0, 1.0 })
                foreach (double sy in new[] { -1.0, 1.0 })
                {
                    mDxf.Vertex(sx * GetTopLength() / 2, sy * GetTopWidth() / 2);
                    mDxf.Vertex(sx * GetBaseLength() / 2, sy * GetBaseWidth() / 2);
                }
            mDxf.End();
            mDxf.PushAttrib();
            mDxf.LineStyle(LineStyles.Dash);
            foreach (RPrism prism in FPrisms)
                if (prism.Rotated)
                    DrawRectangle(prism.Height, prism.Width);
                else
                    DrawRectangle(prism.Width, prism.Height);
            mDxf.PopAttrib();
        }

        /// <summary>
        /// The profile across a top of TopSide and a base of BaseSide, and each prism's section of
        /// PrismSide below the base.
        /// </summary>
        private void DrawProfile(double TopSide, double BaseSide, bool AlongLength)
        {
            mDxf.Begin(Element.LineLoop);
            mDxf.Vertex(-TopSide / 2, 0);
            mDxf.Vertex(TopSide / 2, 0);
            mDxf.Vertex(BaseSide / 2, -FHeight);
            mDxf.Vertex(-BaseSide / 2, -FHeight);
            mDxf.End();
            foreach (RPrism prism in FPrisms)
            {
                double side = (prism.Rotated ^ AlongLength) ? prism.Width : prism.Height;
                mDxf.Begin(Element.LineStrip);
                mDxf.Vertex(-side / 2, -FHeight);
                mDxf.Vertex(-side / 2, -FHeight - prism.Depth);
                mDxf.Vertex(side / 2, -FHeight - prism.Depth);
                mDxf.Vertex(side / 2, -FHeight);
                mDxf.End();
            }
        }

        public void DrawDxf(ViewType View)
        {
            mDxf.PushAll();
            switch (View)
            {
                case ViewType.Top:
                    DrawTopView();
                    break;
                case ViewType.Lateral:
                    DrawProfile(GetTopLength(), GetBaseLength(), true);
                    break;
                case ViewType.Front:
                    DrawProfile(GetTopWidth(), GetBaseWidth(), false);
                    break;
            }
            mDxf.PopAll();
        }
    }
}
