using System;
using System.Collections.Generic;
using System.Windows.Media;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.Backstage
{
    /// <summary>
    /// Everything the backstage view shows: its main access items (actions, lists of entries to
    /// open, the model's information, separators), the logo, the welcome screen's recent models,
    /// links and feeds, and the settings of the dialog that opens a file. NotifyChange refreshes
    /// the view.
    /// </summary>
    public class BackstageStructure : Notifier
    {
        public List<ResourceDictionaryUri> ResourceDictionaries { get; } = new List<ResourceDictionaryUri>();

        public AccessBaseItem[] MainAccessItems { get; set; } = new AccessBaseItem[0];

        public LogoItem Logo { get; set; } = new LogoItem();

        public ImageSource Thumbnail { get; set; }

        public IMethodLinker BackAction { get; set; }

        public bool IncludeLinks { get; set; }

        /// <summary>The resource dictionary that holds the links' icons, by their names.</summary>
        public string LinksIconResourceDictionaryUri { get; set; }

        public LinkItem[] Links { get; set; } = new LinkItem[0];

        public RecentModelItem[] RecentModels { get; set; } = new RecentModelItem[0];

        public FeedItem[] Feeds { get; set; } = new FeedItem[0];

        public string OpenFileDialogFilter { get; set; }

        public string OpenFileDialogDefaultExt { get; set; }

        public string OpenFileDialogTitle { get; set; }

        public string OpenFileDialogDirectory { get; set; }

        /// <summary>Opens the options of the model exchange.</summary>
        public Action ISMOptionsAction { get; set; }

        /// <summary>The path of the file chosen to open.</summary>
        public IPropertyLinker<string> PathLinker { get; set; }
    }

    /// <summary>An entry of the backstage's main list.</summary>
    public abstract class AccessBaseItem
    {
    }

    /// <summary>A line between the main entries.</summary>
    public class AccessSeparatorItem : AccessBaseItem
    {
    }

    /// <summary>A main entry with its caption and hint.</summary>
    public abstract class AccessCaptionBaseItem : AccessBaseItem
    {
        protected AccessCaptionBaseItem(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }
    }

    /// <summary>A main entry that runs an action.</summary>
    public class AccessActionItem : AccessCaptionBaseItem
    {
        public AccessActionItem(string caption, string hint, IMethodLinker action) : base(caption, hint)
        {
            Action = action;
        }

        public IMethodLinker Action { get; private set; }
    }

    /// <summary>A main entry that shows a list of entries to choose, and opens files.</summary>
    public class AccessListItem : AccessCaptionBaseItem
    {
        public AccessListItem(string caption, string hint, ListItem[] list) : base(caption, hint)
        {
            List = list;
        }

        public ListItem[] List { get; private set; }
    }

    /// <summary>A main entry that shows the model's, the file's and the loading's information.</summary>
    public class AccessInfoItem : AccessCaptionBaseItem
    {
        public AccessInfoItem(string caption, string hint, InfoBaseItem[] modelInfoItems, InfoBaseItem[] fileInfoItems, InfoBaseItem[] loadingItems) : base(caption, hint)
        {
            ModelInfoItems = modelInfoItems;
            FileInfoItems = fileInfoItems;
            LoadingItems = loadingItems;
        }

        public InfoBaseItem[] ModelInfoItems { get; private set; }

        public InfoBaseItem[] FileInfoItems { get; private set; }

        public InfoBaseItem[] LoadingItems { get; private set; }
    }

    /// <summary>An entry of a list: its captions, icon, action, and the text it may hold.</summary>
    public class ListItem : Notifier
    {
        public string MainCaption { get; set; }

        public string Description { get; set; }

        public string Hint { get; set; }

        public ListItemType ListItemType { get; set; }

        public IconDescriptor Icon { get; set; }

        public IMethodLinker Action { get; set; }

        public IPropertyLinker<bool> IsEnabledLinker { get; set; }

        public IPropertyLinker<string> TextLinker { get; set; }
    }

    /// <summary>The application's logo: its image (a path) and captions.</summary>
    public class LogoItem
    {
        public string Image { get; set; }

        public string Caption { get; set; }

        public string AuxiliarCaption { get; set; }
    }

    /// <summary>A link of the welcome screen.</summary>
    public class LinkItem
    {
        public string MainCaption { get; set; }

        public string SecondaryCaption { get; set; }

        public string Hint { get; set; }

        /// <summary>The icon's name in the links' resource dictionary.</summary>
        public string IconName { get; set; }

        public IMethodLinker Action { get; set; }
    }

    /// <summary>A model opened lately.</summary>
    public class RecentModelItem
    {
        public string MainCaption { get; set; }

        public string SecondaryCaption { get; set; }

        public string AuxiliarCaption { get; set; }

        public string Hint { get; set; }

        public ImageSource Thumbnail { get; set; }

        public IMethodLinker Action { get; set; }
    }

    public enum FeedType
    {
        Information,
        Update,
        Warning
    }

    /// <summary>A news item of the welcome screen.</summary>
    public class FeedItem
    {
        public string MainCaption { get; set; }

        public string Description { get; set; }

        public string TimeStamp { get; set; }

        public string Hint { get; set; }

        public FeedType FeedType { get; set; }

        public IMethodLinker Action { get; set; }
    }
}
