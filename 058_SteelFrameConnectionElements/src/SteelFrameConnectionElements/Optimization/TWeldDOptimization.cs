/*
 * Steps a weld size upward until its check fails. The size itself is held outside the class and is
 * reached only through the get and set delegates. Reset sets the starting size, and each Step
 * tries one size larger and keeps it only if the check still passes. DoUpdateData runs after every
 * write, so the check, the ratio and the log always see the size just set.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Weld size in sixteenths of an inch (weld D), read and written through the delegates: reset
    /// to the smallest size the check allows (1 without a lower limit), then one sixteenth at a
    /// time while the check passes.
    /// </summary>
    public class TWeldDOptimization : PartOptimizer
    {
        private readonly GetIntegerDelegate m_onGetWeldD;
        private readonly SetIntegerDelegate m_onSetWeldD;
        private readonly IntegerCheckDelegate m_checkWeldSize;

        /// <summary>
        /// A null delegate or a null check result counts as a pass, so without a check Step always
        /// returns true.
        /// </summary>
        private bool GetCheckPasses()
        {
            var check = m_checkWeldSize == null ? null : m_checkWeldSize();
            return check == null || check.Passes;
        }

        protected override string GetStateLabel()
        {
            return string.Format("{0}{1}", "D=", m_onGetWeldD());
        }

        public TWeldDOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, GetIntegerDelegate OnGetWeldD, SetIntegerDelegate OnSetWeldD,
            IntegerCheckDelegate CheckWeldSize)
            : base(CapacityInfo, OnUpdateData)
        {
            m_onGetWeldD = OnGetWeldD;
            m_onSetWeldD = OnSetWeldD;
            m_checkWeldSize = CheckWeldSize;
        }

        public override string LogTitles()
        {
            return "WeldD\tRatio";
        }

        public override string LogValues()
        {
            if (!ValidGeometry()) { return string.Format("{0}\t{1}", m_onGetWeldD(), "N.C"); }
            // The critical capacity is logged one higher than CriticalCapacity, after the maximum
            // ratio.
            return string.Format("{0}\t{1}({2})", m_onGetWeldD(), MaxRatio, CriticalCapacity + 1);
        }

        public override void Reset()
        {
            var check = m_checkWeldSize == null ? null : m_checkWeldSize();
            m_onSetWeldD(check != null && check.MinValue.HasValue ? check.MinValue.Value : 1);
            DoUpdateData();
        }

        public override bool Step()
        {
            // Example: at D=5, Step sets 6. If the check fails, it sets 5 again and updates once
            // more so the data matches 5, then returns false.
            m_onSetWeldD(m_onGetWeldD() + 1);
            DoUpdateData();
            if (!GetCheckPasses())
            {
                m_onSetWeldD(m_onGetWeldD() - 1);
                DoUpdateData();
                return false;
            }
            return true;
        }
    }
}
