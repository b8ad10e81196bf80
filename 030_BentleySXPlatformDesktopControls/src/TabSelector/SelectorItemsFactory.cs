/*
 * Builds selector items from item tree descriptions and looks up each item's icon by name in a
 * resource dictionary loaded from a URI. Items with nested content get a delegate that, when
 * invoked, builds their child items from the nested collection. Items without content carry their
 * owner and action method.
 */
using System;
using System.Windows;

using Bentley.SXPlatform.DesktopControls.Toolbars;


namespace Bentley.SXPlatform.DesktopControls.TabSelector
{
	internal class SelectorItemsFactory
	{
		readonly ResourceDictionary mResources = new ResourceDictionary();

		/// <summary>
		/// An empty or null icon name yields null without touching the dictionary, so items
		/// declared without an icon get a null icon.
		/// </summary>
		private object GetIcon(string IconName)
		{
			if ((mResources != null) && !String.IsNullOrEmpty(IconName))
				return mResources[IconName];
			return null;
		}

		/// <summary>
		/// With an empty or null URI the dictionary keeps no Source and holds no loaded resources.
		/// </summary>
		public SelectorItemsFactory(string UriResource)
		{
			if (!String.IsNullOrEmpty(UriResource))
				mResources.Source = new Uri(UriResource, UriKind.RelativeOrAbsolute);
		}

		/// <summary>
		/// Maps each info to one item, so the result has the same length and order as ItemsInfo.
		/// </summary>
		public ISelectorItem[] Build(object Owner, ItemTreeInfo[] ItemsInfo)
		{
			ISelectorItem[] NewSelectorItems = new SelectorItem[ItemsInfo.Length];
			int i = 0;
			foreach (ItemTreeInfo ItemInfo in ItemsInfo)
			{
				NewSelectorItems[i] = BuildItem(Owner, ItemInfo);
				++i;
			}
			return NewSelectorItems;
		}

		/// <summary>
		/// Children are built with the nested collection's own Owner, not the owner passed to the
		/// parent item.
		/// </summary>
		private void CreateContentItem(ItemTreeInfoCollection SourceItemCollection, out ISelectorItem[] NewSelectorItems)
		{
			NewSelectorItems = new SelectorItem[SourceItemCollection.Items.Length];
			int i = 0;
			foreach (ItemTreeInfo ItemInfo in SourceItemCollection.Items)
			{
				NewSelectorItems[i] = BuildItem(SourceItemCollection.Owner, ItemInfo);
				++i;
			}
		}

		/// <summary>
		/// The lambda captures ItemInfo, so the child collection is read when the delegate runs
		/// rather than at build time.
		/// </summary>
		private ISelectorItem BuildItem(object Owner, ItemTreeInfo ItemInfo)
		{
			if (ItemInfo.HasContent())
				return new SelectorItem(
					ItemInfo.ID,
					GetIcon(ItemInfo.IconName),
					ItemInfo.Caption,
					ItemInfo.Hint,
					ItemInfo.Command,
					new CollectorItemsDelegate((out ISelectorItem[] NewSelectorItems) => { CreateContentItem(ItemInfo.Content, out NewSelectorItems); }));

			return new SelectorItem(
				ItemInfo.ID,
				Owner,
				GetIcon(ItemInfo.IconName),
				ItemInfo.Caption,
				ItemInfo.Hint,
				ItemInfo.Command,
				ItemInfo.ActionMethod);
		}
	}
}
