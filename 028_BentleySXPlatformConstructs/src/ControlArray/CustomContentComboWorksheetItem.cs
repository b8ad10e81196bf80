using Bentley.SXPlatform.Constructs.Worksheet;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Creates item with a button and a worksheet affiliated to it.
    /// </summary>
    public class CustomContentComboWorksheetItem : CustomContentComboItem
    {
        /// <summary>
        /// Gets or sets the data structure for customized content
        /// </summary>
        public WorksheetStructure Content { get; set; }

        /// <summary>
        /// Gets or sets the handler called when worksheet user clicks on add new row button.
        /// </summary>
        public IFunctionLinker NewItemHandler { get; set; }

        /// <summary>
        /// True, if users is allowed to add new worksheet rows. Otherwise, False. <para>Default property: False</para>
        /// </summary>
        public bool AllowAddingRows { get; set; }

        /// <summary>
        /// True, if the user can delete rows. Otherwise, False. <para>Default property: False</para>
        /// </summary>
        public bool AllowDeletingRows { get; set; }

        /// <inheritdoc />
        public override CustomComboContentType ContentType => CustomComboContentType.Worksheet;
    }
}
