using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A triangular stiffener standing on a beam flange against an end plate, with the corner at
    /// the flange-to-plate weld cropped off. The origin is that corner: the leg of Height runs up
    /// the plate face (y) and the leg of Length along the flange, which leaves the plate at Angle
    /// degrees. Points lists the outline from the plate side round to the flange side and closes
    /// on the first point.
    /// </summary>
    public struct RCroppedTriangleGeometryInfo
    {
        private readonly double FLength;
        private readonly double FHeight;
        private readonly double FThickness;
        private readonly double FAngle;
        private readonly double FCornerClip;

        public RCroppedTriangleGeometryInfo(double Length, double Height, double Thickness, double Angle, double CornerClip)
        {
            FLength = Length;
            FHeight = Height;
            FThickness = Thickness;
            FAngle = Angle;
            FCornerClip = CornerClip;
        }

        public double Length { get { return FLength; } }
        public double Height { get { return FHeight; } }
        public double Thickness { get { return FThickness; } }

        /// <summary>
        /// For Length 6, Height 4, Angle 0 and a crop of 0.3 the outline runs (0,0.3), (0,4),
        /// (6,0), (0.3,0) and back to (0,0.3).
        /// </summary>
        public xyz[] Points
        {
            get
            {
                double cosA = MathEx.CosDeg(FAngle), sinA = MathEx.SinDeg(FAngle);
                return new[]
                {
                    new xyz(0, FCornerClip),
                    new xyz(0, FHeight),
                    new xyz(FLength * cosA, FLength * sinA),
                    new xyz(FCornerClip * cosA, FCornerClip * sinA),
                    new xyz(0, FCornerClip)
                };
            }
        }
    }
}
