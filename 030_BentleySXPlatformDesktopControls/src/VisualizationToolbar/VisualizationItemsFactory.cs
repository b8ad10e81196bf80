/*
 * Turns arrays of CheckItemTreeInfo descriptions into RootItem toolbar items, looking up icons by
 * name in a resource dictionary loaded from the URI given to the constructor. Build walks the
 * input in order. BuildItem picks one of two RootItem forms depending on whether a description has
 * content. CreateContentItem turns that content into a CheckItemGroup whose CheckItems all share
 * the group's owner.
 */
using System;
using System.Windows;
using Bentley.SXPlatform.DesktopControls.Toolbars;

namespace Bentley.SXPlatform.DesktopControls.VisualizationToolbar
{
    internal class VisualizationItemsFactory
    {
        readonly ResourceDictionary mResources = new ResourceDictionary();

        public VisualizationItemsFactory(string UriResource)
        {
            // With a null or empty URI the dictionary stays empty, so every icon lookup yields
            // null.
            if (!string.IsNullOrEmpty(UriResource))
                mResources.Source = new Uri(UriResource, UriKind.RelativeOrAbsolute);
        }

        private Object              GetIcon(string IconName)
        {
            if (null != mResources && !string.IsNullOrEmpty(IconName))
            {
                return mResources[IconName];
            }
            return null;
        }

        private CheckItem           BuildCheckItem(object Owner, ItemCheckInfo SourceItem)
        {
            return new CheckItem(SourceItem.ID, Owner,
                                                SourceItem.Caption,
                                                SourceItem.Hint,
                                                SourceItem.Command,
                                                SourceItem.PropertyName);
        }

        private CheckItemGroup      CreateContentItem(CheckItemGroupInfo SourceItems)
        {
            var list = new System.Collections.Generic.List<CheckItem>();
            foreach (var item in SourceItems.Items)
            {
                // Each item gets the content's own Owner, not the Owner passed to Build.
                list.Add(BuildCheckItem(SourceItems.Owner, item));
            }

            return new CheckItemGroup(SourceItems.Owner,
                                      SourceItems.Title, 
                                      SourceItems.EnablingControllerTitle,
                                      SourceItems.EnablingControllerPropertyName,
                                      list.ToArray());
        }

        private RootItem            BuildItem(object Owner, CheckItemTreeInfo ItemInfo)
        {
            RootItem root;
            // With content, the root carries a group and no owner; without it, the root gets the
            // owner plus the state property name and the action and state-get methods instead.
            if (ItemInfo.HasContent())
                root = new RootItem(ItemInfo.ID, GetIcon(ItemInfo.IconName), ItemInfo.Hint, ItemInfo.Command, CreateContentItem(ItemInfo.Content));
            else
                root = new RootItem(ItemInfo.ID, Owner, GetIcon(ItemInfo.IconName), ItemInfo.Hint, ItemInfo.Command, ItemInfo.StatePropertyName, ItemInfo.ActionMethod, ItemInfo.StateGetMethod);
           
            return root;
        }

        public RootItem[]           Build(object Owner, CheckItemTreeInfo[] ItemsInfo)
        {
            // The output has the same length and order as ItemsInfo.
            RootItem[] items = new RootItem[ItemsInfo.Length];

            int i = 0;
            foreach (var item in ItemsInfo)
            {
                items[i] = BuildItem(Owner, item);
                ++i;
            }
            return items;
        }
    }
}
