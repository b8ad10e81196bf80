/*
 * A list of box girder span definitions shaped like the other lists here. It has a count, Add
 * returning an int, get and delete by position or ID, Real getters, Update and a one-byte
 * SelectAll flag.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBoxgirderSpanDefList : ILeapComp
    {
        int NumberOfBoxgirderSpanDef();
        int Add(IBoxgirderSpanDef pBoxgirderSpanDef);
        IBoxgirderSpanDef GetByPos(int pos);
        IBoxgirderSpanDef GetByID(int ID);
        IBoxgirderSpanDef GetRealByPos(int pos);
        IBoxgirderSpanDef GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IBoxgirderSpanDef pBoxgirderSpanDef);
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
