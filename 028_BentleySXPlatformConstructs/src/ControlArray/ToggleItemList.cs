using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// ToggleItemList Item displays a list of toggles that can be linked to bool values.
    /// </summary>
    public class ToggleItemList : BaseItem
    {
        /// <summary>
        /// Gets or sets the list of toggle menu items containing toggle menu item instances
        /// each of which is linked to a bool property.
        /// </summary>
        public IEnumerable<ToggleMenuItem> ItemsValue { get; set; }

        /// <summary>
        /// Gets or sets the item list type.
        /// </summary>
        public ToggleItemListType ItemListType { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // Any ItemListType other than RadioButtonList, including its default value, renders as
            // a check box list.
            if(ItemListType == ToggleItemListType.RadioButtonList)
            {
                return EditorType.RadioButtonList;
            }
            else
            {
                return EditorType.CheckBoxList;
            }
        }
    }
}
