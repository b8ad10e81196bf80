namespace Bentley.SXPlatform.DesktopControls.SearchTool
{
    /// <summary>
    /// Item to display in <see cref="SearchToolControl"/>.
    /// </summary>
    public class HelpItem
    {
        private readonly string mCaption;
        private readonly string mGroup;

        /// <summary>
        /// Help-Caption. Display in <see cref="SearchToolControl"/> fields.
        /// </summary>
        public string Caption => mCaption;
        /// <summary>
        /// If not <see langword="null"/>, this Help Item will be grouped in filtered list!
        /// </summary>
        public string Group => mGroup;

        /// <summary>
        /// Create new Help-Item to work with <see cref="SearchToolControl"/>.
        /// </summary>
        /// <param name="Caption">Text to display.</param>
        /// <param name="Group">Name of the group for filter. (If <see langword="null"/>, this Help-Item will not be grouped)</param>
        public HelpItem(string Caption, string Group)
        {
            mCaption = Caption;
            // A null group leaves the item ungrouped in the filtered list.
            mGroup = Group;
        }
    }
}
