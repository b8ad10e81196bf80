/*
 * Names three capacity slots behind the inherited CCapacities indexer. It is built with ForceCount
 * passed straight to the base and a slot count of 3 taken from the enum's last member, and each
 * property reads its slot by casting the enum member to int.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06CrossFramesCapacities:CCapacities, ILRFD06CrossFramesCapacities
  {
    #region Private Enums
    enum ECrossFramesDesignCapacities
    {
      CF_CAPACITIES_SLENDERNESS_COMPPRESSION_LIMIT,
      CF_CAPACITIES_SLENDERNESS_TENSION_LIMIT,
      CF_CAPACITIES_SLENDERNESS_TYPE,

      CF_CAPACITIES_COUNT,
    }
    #endregion

    public CLRFD06CrossFramesCapacities(int ForceCount)
      : base(ForceCount, (int)ECrossFramesDesignCapacities.CF_CAPACITIES_COUNT)
    { }

    public ICapacityList SlendernessLimitCompressionCapacity { get { return this[(int)ECrossFramesDesignCapacities.CF_CAPACITIES_SLENDERNESS_COMPPRESSION_LIMIT]; } }
    /// <summary>
    /// Reads slot 2, so its place between the two limit getters does not follow slot order.
    /// </summary>
    public ICapacityList SlendernessTypeCapacity { get { return this[(int)ECrossFramesDesignCapacities.CF_CAPACITIES_SLENDERNESS_TYPE]; } }
    public ICapacityList SlendernessLimitTensionCapacity { get { return this[(int)ECrossFramesDesignCapacities.CF_CAPACITIES_SLENDERNESS_TENSION_LIMIT]; } }
  }
}
