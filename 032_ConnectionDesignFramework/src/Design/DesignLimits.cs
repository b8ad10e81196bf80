using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Holds design geometry limits that throw a design warning if they are not met.
    /// </summary>
    public static class DesignLimits
    {
        #region Properties

        /// <summary>
        /// Returns the minimum moment caused by converting lb-f to K-m or any other units
        /// </summary>
        public static double MinimumMoment { get { return (0.1 * GlobalUnitSystem.Force.lb * GlobalUnitSystem.Length.In); } }

        /// <summary>
        /// Returns the minimum length change between the different units.
        /// </summary>
        public static double LengthStep
        {
            get
            {
                // Imperial length units step by 0.25 in and every other unit by 5 mm, both given
                // in the global internal unit.
                return (GlobalUnitSystem.UnitSystem.Length.Unit == Bentley.Structural.UnitsApi1.LengthUnit.Inch ||
                    GlobalUnitSystem.UnitSystem.Length.Unit == Bentley.Structural.UnitsApi1.LengthUnit.Foot ||
                    GlobalUnitSystem.UnitSystem.Length.Unit == Bentley.Structural.UnitsApi1.LengthUnit.Yard ?
                    (0.25 * GlobalUnitSystem.Length.In) : // 0.25 inches is small enough to not make a difference on the joint results
                    5 * GlobalUnitSystem.Length.mm);      // 5 mm is small enough to not make a difference on the joint results
            }
        }

        #endregion
    }
}
