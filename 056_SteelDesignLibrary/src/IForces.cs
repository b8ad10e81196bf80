/*
 * Collection of F forces created through Add by UID, with Clone returning the same collection type
 * FS.
 */
namespace SteelDesignLibrary
{

    public interface IForces <F,FS> where F : IForceBase where FS : IForces<F, FS>
    {
        void Clear();

        int Count { get; }

        F this[int Index] { get; }

        F Add(int UID);
    
        FS Clone();
    }

}
