/*
 * Two vertical curve types: Parabolic is zero and Circular is one.
 */
namespace Bentley.InRoads.Sdk.Common
{
    public enum VerticalCurveType
    {
        Circular = 1,
        Parabolic = 0
    }
}
