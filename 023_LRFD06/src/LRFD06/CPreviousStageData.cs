/*
 * Wraps a single force reference for an earlier stage. The reference starts null until assigned.
 */
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public class CPreviousStageData
    {
        public ILRFDForce mForce;
    }
}
