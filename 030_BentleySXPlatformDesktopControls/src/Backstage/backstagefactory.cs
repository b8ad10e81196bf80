/*
 * Turns a BackstageStructure into the bound data of a BackstageControl. Run loads the structure's
 * resource dictionaries first, then sets the logo, the link, recent model and feed lists, and the
 * access list. Last, it subscribes the control to the structure's change notifications. Access
 * list entries are built by exact model type. List entries take their icons from the loaded
 * dictionaries, so those dictionaries must be in place before the access list is built.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    using SXPlatform.Constructs.Backstage;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Bentley.SXPlatform.Constructs;
    using Bentley.SXPlatform.Core.Resources;

    public class BackstageFactory
    {
        /// <summary>
        /// Resource dictionaries keyed by their ID, filled in Run and read when converting list
        /// item icons; since Add rejects a repeated key, a second Run on the same factory with the
        /// same IDs throws.
        /// </summary>
        private Dictionary<string, ResourceDictionary> m_resourceDictionaries = new Dictionary<string, ResourceDictionary>();

        private ImageSource ImageSourceFromPath(string path)
        {
            // ImageSourceConverter parses the string as a URI; the as cast yields null when the
            // result is not an ImageSource.
            return new ImageSourceConverter().ConvertFromString(path) as ImageSource;
        }

        private DrawingImage LargeIconConverter(IconDescriptor icon)
        {
            // Looks up the dictionary named by the icon's ResourceUriID, which throws if that ID
            // was never loaded, then the entry named by IconName; a missing entry returns null,
            // otherwise the brush's Drawing is wrapped in a DrawingImage.
            var resourceDictionary = m_resourceDictionaries[icon.ResourceUriID];

            // Verify the name of the resource.
            if (resourceDictionary[icon.IconName] == null)
            {
                // If not found return
                return null;
            }
            var drawingBrush = resourceDictionary[icon.IconName] as DrawingBrush;
            var image = new DrawingImage(drawingBrush.Drawing);
            return image;
        }

        private AccessItemBind[] CreateAccessItemList(BackstageStructure structure)
        {
            var AccessItemList = new List<AccessItemBind>();

            // Converts MainAccessItems one by one in their order, so the output array has one
            // entry per model item.
            for (int i = 0; i < structure.MainAccessItems.Length; i++)
            {
                var currentItem = structure.MainAccessItems[i];

                // GetType comparisons match exact types only, not subclasses.
                if (currentItem.GetType() == typeof(AccessSeparatorItem))
                {

                    AccessItemList.Add(new AccessItemBind());
                }
                else
                {
                    var accessCaptionItem = currentItem as AccessCaptionBaseItem;
                    if (accessCaptionItem.GetType() == typeof(AccessActionItem))
                    {

                        // Action items carry the model's linker, so the bound Action exposes the
                        // model's command.
                        AccessItemBind newitem = new AccessItemBind(
                            new ItemDescription(accessCaptionItem.Caption, ItemType.ActionType),
                            accessCaptionItem.Hint,
                            (accessCaptionItem as AccessActionItem).Action);

                        AccessItemList.Add(newitem);
                    }
                    else if (accessCaptionItem.GetType() == typeof(AccessListItem))
                    {
                        // List items all share the structure-wide open-file dialog settings,
                        // options action and path linker.
                        AccessItemList.Add(CreateAccessItemWithList(accessCaptionItem,
                            structure.OpenFileDialogFilter,
                            structure.OpenFileDialogDefaultExt,
                            structure.OpenFileDialogTitle,
                            structure.OpenFileDialogDirectory,
                            structure.ISMOptionsAction,
                            structure.PathLinker));
                    }
                    else if (accessCaptionItem.GetType() == typeof(AccessInfoItem))
                    {
                        var currentItemModel = accessCaptionItem as AccessInfoItem;
                        // Info items get model, file and loading information but no linker, so
                        // their Action is null.
                        var newItem = new AccessItemBind(new ItemDescription(accessCaptionItem.Caption,
                            currentItemModel.ModelInfoItems, currentItemModel.FileInfoItems, currentItemModel.LoadingItems),
                            accessCaptionItem.Hint);

                        AccessItemList.Add(newItem);
                    }
                    else
                    {
                        // A caption item whose exact type matches none of the three branches
                        // aborts the whole build.
                        throw new ArgumentException(LanguageStrings.ERROR_UNKNOWN_TYPE);
                    }
                }
            }
            return AccessItemList.ToArray();
        }

        /// <summary>
        /// Wraps a list item's converted inner entries, together with the passed dialog and path
        /// settings, into one AccessItemBind description.
        /// </summary>
        private AccessItemBind CreateAccessItemWithList(AccessCaptionBaseItem currentItem,
            string openFileDialogFilter, string openFileDialogDefaultExt, string openFileDialogTitle, string openFileDialogDirectory,
            Action ismOptionsAction, IPropertyLinker<string> pathLinker)
        {
            var accessItemWithList = currentItem as AccessListItem;
            var accessInnerList = CreateInnerListWithBinding(accessItemWithList);
            var item = new AccessItemBind(new ItemDescription(currentItem.Caption, accessInnerList.ToArray(),
               openFileDialogFilter , openFileDialogDefaultExt , openFileDialogTitle , openFileDialogDirectory,
                ismOptionsAction, pathLinker),
                currentItem.Hint);

            return item;
        }

        /// <summary>
        /// Builds one ListItemBind per model entry, in order, copying captions, linkers, type and
        /// hint.
        /// </summary>
        private List<ListItemBind> CreateInnerListWithBinding(AccessListItem accessItem)
        {
            var innerList = new List<ListItemBind>();

            for (int i = 0; i < accessItem.List.Length; i++)
            {
                var currentListItemModel = accessItem.List[i];

                var innerListItem = new ListItemBind(currentListItemModel.MainCaption,
                    currentListItemModel.Action, currentListItemModel.IsEnabledLinker,
                    currentListItemModel.TextLinker);
                innerListItem.Description = currentListItemModel.Description;
                innerListItem.ListItemType = currentListItemModel.ListItemType;
                innerListItem.Hint = currentListItemModel.Hint;

                // Icons are converted only when both names are set, so no lookup is made with an
                // empty dictionary ID; otherwise Icon keeps its default.
                if (HasIcon(currentListItemModel.Icon))
                {
                    innerListItem.Icon = this.LargeIconConverter(currentListItemModel.Icon);
                }

                // Subscribing the bind item to the model's notifications lets later model changes
                // reach the UI; the model then holds a reference to the bind item for as long as
                // the handler stays attached.
                currentListItemModel.NotifyHandler += innerListItem.NotifyChange;

                innerList.Add(innerListItem);
            }

            return innerList;
        }

        /// <summary>
        /// Example: IconName "Open" with an empty ResourceUriID gives false; both must be non-empty
        /// for true.
        /// </summary>
        private bool HasIcon(IconDescriptor iconDescriptor)
        {
            if (string.IsNullOrEmpty(iconDescriptor.IconName)) return false;
            if (string.IsNullOrEmpty(iconDescriptor.ResourceUriID)) return false;

            return true;
        }

        private LinkItemBind[] CreateLinkList(BackstageStructure structure)
        {
            // Link icons come from their own IconResourcesDictionary, not from the dictionaries
            // loaded in Run; when no URI is given, every link's Icon stays null.
            IconResourcesDictionary links = null;
            if (!string.IsNullOrEmpty(structure.LinksIconResourceDictionaryUri))
            {
                links = new IconResourcesDictionary(structure.LinksIconResourceDictionaryUri);
            }

            var LinkItemList = new List<LinkItemBind>();

            for (int i = 0; i < structure.Links.Length; i++)
            {

                var currentItemModel = structure.Links[i];
                var currentItem = new LinkItemBind(currentItemModel.Action);
                currentItem.MainCaption = currentItemModel.MainCaption;
                currentItem.SecondaryCaption = currentItemModel.SecondaryCaption;
                currentItem.Hint = currentItemModel.Hint;
                if (links != null)
                {
                    currentItem.Icon = links.IconAsCanvas(currentItemModel.IconName);
                }

                LinkItemList.Add(currentItem);
            }
            return LinkItemList.ToArray();
        }
        private RecentModelItemBind[] CreateRecentModelsList(BackstageStructure structure)
        {
            var recentModelsList = new List<RecentModelItemBind>();

            for (int i = 0; i < structure.RecentModels.Length; i++)
            {

                var currentItemModel = structure.RecentModels[i];
                var currentItem = new RecentModelItemBind(currentItemModel.Action);
                currentItem.MainCaption = currentItemModel.MainCaption;
                currentItem.SecondaryCaption = currentItemModel.SecondaryCaption;
                currentItem.AuxiliarCaption = currentItemModel.AuxiliarCaption;
                currentItem.Hint = currentItemModel.Hint;
                // Thumbnails are copied only when present, leaving Thumbnail null otherwise.
                if (currentItemModel.Thumbnail != null)
                {
                    currentItem.Thumbnail = currentItemModel.Thumbnail;
                }

                recentModelsList.Add(currentItem);
            }
            return recentModelsList.ToArray();
        }

        private Canvas GetFeedIcon(FeedType feedType)
        {
            return null;
        }

        private FeedItemBind[] CreateFeedList(BackstageStructure structure)
        {
            // Builds one FeedItemBind per feed, in order, copying caption, description, timestamp
            // and hint.
            var feedList = new List<FeedItemBind>();

            for (int i = 0; i < structure.Feeds.Length; i++)
            {

                var currentItemModel = structure.Feeds[i];
                var currentItem = new FeedItemBind(currentItemModel.Action);
                currentItem.MainCaption = currentItemModel.MainCaption;
                currentItem.Description = currentItemModel.Description;
                currentItem.TimeStamp = currentItemModel.TimeStamp;
                currentItem.Hint = currentItemModel.Hint;
                currentItem.FeedIcon = GetFeedIcon(currentItemModel.FeedType);

                feedList.Add(currentItem);
            }
            return feedList.ToArray();
        }

        private void CreateLogoArea(BackstageControl control, BackstageStructure structure)
        {
            // The logo image is loaded only when a path is given, so any image already on the
            // control stays otherwise; both captions are always copied, even when null.
            if (!string.IsNullOrEmpty(structure.Logo.Image))
            {
                var image = ImageSourceFromPath(structure.Logo.Image);
                control.LogoImage = image;
            }
            control.LogoCaption = structure.Logo.Caption;
            control.LogoAuxiliarCaption = structure.Logo.AuxiliarCaption;
        }

        private void CreateResourceDictionaries(List<ResourceDictionaryUri> list)
        {
            foreach (ResourceDictionaryUri item in list)
            {
                // Setting Source makes each ResourceDictionary load from a relative or absolute
                // URI; a repeated ID throws from Add.
                var resourceDictionary = new ResourceDictionary();
                resourceDictionary.Source = new Uri(item.Uri, UriKind.RelativeOrAbsolute);
                m_resourceDictionaries.Add(item.ID, resourceDictionary);
            }
        }

        /// <summary>
        /// Builds the logo, the welcome screen's links, recent models and feeds, and the access
        /// list.
        /// </summary>
        public void Run(
            BackstageControl control,
            BackstageStructure structure)
        {
            // Dictionaries must be loaded before CreateAccessItemList, whose list item icons are
            // looked up in them.
            CreateResourceDictionaries(structure.ResourceDictionaries);

            control.IncludeLinks = structure.IncludeLinks;
            // BackAction must be non-null here, since its Command is read unconditionally.
            control.BackAction = structure.BackAction.Command;
            control.ThumbnailImage = structure.Thumbnail;

            CreateLogoArea(control, structure);
            control.LinkItemList = CreateLinkList(structure);
            control.RecentModelItemList = CreateRecentModelsList(structure);
            control.FeedItemList = CreateFeedList(structure);
            control.AccessItemList = CreateAccessItemList(structure);

            // The welcome screen is switched on for every structure, whatever its contents.
            control.IncludeWelcomeScreen = true;

            // Subscribing last means the control receives notifications only once all its lists
            // are set; the structure keeps the control referenced while subscribed.
            structure.NotifyHandler += control.NotifyChange;
        }
    }
}
