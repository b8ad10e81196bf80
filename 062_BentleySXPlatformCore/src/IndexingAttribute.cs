using System;

namespace Bentley.SXPlatform.Core
{
    /// <summary>
    /// Gives a property or method the index of the item it belongs to: members with the same
    /// index build one item (AttributeReflectionReader.ReadIndexedAttributes), in index order.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class IndexingAttribute : Attribute
    {
        public IndexingAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    /// <summary>Marks the member that gives the values of a list, and how the list is shown.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class ValuesListAttribute : Attribute
    {
        public ValuesListAttribute()
        {
            ListItemType = ListItemType.Combo;
        }

        public ListItemType ListItemType { get; set; }
    }

    /// <summary>How a value is chosen: typed in, or picked from a combo, a list, radio buttons or
    /// a locked list view.</summary>
    public enum ListItemType
    {
        String,
        Combo,
        List,
        Radio,
        LockListView
    }
}
