/*
 * Three int-valued modes, with ReadOnly (0) as the default for unset fields.
 */
namespace EvdaDex
{
    public enum EConnectionPadMode : int
    {
        ReadOnly = 0,
        TemplateEdition = 1,
        Assignment = 2,
    }
}
