/*
 * Extends IComponent with only an XYZ location point.
 */
namespace JalnoVio.DAL
{
    #region Interface

    public interface ICompWithoutDim : IComponent
	{
		ICoord XYZLocation();
		void XYZLocation( ICoord pLoc );
	}

	#endregion
}
