using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Rows of bolts on a plate added one at a time while the plate length check passes (no check,
    /// or a check without limits, always passes).
    /// </summary>
    public class BoltOptimization : OptimizationNRowBolts
    {
        public BoltOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, TGenericPlate Plate, DoubleCheckDelegate CheckPlateLength)
            : base(CapacityInfo, OnUpdateData, () => Plate.nrow, Value => Plate.nrow = Value,
                   () => CheckPlateLength == null || CheckPlateLength() == null || CheckPlateLength().Passes)
        {
        }
    }
}
