/*
 * Makes a toolbar button into a combo. The base SelectedItemIndex and ItemList properties go
 * through the overrides here to two fields, and ButtonType reports Combo, so the template selector
 * picks ComboTemplate.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
    /// <summary>
    /// A class that represents a Combo type Button in the Grouped Toolbar
    /// </summary>
    public class GroupedToolbarButtonCombo : GroupedToolbarButton
    {
        private int mSelectedItem;
        private GroupedComboItem[] mItemList;

        /// <summary>
        /// The base gets a null icon, so Icon is always null for a combo. The index is stored as
        /// given, with no bounds check against ItemList.
        /// </summary>
        public GroupedToolbarButtonCombo(string Caption, string Tooltip, ICommand Action, GroupedComboItem[] ItemList, int SelectedItem)
            : base(null, Caption, Tooltip, Action)
        {
            mSelectedItem = SelectedItem;
            mItemList = ItemList;
        }

        protected override int GetSelectedItem()
        {
            return mSelectedItem;
        }

        protected override void SetSelectedItem(int value)
        {
            mSelectedItem = value;
        }

        protected override GroupedComboItem[] GetComboList()
        {
            return mItemList;
        }

        /// <summary>
        /// Swaps the array reference. The base ItemList setter then raises its change notice.
        /// </summary>
        protected override void SetComboList(GroupedComboItem[] Value)
        {
            mItemList = Value;
        }

        protected override ButtonType GetButtonType()
        {
            return ButtonType.Combo;
        }
    }
}
