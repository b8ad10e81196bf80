using System.Collections;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// ListBox is a custom UI control from which users can pick items from option.
    /// </summary>
    public class ListItem : BaseItem
    {
        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{IEnumerable}" />
        /// interface which defines the property that represents the option items that are
        /// displayed in listbox. <para>Default property: Empty list</para>
        /// </summary>
        public IPropertyLinker<IEnumerable> ItemsValue { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{T}" />
        /// interface which defines the property that represents the selected item.
        /// </summary>
        public IPropertyLinker<object> SelectedItemsValue { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // The selected item is linked as object, so the options enumeration may hold values of
            // any type.
            return EditorType.ListBox;
        }
    }
}
