using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Plate thickness stepped over the usual plate range: 1/4 in to 2 in by 1/16 in with inch
    /// units, 6 mm to 50 mm by 2 mm otherwise.
    /// </summary>
    public class PlateThickessOptimization : DimensionOptimization
    {
        private static DimensionInfo GetThicknessInfo()
        {
            if (GlobalUnitSystem.UnitSystem.Length.Unit == LengthUnit.Inch)
                return new DimensionInfo("tp", 2 * GlobalUnitSystem.Length.In, 0.25 * GlobalUnitSystem.Length.In, 0.0625 * GlobalUnitSystem.Length.In);
            return new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);
        }

        public PlateThickessOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, TGenericPlate Plate)
            : base(CapacityInfo, OnUpdateData, () => Plate.tp, Value => Plate.tp = Value, GetThicknessInfo())
        {
        }
    }
}
