using System;

namespace SteelSectionsLibrary
{
    class CSectionCover : ISectionCover
    { 
        /// <summary>
        /// With this overload OffsetR keeps its default of 0.
        /// </summary>
        public CSectionCover(double Width, double Thickness)
        {
            mWidth = Width;
            mThickness = Thickness;
        }
        public CSectionCover(double Width, double Thickness, double OffsetR)
            : this(Width, Thickness)
        {
            mOffsetR = OffsetR;
        }
        /// <summary>
        /// Multiplies all three dimensions by scaleFactor, so width 200 at 0.5 becomes 100. A
        /// factor of 0 or less throws before any field is set.
        /// </summary>
        public CSectionCover(CSectionCover coverToClone, double scaleFactor)
        {
            if (scaleFactor <= 0)
                throw new ArgumentException("scaleFactor must be greater than zero");
            mWidth = scaleFactor * coverToClone.mWidth;
            mThickness = scaleFactor * coverToClone.mThickness;
            mOffsetR = scaleFactor * coverToClone.mOffsetR;
        }

        public double Width { get { return mWidth; } }
        public double Thickness { get { return mThickness; } }
        public double OffsetR { get { return mOffsetR; } }

        double mWidth;
        double mThickness;
        double mOffsetR;
    }
}
