/*
 * Concrete kind; zero is Normal, so a default value reads as Normal.
 */
namespace LRFD06
{
    public enum EConcreteType : int
    {
        Normal = 0,
        LightWeight = 1,
        Unknown = 2
    }
}
