/*
 * Priority stored with each reference; the duplicate check in CReferences ignores it.
 */
namespace SteelDesignLibrary.References
{

    public enum EPriority
    {

        High,
        Medium,
        Low        

    }

}
