/*
 * Mutable record describing one layer of deck reinforcement: allowed bar size and spacing ranges,
 * the number of bars, the layer's bottom position and its steel area. Every property just stores
 * and returns its backing field. With only the implicit constructor, all values start at zero
 * until they are set.
 */
namespace EvdaDex
{
    public class CDeckReinforcementLayer
    {
        /// <summary>
        /// Nothing checks that the minimum bar size or spacing stays at or below the maximum.
        /// </summary>
        private int mMaxBarSize;
        private int mMinBarSize;
        private double mMaxBarSpacing;
        private double mMinBarSpacing;
        private int mTotalNoOfBars;
        private double mBottomY;
        /// <summary>
        /// AreaOfSteel is stored as given and not derived from TotalNoOfBars and bar size, so the
        /// caller must keep them consistent.
        /// </summary>
        private double mAreaOfSteel;

        public int MaxBarSize
        {
            get
            {
                return mMaxBarSize;
            }
            set
            {
                mMaxBarSize = value;
            }
        }

        public int MinBarSize
        {
            get
            {
                return mMinBarSize;
            }
            set
            {
                mMinBarSize = value;
            }
        }

        public double MaxBarSpacing
        {
            get
            {
                return mMaxBarSpacing;
            }
            set
            {
                mMaxBarSpacing = value;
            }
        }

        public double MinBarSpacing
        {
            get
            {
                return mMinBarSpacing;
            }
            set
            {
                mMinBarSpacing = value;
            }
        }

        public int TotalNoOfBars
        {
            get
            {
                return mTotalNoOfBars;
            }
            set
            {
                mTotalNoOfBars = value;
            }
        }

        public double BottomY
        {
            get
            {
                return mBottomY;
            }
            set
            {
                mBottomY = value;
            }
        }

        public double AreaOfSteel
        {
            get
            {
                return mAreaOfSteel;
            }
            set
            {
                mAreaOfSteel = value;
            }
        }
    }
}
