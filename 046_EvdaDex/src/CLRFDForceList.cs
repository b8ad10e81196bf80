using static EvdaDex.CLRFDSpliceDesignCode;


namespace EvdaDex
{
    #region CLRFDForceList

    /// <summary>
    /// Force vaules
    /// </summary>
    public class CLRFDForceList : CForces< CLRFDForce, ILRFDForce, ILRFDForceList >, ILRFDForceList
	{
	}

    #endregion

}
