/*
 * Result with a non-nullable double Value and its IReferences.
 */
namespace SteelDesignLibrary
{

    public interface IIntermediateResult
    {
        double Value { get; }

        SteelDesignLibrary.References.IReferences References { get; }
    }

}
