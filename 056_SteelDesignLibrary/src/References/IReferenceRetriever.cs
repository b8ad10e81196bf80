/*
 * Controls reference collection: reset, enable, disable, allow duplicates, and read back what was
 * collected.
 */
namespace SteelDesignLibrary.References
{

    public interface IReferenceRetriever
    {

        void Reset();

        IReferences References { get; }

        void Enable();

        void Disable();

        void AllowDuplicateReferences();

    }

}
