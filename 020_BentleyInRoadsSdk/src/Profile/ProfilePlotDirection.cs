/*
 * Plot direction as a sign: 1 is left to right, -1 right to left.
 */
namespace Bentley.InRoads.Sdk.Profile
{
    public enum ProfilePlotDirection
    {
        LeftToRight = 1,
        RightToLeft = -1
    }
}
