/*
 * Accepts a reference ID together with a priority.
 */
namespace SteelDesignLibrary.References
{

    public interface IReferenceList
    {

        void AddReference(int Reference, EPriority Priority);

    }

}
