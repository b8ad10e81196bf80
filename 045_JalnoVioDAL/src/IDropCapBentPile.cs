/*
 * Extends IDropCapBent with an IPileItemList of piles under the cap.
 */
namespace JalnoVio.DAL
{
    public interface IDropCapBentPile : IDropCapBent
    {
    IPileItemList PileItemList();
    void PileItemList(IPileItemList pPileItemList);
}
}
