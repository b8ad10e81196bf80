/*
 * Describes ground as an ICoordList of points and an IFaceList of faces, each with getter/setter
 * overloads, plus SelectAll.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IGround : ILeapComp
    {
        ICoordList CoordList();
        void CoordList(ICoordList pCoordList);
        IFaceList FaceList();
        void FaceList(IFaceList pFaceList);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
