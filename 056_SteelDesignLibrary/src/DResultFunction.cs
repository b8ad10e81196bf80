/*
 * Deferred calculation returning a nullable double, so a result may be absent.
 */
namespace SteelDesignLibrary
{

    public delegate double? DResultFunction();

}
