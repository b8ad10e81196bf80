/*
 * Declares COM-visible dual interfaces through which report clients read a connection's parts.
 * IConnectionPartsBase groups four read-only lists of bolts, plates, sections and welds. Each list
 * exposes a Count and an indexer that returns one part. Every member carries a fixed DispId so
 * late-bound clients can call it by number, and each interface has its own Guid. Only getters are
 * declared, so clients can read parts but cannot change them through these interfaces.
 */
using System;
using System.Runtime.InteropServices;
using Cnx = ConnectionDesignFramework;
using Rep = ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace SteelConnectionElements.Reports
{
	#region SectionPartList

	/// <summary>
	/// One section part. Shape is the database's SectionShapes value, and the other members are
	/// plain strings and doubles that late-bound clients can read.
	/// </summary>
	[ComVisible(true)]
	[Guid("38FADD5C-245D-47C4-96C0-BF9CA14F74CA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISectionPart
	{
		[DispId(1)] SectionShapes Shape { get; }
		[DispId(2)] string Name { get; }
		[DispId(3)] string Material { get; }
		[DispId(4)] double Length { get; }
		[DispId(5)] string ConnectorLocation { get; }
		[DispId(6)] string ElementLocation { get; }
	}

	/// <summary>
	/// Count and the Index-based indexer form the whole enumeration contract. No enumerator is
	/// declared, so clients iterate by index up to Count.
	/// </summary>
	[ComVisible(true)]
	[Guid("C4D67C22-B6A1-4F91-B2AA-DBE73325FF11")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISectionPartList
	{
		[DispId(1)] int Count { get; }
		[DispId(2)] ISectionPart this[int Index] { get; }
	}

	#endregion

	#region WeldPartList

	[ComVisible(true)]
	[Guid("A6C51E20-4BCF-49B3-B26B-8FC504160783")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IWeldPart
	{
		[DispId(1)] string Name { get; }
		[DispId(2)] string Type { get; }
		[DispId(3)] double Strength { get; }
		[DispId(4)] double Size { get; }
		[DispId(5)] double Length { get; }
		[DispId(6)] string ConnectorLocation { get; }
		[DispId(7)] string ElementLocation { get; }
	}

	/// <summary>
	/// The attribute order differs from the other interfaces but has no effect. COM visibility,
	/// dual dispatch and the Guid behave the same way.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("84D6A731-21FA-4AC2-8EAD-B26D8599185F")]
	[ComVisible(true)]
	public interface IWeldPartList
	{
		[DispId(1)] int Count { get; }
		[DispId(2)] IWeldPart this[int Index] { get; }
	}

	#endregion

	#region BoltPartList

	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("79BC420E-C1FD-48AB-91FE-CBE59F9A074C")]
	[ComVisible(true)]
	public interface IBoltPart
	{
		[DispId(1)] string Name { get; }
		[DispId(2)] string Grade { get; }
		[DispId(3)] double Length { get; }
		[DispId(4)] double Diameter { get; }
		[DispId(5)] int RowCount { get; }
		[DispId(6)] int ColumnCount { get; }
		[DispId(7)] string ConnectorLocation { get; }
		[DispId(8)] string ElementLocation { get; }
	}

	[ComVisible(true)]
	[Guid("D8F4A156-7F91-4499-B2B5-48A070AFF8FA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBoltPartList
	{
		[DispId(1)] int Count { get; }
		[DispId(2)] IBoltPart this[int Index] { get; }
	}

	#endregion

	#region PlatePartList

	[ComVisible(true)]
	[Guid("2628E51E-54C5-48F7-AC0A-F936AE2373FA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPlatePart
	{
		[DispId(1)] string Name { get; }
		[DispId(2)] string Material { get; }
		[DispId(3)] double Length { get; }
		[DispId(4)] double Width { get; }
		[DispId(5)] double Thickness { get; }
		[DispId(6)] string ConnectorLocation { get; }
		[DispId(7)] string ElementLocation { get; }
	}

	[Guid("9CA0A835-464A-40E8-A313-F1693B3D9FBE")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IPlatePartList
	{
		[DispId(1)] int Count { get; }
		[DispId(2)] IPlatePart this[int Index] { get; }
	}

	#endregion

	#region ConnectionPartsBase

	/// <summary>
	/// The root report object. DispIds 1 to 4 map to bolts, plates, sections and welds, so
	/// renumbering them would break clients that call by DispId.
	/// </summary>
	[ComVisible(true)]
	[Guid("B271B45A-33FC-4B54-B449-7847A8A8D381")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionPartsBase
	{
		[DispId(1)] IBoltPartList Bolts { get; }
		[DispId(2)] IPlatePartList Plates { get; }
		[DispId(3)] ISectionPartList Sections { get; }
		[DispId(4)] IWeldPartList Welds { get; }
	}

	#endregion
}
