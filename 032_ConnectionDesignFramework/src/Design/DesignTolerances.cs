using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Static class for Design Tolerances
	/// </summary>
	public static class DesignTolerances
	{
		/// <summary>
		/// Tolerance for Forces
		/// </summary>
		public static double Force => 0.01 * GlobalUnitSystem.Force.lb;

        /// <summary>
        /// Tolerance for Lengths
        /// </summary>
        public static double Length => 0.01 * GlobalUnitSystem.Length.In;
	}
}
