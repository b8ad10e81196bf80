/*
 * Base class for one part of a connection search. Subclasses supply Reset, Step and labels, while
 * ratio and geometry answers come from the shared CapacityInfo. InvalidateMaxRatio must therefore
 * follow a state change before MaxRatio and ValidGeometry reflect it.
 */
namespace ConnectionDesignFramework.Design
{
    public abstract class PartOptimizer
    {
        private readonly UpdateDataDelegate mOnUpdateData;
        private readonly CapacityInfo mCapacityInfo;


        protected abstract string GetStateLabel();
        public abstract string LogTitles();
        public abstract string LogValues();

        protected void DoUpdateData()
        {

            // The update callback is optional; when it is null nothing happens.
            if (mOnUpdateData != null)
            {
                mOnUpdateData();
            }
        }

        public PartOptimizer(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData)
        {
            mOnUpdateData = OnUpdateData;
            mCapacityInfo = CapacityInfo;
        }

        public void InvalidateMaxRatio()
        {
            mCapacityInfo.Invalidate();
        }

        public bool IsRatioLessThanMax()
        {
            // MaxRatio is 0 when the part's checks fail, and that is the value compared here.
            return DesignCalculator.IsRatioLessThanUserMaxRatio(MaxRatio);
        }

        public bool ValidGeometry()
        {
            return mCapacityInfo.AllChecksAreValid;
        }

        public abstract void Reset();

        public abstract bool Step();

        public double MaxRatio
        {
            get
            {
                return mCapacityInfo.MaxRatio;
            }
        }

        public int CriticalCapacity
        {
            get
            {
                return mCapacityInfo.CriticalCapacity;
            }
        }

        public string StateLabel
        {
            get
            {
                return GetStateLabel();
            }
        }
    }
}
