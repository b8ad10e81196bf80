using ConnectionVisualization;

namespace EvdaDex
{
	/// <summary>
	/// the default implementation for <see cref="IConnectionNameValidationCallback"/>
	/// <para/>
	/// Will always return false when <see cref="Exists(string,string)"/> is called
	/// </summary>
	class ConnectionNameValidationCallback : IConnectionNameValidationCallback
	{
		/// <summary>
		/// Reporting that no name already exists lets every rename through, so duplicate connection
		/// names are never rejected here.
		/// </summary>
		public bool Exists(string PreviousName, string NewName)
		{
			return false;
		}
	}
}
