using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.ItemsTree
{
    /// <summary>Whether one item or several can be selected in an items tree.</summary>
    public enum SelectionMode
    {
        Single,
        Multiple
    }

    /// <summary>An item of an items tree: its caption and the items under it.</summary>
    public interface ITreeItem
    {
        string Caption { get; }

        IList<ITreeItem> Items { get; }
    }

    /// <summary>An items tree: its top items and how they are edited, checked, dragged and selected.</summary>
    public class ItemsTreeStructure
    {
        public IList<ITreeItem> Items { get; set; } = new List<ITreeItem>();

        public bool IsEditable { get; set; }

        public bool IsItemChecked { get; set; }

        public bool IsDragAndDropEneabled { get; set; }

        public SelectionMode SelectionMode { get; set; }
    }
}
