/*
 * Collection of force records: Add creates a record for a UID, and Clone returns the same
 * collection type FS.
 */
using System;

namespace EvdaDex
{
    public interface IForces<F,FS> where F: IForceBase where FS: IForces<F,FS>
    {

        void Clear();

        int Count
        {
            get;
        }

        F this[int Index]
        {
            get;
        }

        F Add(int UID);

        FS Clone();

    }
}
