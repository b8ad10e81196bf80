using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Rows of bolts on a plate between the fixed limits of the custom data: reset to the minimum
    /// (at least one row), then one row at a time up to the maximum.
    /// </summary>
    public class BoltCustomOptimization : OptimizationNRowBolts
    {
        private readonly BoltOptimizationData m_customInfo;
        private readonly TGenericPlate m_plate;

        public BoltCustomOptimization(CapacityInfo CapacityInfo, BoltOptimizationData CustomInfo, UpdateDataDelegate OnUpdateData, TGenericPlate Plate)
            : base(CapacityInfo, OnUpdateData, () => Plate.nrow, Value => Plate.nrow = Value, () => Plate.nrow <= CustomInfo.MaximumRows)
        {
            m_customInfo = CustomInfo;
            m_plate = Plate;
        }

        public override void Reset()
        {
            m_plate.nrow = System.Math.Max(1, m_customInfo.MinimumRows);
            DoUpdateData();
        }
    }
}
