namespace ConnectionDesignFramework.Design
{
	/// <summary>
	/// Priorities for Equations
	/// </summary>
	public enum EQuationPriority
	{
		/// <summary>
		/// Equation having a high priority
		/// </summary>
		High,

		/// <summary>
		/// Equation having a medium priority
		/// </summary>
		Medium,

		/// <summary>
		/// Equation having a low priority
		/// </summary>
		Low
	}

}
