/*
 * Configures an ItemsTree control from an ItemsTreeStructure by binding the tree's Items two-way
 * to the structure's Items property and copying its editing, checking, drag-and-drop and selection
 * settings.
 */
using Bentley.SXPlatform.Constructs.ItemsTree;
using System.Windows.Controls;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.ItemsTree
{
	public class ItemsTreeFactory
	{
		/// <summary>
		/// Only Single maps to Single and every other construct mode becomes Multiple, so WPF's
		/// Extended mode is never produced.
		/// </summary>
		private System.Windows.Controls.SelectionMode GetSelectionMode(Constructs.ItemsTree.SelectionMode selectionMode)
		{
			if (selectionMode == Constructs.ItemsTree.SelectionMode.Single)
				return System.Windows.Controls.SelectionMode.Single;
			return System.Windows.Controls.SelectionMode.Multiple;
		}

		public void Run(ItemsTree treeViewControl, ItemsTreeStructure structure)
		{
			treeViewControl.SetBinding(ItemsTree.ItemsProperty, new Binding("Items")
			{
				Source = structure,
				Mode = BindingMode.TwoWay
			});
			treeViewControl.IsEditable = structure.IsEditable;
			treeViewControl.IsItemChecked = structure.IsItemChecked;
			treeViewControl.IsDragAndDropEnabled = structure.IsDragAndDropEneabled;
			treeViewControl.SelectionMode = this.GetSelectionMode(structure.SelectionMode);

		}
	}
}
