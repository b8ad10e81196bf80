/*
 * Immutable value carrying the drawing dimensions of an angle cleat: long and short leg,
 * thickness, fillet radius, length and spacing, plus a material. The constructor copies each
 * argument into a readonly field and the properties return the numbers unchanged. No unit
 * conversion, rounding or validation happens here, so callers must pass values already in the
 * units the drawing code works in.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using static System.Math;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace SteelFrameConnectionElements.Drawing
{
    // ***************************************************************************
    // 
    // ***************************************************************************
    public struct AngleCleatDrawingInfo
    {
        private readonly ConnectionDesignFramework.Database.Material mMaterial;
        /// <summary>
        /// All six sizes are fixed at construction; a default-constructed instance holds zero in
        /// each of them.
        /// </summary>
        private readonly double mLongLeg, mShortLeg, mThickness, mFilletRadius, mLength, mSpacing;

        // ***********************************************************************
        // 
        // ***********************************************************************
        public AngleCleatDrawingInfo(ConnectionDesignFramework.Database.Material Material,
                                         double LongLeg,
                                         double ShortLeg,
                                         double Thickness,
                                         double FilletRadius,
                                         double Length,
                                         double Spacing)
        {
            // Arguments are stored without checks, so zero or negative legs, thickness, fillet
            // radius, length or spacing pass straight through to whatever draws from this value.
            mMaterial = Material;
            mLongLeg = LongLeg;
            mShortLeg = ShortLeg;
            mThickness = Thickness;
            mFilletRadius = FilletRadius;
            mLength = Length;
            mSpacing = Spacing;
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        public double LongLeg
        {
            get { return mLongLeg; }
        }

        public double ShortLeg
        {
            get { return mShortLeg; }
        }

        public double Thickness
        {
            get { return mThickness; }
        }

        public double FilletRadius
        {
            get { return mFilletRadius; }
        }

        public double Length
        {
            get { return mLength; }
        }

        public double Spacing
        {
            get { return mSpacing; }
        }
    }
}
