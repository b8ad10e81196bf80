namespace Bentley.InRoads.Sdk.Dtm
{
    /// <summary>
    /// Numbered to match the native import option codes; Unique is 0, so it is the default value of
    /// a new field of this type.
    /// </summary>
    public enum FileOptions
    {
        /// <summary>
        /// Update All will replace the existing surfaces of the same name in memory with any surface that has the same name in the file being imported. Existing styles for these surfaces will be used for the new surfaces instead of the styles in the file being imported. If a surface being imported does not have a matching name in memory a default style is added since it is considered a "new surface" albeit with a matching name. Any surface that is in memory that does not exist in the file will remain in memory.
        /// </summary>
        Replace = 2,
        /// <summary>
        /// Append will retain the surface of the same name currently in memory and will import the surface from the file being imported with a new unique name.all surfaces being imported are considered "new". New surfaces with matching names to currently loaded surfaces will have a new unique name as well as a default display style.
        /// </summary>
        Append = 1,
        /// <summary>
        /// Unique retains all currently loaded surfaces in the project and adds new surfaces from the file as "new" surfaces with default display styles. This option may add several duplicate surfaces of the same name to the Active project.
        /// </summary>
        Unique = 0
    }
}
