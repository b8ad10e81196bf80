/*
 * Keeps a list of CF forces, each created by Add with the caller's UID, and exposes them as F
 * through Count and the indexer; Clone gives a copy with its own list.
 */
namespace SteelDesignLibrary
{

    public class CForces<CF, F, FS> : IForces<F, FS>
        where CF : CForceBase, F, new()
        where F : IForceBase
        where FS : class, IForces<F, FS>
    {

        private System.Collections.Generic.List<CF> mForces = new System.Collections.Generic.List<CF>();

        public void Clear()
        {
            mForces.Clear();
        }

        public F Add(int UID)
        {
            // Relies on the parameterless constructor that the new() constraint guarantees for CF;
            // the force is appended at the end, so its index equals the previous Count.
            CF newForce = new CF();
            newForce.UID = UID;

            mForces.Add(newForce);

            return newForce;
        }

        public int Count
        {
            get
            {
                return mForces.Count;
            }
        }

        public F this[int Index]
        {
            get
            {
                return mForces[Index];
            }
        }

        /// <summary>
        /// The clone gets its own list holding the same force items, so adding to or clearing one
        /// list leaves the other's list unchanged; the as cast yields null unless this object is
        /// also an FS.
        /// </summary>
        public FS Clone()
        {
            CForces<CF, F, FS> clone = (CForces<CF, F, FS>)MemberwiseClone();
            clone.mForces = new System.Collections.Generic.List<CF>(mForces);
            return clone as FS;
        }

    }

}
