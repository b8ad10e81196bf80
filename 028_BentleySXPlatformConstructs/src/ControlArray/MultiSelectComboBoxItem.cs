using System.Collections;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Combobox is a custom UI control from which users can pick item from option.
    /// </summary>
    public class MultiSelectComboBoxItem : BaseItem
    {
        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{IEnumerable}" />
        /// interface which defines the property that represents the selected options
        /// </summary>
        public IPropertyLinker<IEnumerable> LinkedSelectedItemsValue { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{IEnumerable}" />
        /// interface which defines the property that represents the Items to be choose from
        /// </summary>
        public IPropertyLinker<IEnumerable> LinkedItemsValue { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // Both linkers are untyped IEnumerable; the selected items are expected to come from
            // the items collection.
            return EditorType.MultipleSelectionComboBox;
        }
    }
}
