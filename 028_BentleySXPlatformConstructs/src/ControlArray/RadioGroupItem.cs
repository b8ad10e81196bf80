using System.Collections;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Radio Group Item displays a list of toggles that can be linked to bool values and their behaviour is similar to radiobuttons.
    /// </summary>
    public class RadioGroupItem : BaseItem
    {
        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{T}" />
        /// interface which defines the property that represents the selected item of the group.
        /// </summary>
        public IPropertyLinker<object> LinkedSelectedItemValue { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{IEnumerable}" />
        /// interface which defines the property that represents the items of the group.
        /// </summary>
        public IPropertyLinker<IEnumerable> LinkedItemsValue { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // Reports the same editor type as a ToggleItemList set to RadioButtonList, but links a
            // selected object and not bools.
            return EditorType.RadioButtonList;
        }
    }
}
