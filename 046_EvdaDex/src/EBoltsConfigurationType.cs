/*
 * Bolt layout choice for each flange; Uniform (0) is the default.
 */
namespace EvdaDex
{
    public enum EBoltsConfigurationType : int
    {
        Uniform = 0,
        Other = 1,
    }
}
