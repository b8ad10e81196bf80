using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A Morris (knee) stiffener in a column web: a horizontal leg of HorizontalLength from the
    /// column face, then a diagonal down to the far side, TotalDepth from the face and VerticalDim
    /// below. The weld size is accepted but not kept; the drawings take it from the weld data.
    /// </summary>
    public struct RMorrisStiffenerDrawingInfo
    {
        private readonly double FHorizontalLength;
        private readonly double FThickness;
        private readonly double FWidth;
        private readonly double FTotalDepth;
        private readonly double FVerticalDim;
        private readonly double FCornerClip;

        public RMorrisStiffenerDrawingInfo(double HorizontalLength, double Thickness, double Width, double TotalDepth,
            double VerticalDim, double WeldSize, double CornerClip)
        {
            FHorizontalLength = HorizontalLength;
            FThickness = Thickness;
            FWidth = Width;
            FTotalDepth = TotalDepth;
            FVerticalDim = VerticalDim;
            FCornerClip = CornerClip;
        }

        public double HorizontalLength { get { return FHorizontalLength; } }
        public double Thickness { get { return FThickness; } }
        public double Width { get { return FWidth; } }
        public double TotalDepth { get { return FTotalDepth; } }
        public double VerticalDim { get { return FVerticalDim; } }
        public double CornerClip { get { return FCornerClip; } }

        /// <summary>
        /// Angle of the diagonal below the horizontal, in degrees.
        /// </summary>
        public double SlopeAngle { get { return MathEx.RadToDeg(Math.Atan2(FVerticalDim, FTotalDepth - FHorizontalLength)); } }

        /// <summary>
        /// Length of the diagonal leg.
        /// </summary>
        public double TotalLength { get { return Math.Sqrt(MathEx.Sqr(FTotalDepth - FHorizontalLength) + MathEx.Sqr(FVerticalDim)); } }
    }
}
