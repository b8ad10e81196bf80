/*
 * Reports whether an MEPBoltConfiguration is Four; Two, Six and Eight return false.
 */
namespace SteelFrameConnectionElements
{
    public static class MEPBoltConfigurationExtension
    {
        public static bool IsFourBolts(this MEPBoltConfiguration s)
        {
            return s == MEPBoltConfiguration.Four;
        }
    }
}
