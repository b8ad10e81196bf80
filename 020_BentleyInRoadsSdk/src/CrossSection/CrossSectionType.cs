/*
 * Three cross-section kinds, numbered from zero: plain, skew and typical.
 */
namespace Bentley.InRoads.Sdk.CrossSection
{
    public enum CrossSectionType
    {
        CrossSection = 0,
        SkewSection = 1,
        TypicalSection = 2
    }
}
