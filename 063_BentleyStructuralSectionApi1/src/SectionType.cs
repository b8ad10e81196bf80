namespace Bentley.Structural.SectionApi1
{
    /// <summary>
    /// The kind of a section seen through this API; it tells which shape interface the section
    /// also implements (written new from its use by SteelSectionsLibrary).
    /// </summary>
    public enum SectionType
    {
        /// <summary>
        ///     Rolled I, see IISection
        /// </summary>
        I,

        /// <summary>
        ///     Tee, see ITSection
        /// </summary>
        Tee,

        /// <summary>
        ///     Angle, see ILSection
        /// </summary>
        Angle,

        /// <summary>
        ///     Built-up I with a haunch, see IBuiltUpIWithHaunchSection
        /// </summary>
        ApiSecBuiltUpHaunched,

        /// <summary>
        ///     Solid round bar, see ISolidCircleSection
        /// </summary>
        eSolidCircleSection
    }
}
