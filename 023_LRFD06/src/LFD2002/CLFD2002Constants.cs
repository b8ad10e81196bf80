/*
 * Enums for the modular ratio option, rating type, stress kind and effective design section type.
 * EStress has no explicit values, so Tensile is 0 and Compressive is 1.
 */
namespace LFD2002
{
    public enum EModularRatioOption : int
    {
        N_Equals_N = 0,
        N_Equals_3N = 1,
    }

    public enum ERatingType : int
    {
        Inventory = 0,
        Operating = 1,
        Legal = 2,
        Permit = 3,
    }

    public enum EStress : int
    {
        Tensile,
        Compressive,
    }

    public enum EffectiveDesignSectionType : int
    {
        Noncomposite = 0,
        SteelAndConcreteSlab = 1,
        SteelAndLongRebar = 2,
    }
    
}
