/*
 * Exposes the outcome of a design to COM clients. It offers a lookup of named capacities with an
 * existence test, the overall status, the critical load and its ratio, a ratio for any load ID,
 * and a design tag.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Design
{
	[Guid("453ED2C2-DB4F-42D6-91A3-44775BBFDAF5")]
	[ComVisible(true)]
	public interface IDesignResults
	{
		[DispId(1)]
		bool Exists( string CapacityName );
		[DispId(2)]
		ICapacity this[ string CapacityName ] { get; }
		[DispId(3)]
		StatusType Status { get; }
		[DispId(4)]
		int CriticalLoad { get; }
		[DispId(5)]
		double CriticalRatio { get; }
		[DispId(6)]
		double Ratio( int LoadID );
		[DispId(7)]
		string DesignTag { get; }
	}
}
