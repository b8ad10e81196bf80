/*
 * Material with a read-only Name and settable E, Mu and G values.
 */
namespace SteelDesignLibrary
{

    public interface IMaterial
    {

        string Name { get; }

        double E { get; set; }

        double Mu { get; set; }

        double G { get; set; }

    }

}
