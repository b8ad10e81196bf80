/*
 * Declares a named material with settable E, Fu, Mu and G values.
 */
namespace EvdaDex
{
    public interface IMaterial
    {
        string Name { get; }
        double E { get; set; }
        double Fu { get; set; }
        double Mu { get; set; }
        double G { get; set; }
    }
}
