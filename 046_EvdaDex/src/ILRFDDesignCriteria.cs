/*
 * Generic accessor that exposes a read-only Criteria object of the type the caller chooses.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using AASHTOConnectionDesign;

namespace EvdaDex
{
    public interface ILRFDDesignCriteria<DesignCriteria> 
    {
        DesignCriteria Criteria
        {
            get;
        }
    }
}
