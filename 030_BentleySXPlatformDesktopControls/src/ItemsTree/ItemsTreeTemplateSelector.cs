/*
 * Picks tree item templates: any ITreeItem, at any depth, gets FirstLevelTemplate, and other
 * objects get the base selector's choice.
 */
using System.Windows;
using System.Windows.Controls;
using Bentley.SXPlatform.Constructs.ItemsTree;

namespace Bentley.SXPlatform.DesktopControls.ItemsTree
{
	public class ItemsTreeTemplateSelector : DataTemplateSelector
	{
		public HierarchicalDataTemplate FirstLevelTemplate { get; set; }
		public DataTemplate SecondLevelTemplate { get; set; }

		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			ITreeItem treeItem = item as ITreeItem;
			if (treeItem == null)
				return base.SelectTemplate(item, container);

			return this.FirstLevelTemplate;
		}
	}
}
