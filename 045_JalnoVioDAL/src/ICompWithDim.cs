/*
 * Extends IComponent with a cross-section list, begin and end fixity connections, and a
 * reinforcement item list that can be replaced and also has a Real getter.
 */
namespace JalnoVio.DAL
{
    #region Interface

    public interface ICompWithDim : IComponent
	{
		IXSectionList XSectionList();
		void XSectionList( IXSectionList pXSectionList );
		IConnection BegFixity();
		void BegFixity( IConnection conn );
		IConnection EndFixity();
		void EndFixity( IConnection conn );
		IReinforcementItemList ReinforcementItemList();
		void ReinforcementItemList( IReinforcementItemList pReinforcementItemList );
		IReinforcementItemList RealReinforcementItemList();
	}

	#endregion
}
