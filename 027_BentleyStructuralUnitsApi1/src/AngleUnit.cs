namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Angle unit.
    /// </summary>
    public enum AngleUnit
    {
        /// <summary>
        ///     Unset
        /// </summary>
        Unset = 0,

        /// <summary>
        ///     Degree
        /// </summary>
        Degree = 10,

        /// <summary>
        ///     Radian
        /// </summary>
        Radian = 20,
    };
}
