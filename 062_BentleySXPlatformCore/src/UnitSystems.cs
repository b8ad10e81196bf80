namespace Bentley.SXPlatform.Core
{
    /// <summary>
    /// The family of a unit system; it decides the large length unit (feet in the American
    /// family, meters in the others).
    /// </summary>
    public enum UnitSystems
    {
        AMERICAN,
        ENGLISH,
        INTERNATIONALSYSTEM
    }
}
