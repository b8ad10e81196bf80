/*
 * Steps through sections obtained from a getter delegate for the optimizer base class. The
 * returned Section's First and Next decide what the setter receives, and DoUpdateData runs after
 * each change. Labels and logs print the name of the method wrapped by the getter delegate,
 * through Delegate.Method, not a section name.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace SteelConnectionElements.Optimization
{
    public class SectionOptimization : PartOptimizer
    {
        private readonly TGetSectionMethod m_getSection;
        private readonly TSetSectionMethod m_setSection;

        protected override string GetStateLabel()
        {
            // Without a getter, the label is empty instead of throwing.
            if (m_getSection == null) { return string.Empty; }
            return m_getSection.Method.Name;
        }


        public SectionOptimization(CapacityInfo capacityInfo, UpdateDataDelegate onUpdateData, TGetSectionMethod getSection, TSetSectionMethod setSection) : base(capacityInfo, onUpdateData)
        {
            m_getSection = getSection;
            m_setSection = setSection;
        }

        public override string LogTitles() => "Section\tRatio";

        public override string LogValues()
        {
            if (!ValidGeometry()) { return string.Format("{0}\t{1}", m_getSection.Method.Name, "N.C"); }

            return string.Format("{0}\t{1}({2})", m_getSection.Method.Name, MaxRatio, CriticalCapacity + 1);
        }

        public override void Reset()
        {
            Section OptimizationLoop = m_getSection();
            // Reset asks the getter for the current Section and hands its First result to the
            // setter before updating.
            m_setSection(OptimizationLoop.First());
            DoUpdateData();
        }

        public override bool Step()
        {
            Section OptimizationLoop = m_getSection();
            // A null from Next ends the walk: Step returns false without calling the setter or
            // updating the data.
            if (OptimizationLoop.Next() == null) { return false; }
            m_setSection(OptimizationLoop.Next());
            DoUpdateData();
            return true;
        }
    }
}
