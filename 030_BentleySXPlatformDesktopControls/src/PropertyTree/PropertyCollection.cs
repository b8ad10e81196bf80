/*
 * Wraps a tree of property definitions and exposes either all nodes or only the visible ones.
 */
using System.Collections.Generic;
using Bentley.SXPlatform.Data;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    public class PropertyCollection
	{
		private readonly TreeNodes<PropertyDefinition> mItems;

		private void UpdateVisibilityNodes(IList<Node<PropertyDefinition>> Nodes)
		{
			if (Nodes == null) return;
			foreach (Node<PropertyDefinition> node in Nodes)
			{
				if (node.State == NodeState.Expanded)
				{
					node.Selected = false;
					UpdateVisibilityNodes(node.Childs);
				}
			}
		}

		private void UpdateVisibilityNodes()
		{
			// A node is deselected when its parent is not selected, and otherwise follows its
			// definition's IsVisible. The parent's current Selected value is read, so the outcome
			// depends on parents being updated before their children.
			foreach (var node in Items)
			{
				if (node.Parent != null && node.Parent.Selected == false)
				{
					node.Selected = false;
				}
				else
				{
					node.Selected = node.Value.IsVisible;
				}

				// Data editors are invalidated on every read of VisibleItems.
				if (node.Value.HasDataEditor)
					node.Value.DataEditor.InvalidateData();
			}
		}

		public PropertyCollection(TreeNodes<PropertyDefinition> items)
		{
			mItems = items;
		}
      
        public IReadOnlyList<Node<PropertyDefinition>> Items
        {
            get { return mItems.Nodes;  }
        }

		public IReadOnlyList<Node<PropertyDefinition>> VisibleItems 
		{
			get { 
					UpdateVisibilityNodes();
					return mItems.Visible;
				}
		}
	}
}
