/*
 * Dual COM interface through which a host fills the framework's catalogue. The host connects with
 * an IDatabaseCallback, and AddDataBase and AddTable each return an integer. Materials, sections,
 * bolts, welds and anchors are then added with a database index, a table index, an ID and a name.
 */
using System;
using System.Runtime.InteropServices;


namespace ConnectionDesignFramework.Database
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("DBB4C31A-103B-4999-B51F-E719C6A53AF7")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDatabase
	{
		/// <summary>
		/// The DispIds fix the dispatch numbers that late-bound COM callers use, so existing
		/// numbers must stay unchanged. AddAnchor and ResetAnchors come after the others as 15 and
		/// 16.
		/// </summary>
		[DispId(1)]
		void Connect(IDatabaseCallback Callback);

		[DispId(2)]
		void Disconnect();

		[DispId(3)]
		int AddDataBase(string Name, string BitmapName, DataBaseElementType ElementType);

		[DispId(4)]
		int AddTable(int DataBaseIndex, string Name, string BitmapName, DataBaseElementType ElementType);

		[DispId(5)]
		void AddMaterial(int DataBaseIndex, int TableIndex, int ID, string Name, MaterialTypes MaterialType);

		[DispId(6)]
		void AddSection(int DataBaseIndex, int TableIndex, int ID, string Name, SectionShapes Shape);

		[DispId(7)]
		void AddBolt(int DataBaseIndex, int TableIndex, int ID, string Name);

		[DispId(8)]
		void AddWeld(int DataBaseIndex, int TableIndex, int ID, string Name);

		[DispId(9)]
		void Invalidate();

		[DispId(10)]
		void Reset();

		[DispId(11)]
		void ResetBolts();

		[DispId(12)]
		void ResetMaterials();

		[DispId(13)]
		void ResetSections();

		[DispId(14)]
		void ResetWelds();

		[DispId(15)]
		void AddAnchor(int DataBaseIndex, int TableIndex, int ID, string Name);

		[DispId(16)]
		void ResetAnchors();
	}
}
