/*
 * Tries a fixed list of weld sizes one at a time, writing each through the setter delegate and
 * refreshing the model with DoUpdateData so the base optimizer can read capacity ratios. Reset
 * applies the first size, and each Step moves to the next one. A step ends the search either when
 * the list runs out or when the optional validity callback rejects the new size. In the second
 * case the previous size is put back first.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace SteelConnectionElements.Optimization
{
    public class OptimizationWeldSize : PartOptimizer
    {
        readonly double[] m_weldSizes;
        int m_currentIndex;
        readonly GetDoubleDelegate m_onGetWeldSize;
        readonly SetDoubleDelegate m_onSetWeldSize;
        readonly GetBooleanDelegate m_onGetValidStep;

        protected override string GetStateLabel()
        {
            // The label is "W=" followed by the size read back through the getter, converted to
            // the global length unit.
            return string.Format("{0}{1}", "W=", Quantity.FromL(m_onGetWeldSize(), GlobalUnitSystem.Length.Unit).ToString());
        }

        public OptimizationWeldSize(double[] weldSizes, CapacityInfo capacityInfo, UpdateDataDelegate onUpdateData,
                                    GetDoubleDelegate onGetWeldSize, SetDoubleDelegate onSetWeldSize, GetBooleanDelegate onGetValidStep)
            :base(capacityInfo, onUpdateData)
        {
            m_weldSizes = weldSizes;
            m_onGetWeldSize = onGetWeldSize;
            m_onSetWeldSize = onSetWeldSize;
            m_onGetValidStep = onGetValidStep;

            // An index of -1 means no size from the list has been applied yet. Reset sets it to 0.
            m_currentIndex = -1;
        }

        public override string LogTitles()
        {
            return "WeldSize\tRatio";
        }

        public override string LogValues()
        {
            if(ValidGeometry() == false)
                return string.Format("{0}\t{1}", m_onGetWeldSize(), "N.C");

            return string.Format("{0}\t{1}({2})", m_onGetWeldSize(), MaxRatio, CriticalCapacity + 1);
        }

        public override void Reset()
        {
            m_onSetWeldSize(m_weldSizes[0]);
            m_currentIndex = 0;
            DoUpdateData();
        }

        public override bool Step()
        {
            m_currentIndex++;
            // Once every size has been tried, the search stops here without writing anything, so
            // the last size applied stays in the model.
            if (m_currentIndex == m_weldSizes.Length)
                return false;

            m_onSetWeldSize(m_weldSizes[m_currentIndex]);
            DoUpdateData();
            
            // A rejected size is undone so the model matches the index that is kept. For example,
            // with sizes {5, 6, 8} at index 1, a step to 8 that fails the check puts back 6,
            // refreshes the data again and returns false.
            if ((m_onGetValidStep != null) && !m_onGetValidStep())
            {
                m_currentIndex--;
                m_onSetWeldSize(m_weldSizes[m_currentIndex]);
                DoUpdateData();
                return false;
            }
            return true;
        }
    }
}
