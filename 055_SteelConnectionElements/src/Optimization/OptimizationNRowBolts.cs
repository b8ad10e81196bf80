/*
 * Increases the bolt row count one at a time for the optimizer base class, starting from one row
 * on Reset. Each Step applies the new count and refreshes the data before asking the validity
 * delegate, because the check must see the new layout. A rejected count is rolled back and the
 * data refreshed again.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class OptimizationNRowBolts : PartOptimizer
    {
        readonly GetIntegerDelegate m_onGetNRowBolts;
        readonly SetIntegerDelegate m_onSetNRowBolts;
        readonly GetBooleanDelegate m_onGetValidStep;

        protected override string GetStateLabel()
        {
            return string.Format("{0}{1}", "N=", m_onGetNRowBolts());
        }

        public OptimizationNRowBolts(CapacityInfo capacityInfo, UpdateDataDelegate onUpdateData, GetIntegerDelegate onGetNRowBolts, SetIntegerDelegate onSetNRowBolts, GetBooleanDelegate onGetValidStep) : base(capacityInfo, onUpdateData)
        {
            m_onGetNRowBolts = onGetNRowBolts;
            m_onSetNRowBolts = onSetNRowBolts;
            m_onGetValidStep = onGetValidStep;
        }

        public override string LogTitles()
        {
            return string.Format("N\tRatio");
        }

        public override string LogValues()
        {
            if (!ValidGeometry()) { return string.Format("{0}\t{1}", m_onGetNRowBolts(), "N.C"); }

            return string.Format("{0}\t{1}({2})", m_onGetNRowBolts(), MaxRatio, CriticalCapacity + 1);
        }

        public override void Reset()
        {
            m_onSetNRowBolts(1);
            DoUpdateData();
        }

        public override bool Step()
        {
            m_onSetNRowBolts(m_onGetNRowBolts() + 1);
            DoUpdateData();

            // For example, at 4 rows Step sets 5 and updates. If 5 is invalid, it sets 4 again,
            // updates, and returns false, leaving the last valid count in place.
            if (!m_onGetValidStep()) { m_onSetNRowBolts(m_onGetNRowBolts() - 1); DoUpdateData(); return false; }

            return true;
        }
    }
}
