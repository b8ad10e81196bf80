using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// The weld size (weld D) of a welded plate, stepped as TWeldDOptimization does.
    /// </summary>
    public class TWeldedPlateOptimization : TWeldDOptimization
    {
        public TWeldedPlateOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, TGenericPlate Plate, IntegerCheckDelegate CheckWeldSize)
            : base(CapacityInfo, OnUpdateData, () => Plate.WeldD, Value => Plate.WeldSize = Plates.WeldTools.WeldDToWeldSize(Value), CheckWeldSize)
        {
        }
    }
}
