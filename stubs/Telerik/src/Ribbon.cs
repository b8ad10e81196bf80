// Stand-in for the Telerik UI for WPF controls: the ribbon (view, tabs, groups, buttons, menus, contextual groups,
// backstage), its key tips, screen tips and colour palette, written from the project's callers. The controls are
// plain WPF controls that hold what is set on them; a tab that gets selected selects itself in its ribbon, which
// raises SelectionChanged.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls.RibbonView;

namespace Telerik.Windows.Controls
{
    public delegate void RadSelectionChangedEventHandler(object sender, RadSelectionChangedEventArgs e);

    public class RadSelectionChangedEventArgs : SelectionChangedEventArgs
    {
        public RadSelectionChangedEventArgs(RoutedEvent routedEvent, IList removedItems, IList addedItems)
            : base(routedEvent, removedItems, addedItems)
        {
        }
    }

    public class RadRibbonView : ItemsControl
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(RadRibbonView));
        public static readonly DependencyProperty HelpCommandProperty = DependencyProperty.Register(nameof(HelpCommand), typeof(ICommand), typeof(RadRibbonView));
        public static readonly DependencyProperty ContextualGroupsItemsSourceProperty = DependencyProperty.Register(nameof(ContextualGroupsItemsSource), typeof(IEnumerable), typeof(RadRibbonView));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadRibbonView),
            new PropertyMetadata(null, (d, e) => ((RadRibbonView)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));

        public RadRibbonView()
        {
            QuickAccessToolBar = new QuickAccessToolBar();
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public ICommand HelpCommand
        {
            get { return (ICommand)GetValue(HelpCommandProperty); }
            set { SetValue(HelpCommandProperty, value); }
        }

        public IEnumerable ContextualGroupsItemsSource
        {
            get { return (IEnumerable)GetValue(ContextualGroupsItemsSourceProperty); }
            set { SetValue(ContextualGroupsItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public RadRibbonBackstage Backstage { get; set; }

        public QuickAccessToolBar QuickAccessToolBar { get; }

        public object TabStripAdditionalContent { get; set; }

        public Style ApplicationButtonStyle { get; set; }

        public event RadSelectionChangedEventHandler SelectionChanged;

        /// <summary>Draws the ribbon again with the palette's colours.</summary>
        public void ResetTheme()
        {
            // This only asks WPF to redraw. No control in this stub reads Office2016Palette, so
            // changed palette colours never alter their look, unlike Telerik, where resetting the
            // theme applies the palette.
            InvalidateVisual();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadRibbonTab;
        }

        private void OnSelectedItemChanged(object oldItem, object newItem)
        {
            if (oldItem is RadRibbonTab oldTab)
            {
                oldTab.IsSelected = false;
            }
            var removed = oldItem == null ? new object[0] : new[] { oldItem };
            var added = newItem == null ? new object[0] : new[] { newItem };
            SelectionChanged?.Invoke(this, new RadSelectionChangedEventArgs(Selector.SelectionChangedEvent, removed, added));
        }
    }

    public class QuickAccessToolBar : ItemsControl
    {
    }

    public class RadRibbonBackstage : ItemsControl
    {
    }

    public class RadRibbonTab : HeaderedItemsControl
    {
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RadRibbonTab),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((RadRibbonTab)d).OnIsSelectedChanged((bool)e.NewValue)));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public string ContextualGroupName { get; set; }

        private void OnIsSelectedChanged(bool isSelected)
        {
            if (isSelected && ItemsControl.ItemsControlFromItemContainer(this) is RadRibbonView ribbon)
            {
                ribbon.SelectedItem = this;
            }
        }
    }

    public class RadRibbonGroup : HeaderedItemsControl
    {
        public ICommand DialogLauncherCommand { get; set; }

        public Visibility DialogLauncherVisibility { get; set; }

        public ImageSource Icon { get; set; }
    }

    public class RadRibbonContextualGroup : Control
    {
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(RadRibbonContextualGroup),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public object Header { get; set; }

        public Brush Color { get; set; }

        public bool SelectFirstTabOnActivation { get; set; }
    }

    public class RadRibbonButton : Button
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
        public CollapseThreshold CollapseToMedium { get; set; }
        public CollapseThreshold CollapseToSmall { get; set; }
        public ButtonSize Size { get; set; }
        public string Text { get; set; }
    }

    public class RadRibbonToggleButton : ToggleButton
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
        public CollapseThreshold CollapseToMedium { get; set; }
        public CollapseThreshold CollapseToSmall { get; set; }
        public ButtonSize Size { get; set; }
        public string Text { get; set; }
    }

    public class RadRibbonDropDownButton : RadRibbonButton
    {
        /// <summary>
        /// This content is only held. Unlike Telerik's drop-down buttons, which show it in a popup
        /// when opened, this stub never opens a drop-down.
        /// </summary>
        public object DropDownContent { get; set; }
    }

    public class RadSplitButton : Button
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool), typeof(RadSplitButton),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public bool IsToggle { get; set; }

        /// <summary>
        /// As in RadRibbonDropDownButton, the content is only held, and no drop-down ever opens in
        /// this stub.
        /// </summary>
        public object DropDownContent { get; set; }

        /// <summary>Keeps the drop-down open while its entries are clicked.</summary>
        public bool KeepOpen { get; set; }

        /// <summary>A toggle split button flips its checked state when its main part is clicked.</summary>
        protected override void OnClick()
        {
            if (IsToggle)
            {
                IsChecked = !IsChecked;
            }
            base.OnClick();
        }
    }

    public class RadRibbonSplitButton : RadSplitButton
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
        public CollapseThreshold CollapseToMedium { get; set; }
        public CollapseThreshold CollapseToSmall { get; set; }
        public ButtonSize Size { get; set; }
        public string Text { get; set; }
    }

    public class RadContextMenu : ContextMenu
    {
    }

    public class RadMenuItem : MenuItem
    {
        /// <summary>
        /// This flag is only stored: the item still behaves as an ordinary menu item, unlike
        /// Telerik's RadMenuItem, which shows itself as a separator when it is true.
        /// </summary>
        public bool IsSeparator { get; set; }
    }

    public class RadButtonGroup : ItemsControl
    {
    }

    public class RadCollapsiblePanel : StackPanel
    {
    }

    public class RadToolBarSeparator : Separator
    {
    }

    /// <summary>The key tip of a ribbon element: the letters that reach it from the keyboard.</summary>
    public static class KeyTipService
    {
        public static readonly DependencyProperty AccessTextProperty = DependencyProperty.RegisterAttached("AccessText", typeof(string), typeof(KeyTipService));

        public static string GetAccessText(DependencyObject element)
        {
            return (string)element.GetValue(AccessTextProperty);
        }

        public static void SetAccessText(DependencyObject element, string value)
        {
            element.SetValue(AccessTextProperty, value);
        }
    }

    /// <summary>The title of the tip shown over a ribbon element.</summary>
    public static class ScreenTip
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.RegisterAttached("Title", typeof(string), typeof(ScreenTip));

        public static string GetTitle(DependencyObject element)
        {
            return (string)element.GetValue(TitleProperty);
        }

        public static void SetTitle(DependencyObject element, string value)
        {
            element.SetValue(TitleProperty, value);
        }
    }

    /// <summary>The colours of the ribbon's theme, one palette for the process.</summary>
    public class Office2016Palette
    {
        public static Office2016Palette Palette { get; } = new Office2016Palette();

        public Color AccentColor { get; set; }
        public Color AccentMouseOverColor { get; set; }
        public Color AlternativeColor { get; set; }
        public Color BasicColor { get; set; }
        public Color MarkerColor { get; set; }
        public Color MarkerInvertedColor { get; set; }
        public Color MouseOverColor { get; set; }
        public Color PressedColor { get; set; }
    }
}

namespace Telerik.Windows.Controls.RibbonView
{
    public enum ButtonSize
    {
        Small,
        Medium,
        Large
    }

    /// <summary>When a ribbon button shrinks to a smaller size.</summary>
    public enum CollapseThreshold
    {
        Never,
        WhenGroupIsMedium,
        WhenGroupIsSmall
    }
}
