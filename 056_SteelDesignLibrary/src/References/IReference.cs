/*
 * Reference identified by an int Value, which duplicate checks compare.
 */
namespace SteelDesignLibrary.References
{

    public interface IReference
    {
        int Value { get; }
    }

}
