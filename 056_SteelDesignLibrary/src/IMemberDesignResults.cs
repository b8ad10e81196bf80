/*
 * Design outcome: the warning codes, the critical capacities overall and per force, and the forces
 * FS the design was run for.
 */
using System.Collections.Generic;

namespace SteelDesignLibrary
{

    public interface IMemberDesignResults<F,FS> where F: IForceBase where FS:IForces<F,FS>
    {

        IList<int> Warnings { get; }

        ICapacityList Critical { get; }

        ICriticalCapacityPerForce CriticalPerForce { get; }

        FS Forces { get; }

    }

}
