/*
 * Places a referenced IBearing with a rotation angle, a spacing to the next item and an int
 * position. RealBearing is a second getter that returns the same type.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBearingItem : ILeapComp
	{
		IBearing Bearing();
		void Bearing( IBearing pBearing );
		IAngle Rotation();
		void Rotation( IAngle pAngle );
		double SpacingToNext();
		void SpacingToNext( double spacing );
		int Position();
		void Position( int pos );
		IBearing RealBearing();
		void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF );
	}

	#endregion
}
