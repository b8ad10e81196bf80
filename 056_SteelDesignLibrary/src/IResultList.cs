/*
 * Generic list of results that are read and written by force index.
 */
namespace SteelDesignLibrary
{
    public interface IResultList<IR>
    {
        IR this[int ForceIndex] { get; set; }

    }

}
