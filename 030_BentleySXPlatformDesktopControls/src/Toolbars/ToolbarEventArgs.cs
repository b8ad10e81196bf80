using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.Toolbars
{
	/// <summary>
	/// Coderenderd event args for navigation to page
	/// </summary>
	public class ToolbarEventArgs : RoutedEventArgs
	{
		/// <summary>
		/// The ID of the selected menu item
		/// </summary>
		private readonly int mID;

		/// <summary>
		/// The ID of the selected menu item
		/// </summary>
		public int ID
		{
			get { return this.mID; }
		}

		/// <summary>
		/// Carries only the integer Id of the chosen item; the routed event itself is not set here.
		/// </summary>
		public ToolbarEventArgs(int ID)
		{
			this.mID = ID;
		}
	}
}
