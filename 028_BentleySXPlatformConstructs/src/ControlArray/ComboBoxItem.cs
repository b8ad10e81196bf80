using System.Collections;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Describes a combo box
    /// </summary>
    public class ComboBoxItem : BaseItem
    {
        /// <summary>
        /// SelectedItem value linker.
        /// </summary>
        public IPropertyLinker<object> LinkedSelectedItemValue { get; set; }

        /// <summary>
        /// ItemList value linker.
        /// </summary>
        public IPropertyLinker<IEnumerable> LinkedItemsValue { get; set; }

        /// <summary>
        /// The editor kind is fixed; the items list and the selection are supplied only through the
        /// two linkers.
        /// </summary>
        protected override EditorType GetEditorType()
        {
            return EditorType.ComboBox;
        }
    }
}
