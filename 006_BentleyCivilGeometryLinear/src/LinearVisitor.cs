/*
 * Declares a callback that returns the stroking parameter for one component of an element.
 */
namespace Bentley.Civil.Geometry.Linear
{
    public delegate StrokingByComponentParameter GetStrokeByComponentParameter(LinearElement element, LinearElement component, int componentIndex, bool complexComponent);
}
