using System.Collections;
using System.Windows.Input;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Creates a button that opens a dropdown list of items.
    /// </summary>
    public class DropdownListButtonItem : BaseItem
    {
        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // This button and its entries share one editor type; the entries come from
            // LinkedItemsValue.
            return EditorType.DropdownListButton;
        }

        /// <summary>
        /// Gets or sets the icon of the button. <para>Default property: NULL</para>
        /// </summary>
        public IconDescriptor Icon { get; set; }

        /// <summary>
        /// Gets or sets the button behavior of the <seealso cref="DropdownListButtonItem" />
        /// </summary>
        public ButtonBehaviorType ButtonBehaviorType { get; set; }

        /// <summary>
        /// Gets or set the keyboard shortcut.
        /// </summary>
        public KeyGesture Shortcut { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{IEnumerable}" />
        /// interface which defines the property that represents the items of the dropdown list.
        /// </summary>
        public IPropertyLinker<IEnumerable> LinkedItemsValue { get; set; }
    }
}
