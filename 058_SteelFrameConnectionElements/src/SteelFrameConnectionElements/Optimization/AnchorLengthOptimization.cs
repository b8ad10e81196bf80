using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelConnectionElements.Optimization;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Anchor length stepped from the minimum to the maximum of its dimension info, read and
    /// written through the delegates.
    /// </summary>
    public class AnchorLengthOptimization : DimensionOptimization
    {
        public AnchorLengthOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, GetDoubleDelegate OnGetAnchorLength,
            SetDoubleDelegate OnSetAnchorLength, DimensionInfo DimensionInfo)
            : base(CapacityInfo, OnUpdateData, OnGetAnchorLength, OnSetAnchorLength, DimensionInfo)
        {
        }
    }
}
