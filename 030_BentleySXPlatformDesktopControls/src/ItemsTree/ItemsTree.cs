using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Bentley.SXPlatform.Constructs.ItemsTree;

namespace Bentley.SXPlatform.DesktopControls.ItemsTree
{
    /// <summary>
    /// A tree of items (each showing its caption over its own items), filled by ItemsTreeFactory
    /// from an items tree structure; its ItemsProperty is the source of its items.
    /// </summary>
    public class ItemsTree : TreeView
    {
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(IEnumerable), typeof(ItemsTree),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ItemsTree)d).ItemsSource = (IEnumerable)e.NewValue));

        public ItemsTree()
        {
            var caption = new FrameworkElementFactory(typeof(TextBlock));
            caption.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding(nameof(ITreeItem.Caption)));
            ItemTemplate = new HierarchicalDataTemplate { ItemsSource = new System.Windows.Data.Binding(nameof(ITreeItem.Items)), VisualTree = caption };
        }

        public bool IsEditable { get; set; }

        public bool IsItemChecked { get; set; }

        public bool IsDragAndDropEnabled { get; set; }

        public System.Windows.Controls.SelectionMode SelectionMode { get; set; }
    }
}
