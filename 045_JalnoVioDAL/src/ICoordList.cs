using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("0CD66C20-AA7E-4a16-B341-4F6679E598BD"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICoordList : ILeapComp
    {
        // Get the number of Coords
		[DispId(100)]
        int NumberOfCoords();

        // Add a Coord
		[DispId(101)]
        void AddCoord(ICoord pCoord);

        // Retrieve a Coord
		[DispId(102)]
        ICoord GetCoordByPos(int pos);
		
		[DispId(103)]
        ICoord GetCoordByID(int ID);

        // Get real Coords
		[DispId(104)]
        ICoord GetRealCoordByPos(int pos);
		
		[DispId(105)]
        ICoord GetRealCoordByID(int ID);

        // Delete a Coord
		[DispId(106)]
        void DeleteCoordByPos(int pos);
		
		[DispId(107)]
        void DeleteCoordByID(int ID);

        // Reset Coords
		[DispId(108)]
        void ResetCoords();
		
		[DispId(20)]
		void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    };
}
