/*
 * Adds to ISuperstructure a box girder span definition list that can be replaced, with a getter, a
 * setter and a Real getter.
 */
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBoxgirderSuperstructure : ISuperstructure
    {
        IBoxgirderSpanDefList BoxgirderSpanDefList();

        void BoxgirderSpanDefList(IBoxgirderSpanDefList pBoxgirderSpanList);

        IBoxgirderSpanDefList RealBoxgirderSpanDefList();
    }

    #endregion
}
