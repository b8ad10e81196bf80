/*
 * Two horizontal curve types: Chord is zero and Arc is one.
 */
namespace Bentley.InRoads.Sdk.Common
{
    public enum HorizontalCurveType
    {
        Arc = 1,
        Chord = 0
    }
}
