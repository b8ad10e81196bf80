/*
 * Event data holding the selected tree items, copied from a non-generic list into ITreeItem form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Constructs.ItemsTree;

namespace Bentley.SXPlatform.DesktopControls.ItemsTree
{
	public class ItemsTreeSelectionChangeEventArgs : EventArgs
	{
		private List<ITreeItem> m_selectedItems;

		public ItemsTreeSelectionChangeEventArgs(IList selectedItems)
		{
			this.m_selectedItems = new List<ITreeItem>();
			foreach (object item in selectedItems)
			{
				// Entries that are not ITreeItem are kept as nulls, so the count matches the
				// source list.
				this.m_selectedItems.Add(item as ITreeItem);
			}
		}

		public ITreeItem[] SelectedItems
		{
			get { return this.m_selectedItems.ToArray(); }
		}
	}
}
