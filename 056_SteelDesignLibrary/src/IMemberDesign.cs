/*
 * Designs a member for a collection of forces FS, returning results of type MDR, and exposes its
 * design criteria.
 */
namespace SteelDesignLibrary
{
    public interface IMemberDesign<DesignCriteria, F, FS, MDR>
        where F : IForceBase
        where FS : IForces<F, FS>
        where MDR : IMemberDesignResults<F, FS>
    {

        MDR Design(FS Forces);

        DesignCriteria Criteria { get; }

    }

}
