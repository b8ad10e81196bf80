/*
 * Tells whether a GussetDimensionCalculationMethod value is Manual; both calculated methods return
 * false.
 */
namespace SteelFrameConnectionElements
{
    public static class GussetDimensionCalculationMethodExtension
    {
        public static bool IsManualMethod(this GussetDimensionCalculationMethod s)
        {
            return s == GussetDimensionCalculationMethod.Manual;
        }
    }
}
