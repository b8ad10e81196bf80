/*
 * A list of bearing layouts with a count, Add returning an int, get and delete by position or ID,
 * Real getters and Update. It also has a Clear member, which the axle lists do not declare.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBearingLayoutList : ILeapComp
	{
		int NumberOfBearingLayouts();
		int Add( IBearingLayout pBearingLayout );
		IBearingLayout GetByPos( int pos );
		IBearingLayout GetByID( int ID );
		IBearingLayout GetRealByPos( int pos );
		IBearingLayout GetRealByID( int ID );
		void DeleteByPos( int pos );
		void DeleteByID( int ID );
		void Update( IBearingLayout pBearingLayout );
		void Clear();
		void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF );
	}

	#endregion
}
