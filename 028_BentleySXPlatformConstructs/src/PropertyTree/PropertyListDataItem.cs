/*
 * Tree item for a selectable list. It has one linker for the chosen value, another for the
 * available choices, and a setting for the kind of item those choices hold.
 */
using Bentley.SXPlatform.Core;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyListDataItem : PropertyBaseItem
    {
        public PropertyListDataItem(string property)
            : base(property)
        {
        }

        public IPropertyLinker<object> LinkedSelectedItemValue { get; set; }

        public IPropertyLinker<System.Collections.IEnumerable> LinkedItemsValue { get; set; }

        public ListItemType ListItemType { get; set; }
    }
}
