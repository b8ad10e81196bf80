/*
 * Each factory method returns a new instance of one unit set, which can be assigned to
 * Convert.ValueUnit.
 */
namespace UnitConversions
{
    public static class DefaultValueUnitsBuilder
    {
        public static IValueUnits CreateUnitsSI()
        {
            return new CValueUnitsSI();
        }

        public static IValueUnits CreateUnitsMetric()
        {
            return new CValueUnitsMetric();
        }

        public static IValueUnits CreateUnitsUS()
        {
            return new CValueUnitsUS();
        }
    }
}
