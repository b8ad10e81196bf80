/*
 * Callback delegates for updating data, a nullable capacity value, a small-dimension check, a
 * capacity function, and a combined ratio returned with its critical load index.
 */
namespace ConnectionDesignFramework
{
	public delegate void UpdateDataDelegate();
	public delegate double? CapacityValueDelegate();
}

namespace ConnectionDesignFramework.Design
{
	public delegate SmallDimensionCheckConstrains DoubleCheckDelegate();
	public delegate RCapacity CapacityFunctionDelegate();
	public delegate void CombinedCapacityDelegate(out double Ratio, out int CriticLoadIndex);
}
