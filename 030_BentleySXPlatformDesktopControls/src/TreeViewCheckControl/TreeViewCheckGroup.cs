using System.Collections.ObjectModel;

namespace Bentley.SXPlatform.DesktopControls.TreeViewCheckControl
{
    /// <summary>
    /// TreeView with grouped <see cref="TreeViewCheckItem"/>s.
    /// </summary>
    public class TreeViewCheckGroup
    {
        private readonly ObservableCollection<TreeViewCheckItem> mTreeViewItems;
        private readonly string mGroupCaption;

        /// <summary>
        /// <see cref="TreeViewCheckGroup"/> constructor
        /// </summary>
        /// <param name="GroupCaption">Title of the group section in <see cref="TreeViewCheckControl"/>>TreeViewCheckControl</param>
        /// <param name="TreeViewItems"><see cref="ObservableCollection"/>-Generic List of <see cref="TreeViewCheckItem"/>s objects. (Nested Items)</param>
        public TreeViewCheckGroup(string GroupCaption, ObservableCollection<TreeViewCheckItem> TreeViewItems)
        {
            // The collection is kept by reference, so changes the caller makes to it later show up
            // in the tree.
            mTreeViewItems = TreeViewItems;
            // The caption is stored as given; a null caption is not replaced.
            mGroupCaption = GroupCaption;
        }

        /// <summary>
        /// Observable Collection of TreeViewItems (all items on this TreeViewGroup)
        /// </summary>
        public ObservableCollection<TreeViewCheckItem> TreeViewItems => mTreeViewItems;

        /// <summary>
        /// Caption of the Group
        /// </summary>
        public string GroupCaption => mGroupCaption;
    }
}
