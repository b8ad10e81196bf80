/*
 * Intermediate result extended with a Demand and a Ratio.
 */
namespace SteelDesignLibrary
{

    public interface ICapacity : IIntermediateResult
    {
        double Demand { get; }

        double Ratio { get; }
    }

}
