/*
 * A POI list addressed by position or ID, with Real getter variants, Update and DeleteAllPOIs to
 * empty it. It declares no SelectAll member.
 */
namespace JalnoVio.DAL
{
    #region Interface

    public interface ICompPOIList : ILeapComp
	{
		int NumberOfPOIs();
		int Add( ICompPOI pPOI );
		ICompPOI GetByPos( int pos );
		ICompPOI GetByID( int ID );
		ICompPOI GetRealByPos( int pos );
		ICompPOI GetRealByID( int ID );
		void DeleteByPos( int pos );
		void DeleteByID( int ID );
		void DeleteAllPOIs();
		void Update( ICompPOI pPOI );
	}

	#endregion
}
