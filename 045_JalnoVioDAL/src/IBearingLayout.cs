/*
 * Groups a bearing item list with an offset, an OffsetCoordSystem MeasureTypes value and a spacing
 * to the next layout. The item list also has a Real getter.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBearingLayout : ILeapComp
	{
		IBearingItemList BearingItemList();
		void BearingItemList( IBearingItemList pBrgItemList );
		double Offset();
		void Offset( double offset );
		MeasureTypes OffsetCoordSystem();
		void OffsetCoordSystem( MeasureTypes system );
		double SpacingToNext();
		void SpacingToNext( double a );
		IBearingItemList RealBearingItemList();
		void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF );
	}

	#endregion
}
