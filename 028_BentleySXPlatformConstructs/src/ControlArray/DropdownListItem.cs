using System.Windows.Input;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Creates Dropdown item
    /// </summary>
    public class DropdownListItem : BaseItem
    {
        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // Reports the same editor type as DropdownListButtonItem, so renderers cannot tell the
            // two apart by EditorType alone.
            return EditorType.DropdownListButton;
        }

        /// <summary>
        /// Gets or sets the icon to be showed with dropdown item. <para>Default property:
        /// NULL</para>
        /// </summary>
        public IconDescriptor Icon { get; set; }

        /// <summary>
        /// Gets or set the keyboard shortcut.
        /// </summary>
        public KeyGesture Shortcut { get; set; }

        /// <summary>
        /// Gets the InputBinding of the DropdownListItem.
        /// </summary>
        public InputBinding InputBinding => null;

        /// <summary>
        /// Gets or sets the description which resides on the same row as the item caption. <para>Default property:
        /// Empty</para>
        /// </summary>
        public string MainDescription{ get; set; }

        /// <summary>
        /// Gets or sets the Description which resides on the same row as the source
        /// object(right situated) <para>Default property: Empty</para>
        /// </summary>
        public string SecondaryDescription { get; set; }

        /// <summary>
        /// Gets or sets the flag to indicate if Dropdown list item is to be selectable. <para>Default property: True</para>
        /// </summary>
        public bool IsSelectable { get; set; } = true;

        /// <summary>
        /// Gets or sets method linker
        /// </summary>
        public IMethodLinker Action { get; set; }
    }
}
