/*
 * Evaluates a DResultFunction into an intermediate result or a capacity; the overloads add a
 * duplicate-references flag, a demand, or a limit for interaction checks.
 */
namespace SteelDesignLibrary
{

    public interface IResultCalculator
    {

        IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction);

        IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction, bool AllowDuplicateReferences);

        ICapacity CalculateCapacity(DResultFunction ResultFunction, double Demand);

        ICapacity CalculateInteractionCapacity(DResultFunction ResultFunction, double Limit);

    }

}
