/*
 * Surface kinds numbered 0 to 4, with Unknown as -1.
 */
namespace Bentley.InRoads.Sdk.Dtm
{
    public enum SurfaceType
    {
        Existing = 0,
        Design = 1,
        Substrata = 2,
        Ignore = 3,
        Subgrade = 4,
        Unknown = -1
    }
}
