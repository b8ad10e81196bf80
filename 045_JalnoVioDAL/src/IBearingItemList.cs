/*
 * A list of bearing items addressed by position or ID, with Real getter variants and Update. Its
 * SpacingCoordSystem MeasureTypes value is declared on the list rather than on each item.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBearingItemList : ILeapComp
	{
		MeasureTypes SpacingCoordSystem();
		void SpacingCoordSystem( MeasureTypes system );
		int NumberOfBearings();
		int Add( IBearingItem pBearing );
		IBearingItem GetByPos( int pos );
		IBearingItem GetByID( int ID );
		IBearingItem GetRealByPos( int pos );
		IBearingItem GetRealByID( int ID );
		void DeleteByPos( int pos );
		void DeleteByID( int ID );
		void Update( IBearingItem pBearing );
		void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF );
	}

	#endregion
}
