/*
 * Design criteria shared by all members; only a read-only Length is required.
 */
namespace SteelDesignLibrary
{

    public interface IMemberDesignCriteria
    {

        double Length { get; }

    }

}
