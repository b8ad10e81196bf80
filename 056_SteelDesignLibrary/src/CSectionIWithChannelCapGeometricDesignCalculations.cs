/*
 * Geometry for the I-with-channel-cap shape from the section's W and C dimensions; the distance
 * between flange centroids uses the combined centroid of the cap and one flange.
 */
namespace SteelDesignLibrary
{

    internal class CSectionIWithChannelCapGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {

        private readonly SteelSectionsLibrary.ISectionIWithChannelCap mSection;

        public CSectionIWithChannelCapGeometricDesignCalculations(SteelSectionsLibrary.ISectionIWithChannelCap Section) : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.Wd - 2 * mSection.Wtf;
        }

        /// <summary>
        /// yb is the area-weighted mean of two rectangles' mid-heights: Ctw by Cd centred at Ctw/2,
        /// and Wtf by Wbf centred at Ctw + Wtf/2. Example: Ctw 10, Cd 200, Wtf 20, Wbf 100 and Wd
        /// 300 give yb = 12.5 and a result of 287.5.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            double capArea = mSection.Ctw * mSection.Cd;
            double wArea = mSection.Wtf * mSection.Wbf;
            double yb = (capArea * mSection.Ctw / 2 + wArea * (mSection.Ctw + mSection.Wtf / 2)) / (capArea + wArea);

            return mSection.Wd + mSection.Ctw - yb - mSection.Wtf / 2;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.Wtf;
        }

        public override double GetMaxSectionThickness()
        {
            return System.Math.Max(mSection.Wtf, mSection.Wtw);
        }

    }

}
