using System;

namespace ConnectionDesignFramework
{
	/// <summary>
	/// Provides access to all configuration settings within the framework
	/// </summary>
	[System.Runtime.InteropServices.Guid("B718F356-320C-4CB7-8DC5-DCD960EB3E46")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IConfiguration
	{
		/// <summary>
		/// Maximum allowable ratio of the design
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		double UserMaxRatio { get; set; }

		/// <summary>
		/// Culture used by Framework
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		string Culture { get; set; }

		/// <summary>
		/// DispIds fix the late-bound contract with COM hosts. Renumbering or reusing one breaks
		/// existing callers even when the member name stays the same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		string ReportImagesFolderPath { get; set; }

		/// <summary>
		/// Disables colour printing
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		bool GreyScalePrinting { get; set; }

		[System.Runtime.InteropServices.DispId(5)]
		Framework.EUnits Units { get; set; }
	}
}
