/*
 * Holds a rectangular plate whose corners may be clipped, with its contour points and the weld
 * lines taken from that contour. The constructor fixes all geometry and builds the contour once
 * through PlateConstructors.CreateRectangleWithCornerClips. AssignWeldInformation supplies the
 * weld size and type. WeldPoints selects contour edges by index according to the clip location, so
 * it depends on the point order that the contour builder produces.
 */
using Bentley.Structural.Units;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Plates
{
    public class TRectangularPlateWithCornerClips
    {
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly double FCornerClipLength;
        private readonly double FCornerClipWidth;
        private readonly CornerClip FCornerClipLocation;

        /// <summary>
        /// The only mutable state; WeldSize and WeldType report whatever was last passed to
        /// AssignWeldInformation.
        /// </summary>
        private RWeldInfo FWeldInfo;
        private readonly xyz[] FContourPoints;

        /// <summary>
        /// Each inner array is one continuous weld line, and each lists its contour points from the
        /// higher index down. With no clip, points 2, 1 and 0 form a single bent line. Left and
        /// Right give two separate segments and Both gives three, with the gaps falling where the
        /// clips interrupt the contour. Any enum value not listed returns null.
        /// </summary>
        private xyz[][] GetWeldPoints()
        {
            switch (FCornerClipLocation)
            {
                case CornerClip.None:
                    {
                        return new xyz[][] { new xyz[] { ContourPoints[2], ContourPoints[1], ContourPoints[0] } };
                    }
                case CornerClip.Left:
                    {
                        return new xyz[][] { new xyz[] { ContourPoints[1], ContourPoints[0] },
                        new xyz[] { ContourPoints[3], ContourPoints[2] } };
                    }
                case CornerClip.Right:
                    {
                        return new xyz[][] { new xyz[] { ContourPoints[2], ContourPoints[1] },
                        new xyz[] { ContourPoints[4], ContourPoints[3] }};
                    }
                case CornerClip.Both:
                    {
                        return new xyz[][] { new xyz[] { ContourPoints[1], ContourPoints[0] }
                                           , new xyz[] { ContourPoints[3], ContourPoints[2] }
                                           , new xyz[] { ContourPoints[5], ContourPoints[4] } };
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        private double GetWeldSize()
        {
            double _mWeldSize = FWeldInfo.WeldSize;

            return _mWeldSize;
        }
        private WeldTypeDraw GetWeldType()
        {
            return FWeldInfo.WeldType;
        }

        /// <summary>
        /// The Height argument is stored as the plate length and exposed as PlateLength; clip
        /// length, width and location are passed unchanged to the contour builder.
        /// </summary>
        public TRectangularPlateWithCornerClips(double Height, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, CornerClip CornerClipLocation)
        {
            FLength = Height;
            FWidth = Width;
            FThickness = Thickness;
            FCornerClipLength = CornerClipLength;
            FCornerClipWidth = CornerClipWidth;
            FCornerClipLocation = CornerClipLocation;
            FContourPoints = PlateConstructors.CreateRectangleWithCornerClips(Height, Width, CornerClipLength, CornerClipWidth, CornerClipLocation);
        }
        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            FWeldInfo = WeldDefinition;
        }

        public double PlateLength => FLength;
        public double PlateWidth => FWidth;
        public double PlateThickness => FThickness;
        public double CornerClipLength => FCornerClipLength;
        public double CornerClipWidth => FCornerClipWidth;
        public CornerClip CornerClipLocation => FCornerClipLocation;

        public double WeldSize => GetWeldSize();
        public WeldTypeDraw WeldType => GetWeldType();
        public xyz[] ContourPoints => FContourPoints;
        public xyz[][] WeldPoints => GetWeldPoints();
    }
}
