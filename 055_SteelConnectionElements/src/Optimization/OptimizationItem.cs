/*
 * Walks a sequence of items by index for the optimizer base class. Reset selects index 0, and Step
 * asks the setter delegate to select the next index, keeping it only if the setter accepts. The
 * getter delegate is used only to print the current item in labels and logs.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class OptimizationItem<T> : PartOptimizer
    {
        readonly Func<int, T> m_onGetItem;
        readonly Func<int, bool> m_onSetItem;
        int m_currentItem;

        public OptimizationItem(CapacityInfo capacityInfo, UpdateDataDelegate onUpdateData, Func<int, T> onGetItem, Func<int, bool> onSetItem) : base(capacityInfo, onUpdateData)
        {
            m_onGetItem = onGetItem;
            m_onSetItem = onSetItem;
        }

        public override string LogTitles()
        {
            return string.Format("Item\tRatio");
        }

        public override string LogValues()
        {
            if (!ValidGeometry()) { return string.Format("{0}\t{1}", m_onGetItem(m_currentItem), "N.C"); }

            return string.Format("{0}\t{1}({2})", m_onGetItem(m_currentItem), MaxRatio, CriticalCapacity + 1);
        }

        public override void Reset()
        {
            //Reset to the first item
            m_onSetItem(0);
            // The setter's answer for index 0 is not checked, so Reset always records index 0.
            m_currentItem = 0;

            //Update the Database
            DoUpdateData();
        }

        public override bool Step()
        {
            // The index advances only after the setter accepts it. With three items and index 3
            // refused, m_currentItem stays 2 and no update runs.
            if (!m_onSetItem(m_currentItem + 1)) { return false; }

            m_currentItem++;
            DoUpdateData();
            return true;
        }

        protected override string GetStateLabel()
        {
            return string.Format("{0}{1}", "Item=", m_onGetItem(m_currentItem));
        }
    }

}
