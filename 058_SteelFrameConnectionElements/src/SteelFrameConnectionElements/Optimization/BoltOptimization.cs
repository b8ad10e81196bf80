namespace SteelFrameConnectionElements.Optimization
{
    // Declared by package 1 so that the rest of 058 compiles; filled by package 3 (issue 16).
    public abstract class BoltOptimization : global::ConnectionDesignFramework.Design.PartOptimizer
    {
        protected BoltOptimization(global::ConnectionDesignFramework.Design.CapacityInfo CapacityInfo, global::ConnectionDesignFramework.UpdateDataDelegate OnUpdateData) : base(CapacityInfo, OnUpdateData)
        {
        }
    }
}
