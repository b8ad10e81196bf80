/*
 * Face collection with lookups by position or ID, plain and Real getters, and deletion by either
 * key. Unlike the other lists, AddFace returns nothing, and ResetFaces is provided.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IFaceList : ILeapComp
    {
        int NumberOfFaces();
        void AddFace(IFace pFace);
        IFace GetFaceByPos(int pos);
        IFace GetFaceByID(int ID);
        IFace GetRealFaceByPos(int pos);
        IFace GetRealFaceByID(int ID);
        void DeleteFaceByPos(int pos);
        void DeleteFaceByID(int ID);
        void ResetFaces();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
