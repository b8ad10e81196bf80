/*
 * Builds a WPF backstage in code: a left menu with a back button, a logo, captions and the main
 * entries drawn from AccessItemBind objects, plus a page area that fills the rest. A single routed
 * Click handler on the entries either runs an action entry's command or records the entry as
 * selected. ShowPage then builds a fresh page from the selected ItemDescription: the information
 * lists for a home entry, the list entries with browse and options buttons otherwise, or the
 * welcome screen when nothing is selected. ListItemBind exposes a list entry's linkers to
 * bindings, and IconResourcesDictionary turns dictionary resources into canvases.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    using Bentley.SXPlatform.Constructs;
    using Bentley.SXPlatform.Constructs.Backstage;
    using Bentley.SXPlatform.DesktopControls.FileIO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// What a main entry of the backstage shows: an action; the model's, the file's and the
    /// loading's information (the home page); or a list of entries with the dialog that opens a
    /// file and the exchange options.
    /// </summary>
    public class ItemDescription
    {
        /// <summary>
        /// Used directly, it sets only caption and type; the two longer constructors chain here,
        /// and each leaves the other's members null.
        /// </summary>
        public ItemDescription(string caption, ItemType type)
        {
            Caption = caption;
            Type = type;
        }

        public ItemDescription(string caption, InfoBaseItem[] modelInfoItems, InfoBaseItem[] fileInfoItems, InfoBaseItem[] loadingItems)
            : this(caption, ItemType.HomeType)
        {
            ModelInfoItems = modelInfoItems;
            FileInfoItems = fileInfoItems;
            LoadingItems = loadingItems;
        }

        public ItemDescription(string caption, ListItemBind[] list, string openFileDialogFilter, string openFileDialogDefaultExt, string openFileDialogTitle,
            string openFileDialogDirectory, Action ismOptionsAction, IPropertyLinker<string> pathLinker)
            : this(caption, ItemType.ListType)
        {
            List = list;
            OpenFileDialogFilter = openFileDialogFilter;
            OpenFileDialogDefaultExt = openFileDialogDefaultExt;
            OpenFileDialogTitle = openFileDialogTitle;
            OpenFileDialogDirectory = openFileDialogDirectory;
            ISMOptionsAction = ismOptionsAction;
            PathLinker = pathLinker;
        }

        public string Caption { get; private set; }

        public ItemType Type { get; private set; }

        public InfoBaseItem[] ModelInfoItems { get; private set; }

        public InfoBaseItem[] FileInfoItems { get; private set; }

        public InfoBaseItem[] LoadingItems { get; private set; }

        public ListItemBind[] List { get; private set; }

        public string OpenFileDialogFilter { get; private set; }

        public string OpenFileDialogDefaultExt { get; private set; }

        public string OpenFileDialogTitle { get; private set; }

        public string OpenFileDialogDirectory { get; private set; }

        public Action ISMOptionsAction { get; private set; }

        public IPropertyLinker<string> PathLinker { get; private set; }

        /// <summary>
        /// Asks for a file to open with the list's dialog settings; the chosen path goes to the
        /// path linker. False when none is chosen.
        /// </summary>
        public bool BrowseFile()
        {
            string fileName;
            // A null filter or extension becomes an empty string, while the title and directory
            // are passed as given.
            if (!CommonDialogs.Open(OpenFileDialogFilter ?? string.Empty, OpenFileDialogDefaultExt ?? string.Empty, out fileName, OpenFileDialogTitle, OpenFileDialogDirectory))
                return false;
            // Without a path linker the chosen path is dropped, yet the result is still true.
            if (PathLinker != null)
                PathLinker.Value = fileName;
            return true;
        }
    }

    /// <summary>
    /// An entry of a backstage list: its captions, icon, command, enabled state and the text it
    /// holds; NotifyChange makes its bindings read again.
    /// </summary>
    public class ListItemBind : INotifyPropertyChanged
    {
        /// <summary>
        /// Any of the three linkers may be null: Action is then null, IsEnabled true, and Text
        /// reads null and ignores writes.
        /// </summary>
        private readonly IMethodLinker m_action;
        private readonly IPropertyLinker<bool> m_isEnabled;
        private readonly IPropertyLinker<string> m_text;

        public ListItemBind(string mainCaption, IMethodLinker action, IPropertyLinker<bool> isEnabled, IPropertyLinker<string> text)
        {
            MainCaption = mainCaption;
            m_action = action;
            m_isEnabled = isEnabled;
            m_text = text;
        }

        public string MainCaption { get; private set; }

        public string Description { get; set; }

        public Core.ListItemType ListItemType { get; set; }

        public string Hint { get; set; }

        public ImageSource Icon { get; set; }

        public ICommand Action
        {
            get { return m_action?.Command; }
        }

        public bool IsEnabled
        {
            get { return m_isEnabled == null || m_isEnabled.Value; }
        }

        public string Text
        {
            get { return m_text?.Value; }
            set
            {
                if (m_text != null)
                    m_text.Value = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyChange()
        {
            // An empty property name tells WPF bindings that every property of the object may have
            // changed, so all of them read again.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }
    }

    /// <summary>The icons of a resource dictionary, each as a canvas (a canvas it holds, or one painted with its brush).</summary>
    public class IconResourcesDictionary
    {
        /// <summary>
        /// The side length of the square canvas that a brush resource is painted into.
        /// </summary>
        private const double ICON_SIZE = 32;
        private readonly ResourceDictionary m_dictionary;

        public IconResourcesDictionary(string uri)
        {
            // The dictionary loads from the URI here, so a bad URI or resource fails at
            // construction.
            m_dictionary = new ResourceDictionary { Source = new Uri(uri, UriKind.RelativeOrAbsolute) };
        }

        public Canvas IconAsCanvas(string name)
        {
            // A null name gives null without touching the dictionary.
            object icon = name == null ? null : m_dictionary[name];
            var brush = icon as Brush;
            // A brush becomes a new 32 by 32 canvas with the brush as its background; a Canvas
            // resource is returned as it is; anything else gives null.
            return brush != null ? new Canvas { Background = brush, Width = ICON_SIZE, Height = ICON_SIZE } : icon as Canvas;
        }
    }

    /// <summary>
    /// The backstage: the back button, the logo and the main entries at the left; at the right the
    /// chosen entry's page (its information, or its list with the buttons that open a file and
    /// the exchange options), or the welcome screen with the recent models, the links and the
    /// feeds. An action entry runs its action.
    /// </summary>
    public class BackstageControl : UserControl
    {
        /// <summary>
        /// A fixed-width left column holding, from top to bottom, the back button, the logo, its
        /// two captions and the entries.
        /// </summary>
        private readonly StackPanel m_menu = new StackPanel { Width = 200 };
        /// <summary>
        /// The page area, whose content ShowPage replaces in full.
        /// </summary>
        private readonly ContentControl m_page = new ContentControl { Margin = new Thickness(12) };
        private readonly Button m_back = new Button { Content = "\u2190", HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(4) };
        private readonly Image m_logo = new Image { MaxHeight = 64, Margin = new Thickness(4) };
        private readonly TextBlock m_logoCaption = new TextBlock { FontWeight = FontWeights.Bold, Margin = new Thickness(4, 0, 4, 0) };
        private readonly TextBlock m_logoAuxiliarCaption = new TextBlock { Margin = new Thickness(4, 0, 4, 8) };
        private readonly ItemsControl m_accessItems = new ItemsControl();
        /// <summary>
        /// The entry whose page is shown; null means the welcome screen, if it is included, or
        /// nothing.
        /// </summary>
        private AccessItemBind m_selected;

        public BackstageControl()
        {
            m_menu.Children.Add(m_back);
            m_menu.Children.Add(m_logo);
            m_menu.Children.Add(m_logoCaption);
            m_menu.Children.Add(m_logoAuxiliarCaption);
            m_menu.Children.Add(m_accessItems);
            // The selector gets a button template for entries and a plain separator template for
            // separator items.
            m_accessItems.ItemTemplateSelector = new AccessListTemplateSelector
            {
                ButtonTemplate = ButtonTemplate(),
                SeparatorTemplate = new DataTemplate { VisualTree = new FrameworkElementFactory(typeof(Separator)) }
            };
            // Added on the items control so one handler catches the Click bubbling up from every
            // entry's button; the back button sits outside it and never reaches this handler.
            m_accessItems.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(AccessItemClick));
            var layout = new DockPanel();
            DockPanel.SetDock(m_menu, Dock.Left);
            layout.Children.Add(m_menu);
            // Added last, so the DockPanel gives it the space left over after the menu docks to
            // the left.
            layout.Children.Add(m_page);
            Content = layout;
        }

        private static DataTemplate ButtonTemplate()
        {
            var button = new FrameworkElementFactory(typeof(Button));
            // Bound to the entry's Description caption and its Hint; no command is bound, and
            // clicks go to AccessItemClick instead.
            button.SetBinding(ContentControl.ContentProperty, new Binding("Description.Caption"));
            button.SetBinding(FrameworkElement.ToolTipProperty, new Binding(nameof(AccessItemBind.Hint)));
            button.SetValue(Control.HorizontalContentAlignmentProperty, HorizontalAlignment.Left);
            button.SetValue(FrameworkElement.MarginProperty, new Thickness(2));
            return new DataTemplate { VisualTree = button };
        }

        public ImageSource LogoImage
        {
            get { return m_logo.Source; }
            set { m_logo.Source = value; }
        }

        public string LogoCaption
        {
            get { return m_logoCaption.Text; }
            set { m_logoCaption.Text = value; }
        }

        public string LogoAuxiliarCaption
        {
            get { return m_logoAuxiliarCaption.Text; }
            set { m_logoAuxiliarCaption.Text = value; }
        }

        public ICommand BackAction
        {
            get { return m_back.Command; }
            set { m_back.Command = value; }
        }

        /// <summary>
        /// ThumbnailImage, IncludeLinks and the three item lists below redraw nothing when set;
        /// call NotifyChange afterwards so the welcome page picks them up.
        /// </summary>
        public ImageSource ThumbnailImage { get; set; }

        public bool IncludeLinks { get; set; }

        /// <summary>Whether the welcome screen shows while no entry's page is chosen.</summary>
        public bool IncludeWelcomeScreen
        {
            get { return m_includeWelcomeScreen; }
            set
            {
                // Redraws at once, so turning this off while nothing is selected clears the page.
                m_includeWelcomeScreen = value;
                ShowPage();
            }
        }

        private bool m_includeWelcomeScreen;

        public AccessItemBind[] AccessItemList
        {
            get { return (AccessItemBind[])m_accessItems.ItemsSource; }
            set
            {
                m_accessItems.ItemsSource = value;
                // The old selection belongs to the old list, so it is cleared and the welcome
                // screen, or nothing, shows.
                m_selected = null;
                ShowPage();
            }
        }

        public LinkItemBind[] LinkItemList { get; set; }

        public RecentModelItemBind[] RecentModelItemList { get; set; }

        public FeedItemBind[] FeedItemList { get; set; }

        /// <summary>The structure has changed: the page shown is drawn again.</summary>
        public void NotifyChange()
        {
            // Regenerates the entry buttons from the current list, then rebuilds the page, which
            // drops any view state the old page's controls held, such as scroll position.
            m_accessItems.Items.Refresh();
            ShowPage();
        }

        /// <summary>An action entry runs its action; any other entry shows its page.</summary>
        private void AccessItemClick(object sender, RoutedEventArgs e)
        {
            // OriginalSource is the entry's button, whose DataContext is the AccessItemBind it was
            // generated for.
            var item = (e.OriginalSource as FrameworkElement)?.DataContext as AccessItemBind;
            if (item == null || item.IsSeparator)
                return;
            if (item.Description.Type == ItemType.ActionType)
            {
                // The command runs only when CanExecute allows, with a null parameter; the
                // selection and the page stay as they were.
                if (item.Action != null && item.Action.CanExecute(null))
                    item.Action.Execute(null);
                return;
            }
            m_selected = item;
            ShowPage();
        }

        private void ShowPage()
        {
            // Each call builds new controls. Every type other than HomeType gets the list page,
            // and action entries never reach here because AccessItemClick never selects them.
            if (m_selected == null)
                m_page.Content = IncludeWelcomeScreen ? WelcomePage() : null;
            else if (m_selected.Description.Type == ItemType.HomeType)
                m_page.Content = InfoPage(m_selected.Description);
            else
                m_page.Content = ListPage(m_selected.Description);
        }

        private static TextBlock Heading(string text)
        {
            return new TextBlock { Text = text, FontSize = 16, FontWeight = FontWeights.Bold, Margin = new Thickness(0, 8, 0, 4) };
        }

        /// <summary>Each information list: its titles in bold, its items with their counts.</summary>
        private static UIElement InfoPage(ItemDescription description)
        {
            var page = new StackPanel();
            page.Children.Add(Heading(description.Caption));
            // The three arrays show in this order, one after another, and a null array adds
            // nothing.
            foreach (InfoBaseItem[] items in new[] { description.ModelInfoItems, description.FileInfoItems, description.LoadingItems })
            {
                foreach (InfoBaseItem item in items ?? new InfoBaseItem[0])
                {
                    // An InfoItem shows its count after the name, as in "Beams: 12"; titles are
                    // bold with 8 above them, and other items are indented by 12.
                    var info = item as InfoItem;
                    page.Children.Add(new TextBlock
                    {
                        Text = info == null ? item.Name : string.Format("{0}: {1}", item.Name, info.Count),
                        FontWeight = item.IsTitle ? FontWeights.Bold : FontWeights.Normal,
                        Margin = new Thickness(item.IsTitle ? 0 : 12, item.IsTitle ? 8 : 0, 0, 0)
                    });
                }
            }
            return page;
        }

        /// <summary>The list's entries (an entry holding text shows it to edit), then the buttons that open a file and the options.</summary>
        private static UIElement ListPage(ItemDescription description)
        {
            var page = new StackPanel();
            page.Children.Add(Heading(description.Caption));
            // A null list shows only the heading and the buttons below it.
            foreach (ListItemBind entry in description.List ?? new ListItemBind[0])
            {
                // The row carries the entry as its DataContext, so the text box's binding below
                // finds its Text.
                var row = new StackPanel { Orientation = Orientation.Horizontal, DataContext = entry };
                if (entry.Icon != null)
                    row.Children.Add(new Image { Source = entry.Icon, Width = 32, Height = 32 });
                var captions = new StackPanel();
                captions.Children.Add(new TextBlock { Text = entry.MainCaption, FontWeight = FontWeights.Bold });
                captions.Children.Add(new TextBlock { Text = entry.Description });
                row.Children.Add(captions);
                if (entry.ListItemType == Core.ListItemType.String)
                {
                    var text = new TextBox { MinWidth = 200, Margin = new Thickness(8, 0, 0, 0) };
                    // Two-way, so edits flow through ListItemBind.Text into its linker; a TextBox
                    // writes back when it loses focus.
                    text.SetBinding(TextBox.TextProperty, new Binding(nameof(ListItemBind.Text)) { Mode = BindingMode.TwoWay });
                    row.Children.Add(text);
                }
                var button = new Button { Content = row, Command = entry.Action, ToolTip = entry.Hint, HorizontalContentAlignment = HorizontalAlignment.Left, Margin = new Thickness(2) };
                // Bound with the entry as source, so the entry's NotifyChange re-reads IsEnabled
                // without rebuilding the page.
                button.SetBinding(UIElement.IsEnabledProperty, new Binding(nameof(ListItemBind.IsEnabled)) { Source = entry });
                page.Children.Add(button);
            }
            // Always added, titled with the dialog title or "..." when there is none; whether a
            // file was chosen is ignored.
            var browse = new Button { Content = description.OpenFileDialogTitle ?? "...", HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(2, 8, 2, 2) };
            browse.Click += (sender, e) => description.BrowseFile();
            page.Children.Add(browse);
            // The options button appears only for a list that has an options action.
            if (description.ISMOptionsAction != null)
            {
                var options = new Button { Content = "ISM", HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(2) };
                options.Click += (sender, e) => description.ISMOptionsAction();
                page.Children.Add(options);
            }
            return page;
        }

        /// <summary>The thumbnail, the recent models, the links (if they are included) and the feeds; each runs its action.</summary>
        private UIElement WelcomePage()
        {
            var page = new StackPanel();
            // The page shows the thumbnail, then the recent models, then the links when
            // IncludeLinks is set, then the feeds; a null list adds nothing.
            if (ThumbnailImage != null)
                page.Children.Add(new Image { Source = ThumbnailImage, MaxHeight = 200, HorizontalAlignment = HorizontalAlignment.Left });
            // A recent model's thumbnail is wrapped in a 48 by 48 image, while links pass their
            // icon as it is.
            foreach (RecentModelItemBind model in RecentModelItemList ?? new RecentModelItemBind[0])
                page.Children.Add(Entry(model.Action, model.Hint, model.Thumbnail == null ? null : new Image { Source = model.Thumbnail, Width = 48, Height = 48 },
                                        model.MainCaption, model.SecondaryCaption, model.AuxiliarCaption));
            if (IncludeLinks)
            {
                foreach (LinkItemBind link in LinkItemList ?? new LinkItemBind[0])
                    page.Children.Add(Entry(link.Action, link.Hint, link.Icon, link.MainCaption, link.SecondaryCaption));
            }
            foreach (FeedItemBind feed in FeedItemList ?? new FeedItemBind[0])
                page.Children.Add(Entry(feed.Action, feed.Hint, feed.FeedIcon, feed.MainCaption, feed.Description, feed.TimeStamp));
            // Wrapped in a scroll viewer so a long welcome page scrolls vertically.
            return new ScrollViewer { Content = page, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        private static Button Entry(ICommand action, string hint, UIElement icon, params string[] captions)
        {
            var row = new StackPanel { Orientation = Orientation.Horizontal };
            if (icon != null)
                row.Children.Add(icon);
            var texts = new StackPanel { Margin = new Thickness(4, 0, 0, 0) };
            // Null and empty captions are skipped, and the first one kept is bold: (null, "B",
            // "C") shows "B" in bold, then "C".
            foreach (string caption in captions.Where(text => !string.IsNullOrEmpty(text)))
                texts.Children.Add(new TextBlock { Text = caption, FontWeight = texts.Children.Count == 0 ? FontWeights.Bold : FontWeights.Normal });
            row.Children.Add(texts);
            // Each entry is a single button that runs its command, with the hint as its tooltip.
            return new Button { Content = row, Command = action, ToolTip = hint, HorizontalContentAlignment = HorizontalAlignment.Left, Margin = new Thickness(2) };
        }
    }
}
