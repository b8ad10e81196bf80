namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// ListBox item that can contain multiple items selection
    /// </summary>
    public class MultipleSelecctionListItem : BaseItem
    {
        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{ItemList}" />
        /// interface which defines the property that represents the option items that are
        /// displayed in listbox with the capability of multi selection <para>Default
        /// property: Empty list</para>
        /// </summary>
        public IPropertyLinker<ItemList[]> ItemsValue { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // Selection state is stored on each ItemList element, not in a separate selected-value
            // linker.
            return EditorType.MultipleSelectionListBox;
        }
    }
}
