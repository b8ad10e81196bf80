using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelConnectionElements.Optimization;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Anchor diameter stepped through the given sizes in order. Reset takes the first size; a
    /// step takes the next one, and when the valid-step check refuses it the previous size is put
    /// back and the stepping ends.
    /// </summary>
    public class AnchorDiameterOptimization : OptimizationItem<AnchorDiameterSize>
    {
        private static System.Func<int, bool> SetDiameter(UpdateDataDelegate OnUpdateData, TOnGetEAnchorDiameter OnGetAnchorDiameter,
            TOnSetEAnchorDiameter OnSetAnchorDiameter, GetBooleanDelegate OnGetValidStep, AnchorDiameterSize[] AnchorDiameters)
        {
            return Index =>
            {
                if (Index >= AnchorDiameters.Length)
                    return false;
                AnchorDiameterSize previous = OnGetAnchorDiameter();
                OnSetAnchorDiameter(AnchorDiameters[Index]);
                if (Index == 0 || OnGetValidStep == null)
                    return true;
                OnUpdateData?.Invoke();
                if (OnGetValidStep())
                    return true;
                OnSetAnchorDiameter(previous);
                OnUpdateData?.Invoke();
                return false;
            };
        }

        public AnchorDiameterOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, TOnGetEAnchorDiameter OnGetAnchorDiameter,
            TOnSetEAnchorDiameter OnSetAnchorDiameter, GetBooleanDelegate OnGetValidStep, AnchorDiameterSize[] AnchorDiameters)
            : base(CapacityInfo, OnUpdateData, Index => AnchorDiameters[Index],
                   SetDiameter(OnUpdateData, OnGetAnchorDiameter, OnSetAnchorDiameter, OnGetValidStep, AnchorDiameters))
        {
        }
    }
}
