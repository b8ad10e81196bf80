namespace EvdaDex
{
    /// <summary>
    /// A list of LRFD forces (CLRFDForceList).
    /// </summary>
    public interface ILRFDForceList : IForces<ILRFDForce, ILRFDForceList>
    {
    }
}
