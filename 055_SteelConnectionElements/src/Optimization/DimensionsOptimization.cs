/*
 * Moves two dimensions, a long one and a transverse one, upward together by one shared increment
 * for the optimizer base class. Reset sets both to their minimums, and each Step advances every
 * dimension still below its own maximum. The walk therefore follows a diagonal rather than trying
 * every pair. The delegates may be null: a missing getter reads as 0 and a missing setter does
 * nothing. DoUpdateData runs once per Reset and once per Step that moved something, after both
 * values are set.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class DimensionsOptimization : PartOptimizer
    {
        readonly GetDoubleDelegate m_onGetLongDimension;
        readonly SetDoubleDelegate m_onSetLongDimension;
        readonly GetDoubleDelegate m_onGetTransDimension;
        readonly SetDoubleDelegate m_onSetTransDimension;
        DimensionsInfo m_dimensionsInfo;

        /// <summary>
        /// Falls back to 0 when no getter was supplied, so Step then computes from 0 every time.
        /// </summary>
        double GetLongDimension()
        {
            double value = 0;
            if (m_onGetLongDimension != null) { return m_onGetLongDimension(); }
            return value;
        }
        double GetTransDimension()
        {
            double value = 0;
            if (m_onGetTransDimension != null) { return m_onGetTransDimension(); }
            return value;
        }
        void SetLongDimension(double Value)
        {
            if (m_onSetLongDimension != null) { m_onSetLongDimension(Value); }
        }
        void SetTransDimension(double Value)
        {
            if (m_onSetTransDimension != null) { m_onSetTransDimension(Value); }
        }

        protected override string GetStateLabel()
        {
            // DimensionsInfo declares no ToString, so this prints the struct's full type name
            // followed by the two current values. LogTitles shows the same name.
            return string.Format("{0}={1}, {2}", m_dimensionsInfo.ToString(), GetLongDimension(), GetTransDimension());
        }

        public DimensionsOptimization(CapacityInfo capacityInfo, UpdateDataDelegate onUpdateData, GetDoubleDelegate onGetLongDimension, GetDoubleDelegate onGetTransDimension, SetDoubleDelegate onSetLongDimension, SetDoubleDelegate onSetTransDimension, DimensionsInfo dimensionsInfo) : base(capacityInfo, onUpdateData)
        {
            m_onGetLongDimension = onGetLongDimension;
            m_onSetLongDimension = onSetLongDimension;

            m_onGetTransDimension = onGetTransDimension;
            m_onSetTransDimension = onSetTransDimension;
            m_dimensionsInfo = dimensionsInfo;
        }

        public override string LogTitles() { return string.Format("{0}\t{1}", m_dimensionsInfo.ToString(), "Ratio"); }

        public override string LogValues()
        {
            if (!ValidGeometry()) { return string.Format("{0}, {1}\t{2}", GetLongDimension(), GetTransDimension(), "N.C"); }

            return string.Format("{0}, {1}\t{2}({3})", GetLongDimension(), GetTransDimension(), MaxRatio, CriticalCapacity + 1);
        }

        public override void Reset()
        {
            //Reset the Dimension to the minimum length
            SetLongDimension(m_dimensionsInfo.MinimumLong);
            // Both setters run before the single DoUpdateData, so the update sees the two minimums
            // together.
            SetTransDimension(m_dimensionsInfo.MinimumTrans);

            //Update the Database
            DoUpdateData();
        }

        public override bool Step()
        {
            bool IgnoreExit = false;
            // Both axes add the same m_dimensionsInfo.Step. There is no separate increment per
            // axis.
            double ChangedLongDimension = GetLongDimension() + m_dimensionsInfo.Step;
            double ChangedTransDimension = GetTransDimension() + m_dimensionsInfo.Step;

            // The tolerance lets the maximum itself be set. With min 1,
            // step 1 and max 3, the values go 1, then 2, then 3, then stop.
            if (ChangedLongDimension < m_dimensionsInfo.MaximumLong + MathExtensions.MathEx.ZERO)
            {
                SetLongDimension(ChangedLongDimension);
                IgnoreExit = true;
            }
            // Each axis stops on its own. Starting both at 1 with step 1, long maximum 3 and
            // transverse maximum 2, Steps give (2,2), then (3,2), then nothing moves and Step
            // returns false.
            if (ChangedTransDimension < m_dimensionsInfo.MaximumTrans + MathExtensions.MathEx.ZERO)
            {
                SetTransDimension(ChangedTransDimension);
                IgnoreExit = true;
            }

            //Update the Database
            if (IgnoreExit) { DoUpdateData(); }
            return IgnoreExit;
        }
    }

    public struct DimensionsInfo
    {
        readonly double m_maximumLong;
        readonly double m_minimumLong;
        readonly double m_maximumTrans;
        readonly double m_minimumTrans;
        readonly double m_step;

        /// <summary>
        /// The order is long maximum, long minimum, transverse maximum, transverse minimum, then
        /// the shared step.
        /// </summary>
        public DimensionsInfo(double maximumLong, double minimumLong, double maximumTrans, double minimumTrans, double step)
        {
            m_maximumLong = maximumLong;
            m_minimumLong = minimumLong;
            m_maximumTrans = maximumTrans;
            m_minimumTrans = minimumTrans;
            m_step = step;
        }

        public double MaximumLong { get { return m_maximumLong; } }
        public double MinimumLong { get { return m_minimumLong; } }
        public double MaximumTrans { get { return m_maximumTrans; } }
        public double MinimumTrans { get { return m_minimumTrans; } }
        public double Step { get { return m_step; } }
    }
}
