using System.Runtime.InteropServices;
using SteelConnectionElements.Reports;

namespace SteelFrameConnectionElements.Reports
{
	/// <summary>
	/// One anchor group of a connection as the parts report lists it.
	/// </summary>
	[ComVisible(true)]
	[Guid("5B0D3C61-2E47-4E0B-9A55-71C2E8A93F10")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAnchorPart
	{
		[DispId(1)] string Material { get; }
		[DispId(2)] double Diameter { get; }
		[DispId(3)] string AnchorType { get; }
		[DispId(4)] int AnchorCount { get; }
		[DispId(5)] string HeadType { get; }
		[DispId(6)] double Length { get; }
		[DispId(7)] double HookLength { get; }
		[DispId(8)] bool LockNut { get; }
		[DispId(9)] string ConnectorLocation { get; }
		[DispId(10)] string ElementLocation { get; }
	}

	[ComVisible(true)]
	[Guid("9E6F4A2B-8C13-4D7E-B0A4-3F52D6E1C874")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAnchorPartList
	{
		[DispId(1)] int Count { get; }
		[DispId(2)] IAnchorPart this[int Index] { get; }
	}

	/// <summary>
	/// The part lists of a steel frame connection: the four of every connection and its anchors.
	/// </summary>
	[ComVisible(true)]
	[Guid("C3A81F57-6D29-4B8E-8E1F-0B7D94A25E63")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionParts : IConnectionPartsBase
	{
		[DispId(5)] IAnchorPartList Anchors { get; }
	}
}
