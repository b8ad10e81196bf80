/*
 * Collected references with indexed access and text forms, including access to the higher
 * reference.
 */
namespace SteelDesignLibrary.References
{

    public interface IReferences
    {

        int Count { get; }

        IReference this[int Index] { get; }

        string ToText(int Index);

        string ToTextSeparatedByComma();

        string HigherReferenceToText();

        IReference HigherReferenceItem();

    }

}
