/*
 * Describes a ribbon combo box that reports the ComboBox item type and exposes linkers for the
 * selected value and for the list of choices.
 */
using System.Collections;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
    public class RibbonComboBoxItem : RibbonBaseItem
    {

        protected override RibbonItemType GetItemType()
        {
            return RibbonItemType.ComboBox;
        }

        public RibbonComboBoxItem(string caption, string hint) : base(caption, hint)
        {
        }
        /// <summary>
        /// Typed as object, so the selection can be any element of the linked items.
        /// </summary>
        public IPropertyLinker<object> SelectedItemLinker { get; set; }
        public IPropertyLinker<IEnumerable> ItemsLinker { get; set; }
    }
}
