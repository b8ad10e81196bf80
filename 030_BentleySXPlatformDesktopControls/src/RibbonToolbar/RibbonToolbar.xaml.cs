using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RibbonView;

namespace Bentley.SXPlatform.DesktopControls.RibbonToolbar
{
    using ControlArrayFactory = Bentley.SXPlatform.DesktopControls.ControlArray.ControlArrayFactory;
    using ControlArray = Bentley.SXPlatform.DesktopControls.ControlArray.ControlArray;
    using ControlArrayStructure = Bentley.SXPlatform.Constructs.ControlArray.ControlArrayStructure;

    /// <summary>
    /// Interaction logic for RibbonToolbar.xaml
    /// </summary>
    public partial class RibbonToolbar : UserControl
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), typeof(string), typeof(RibbonToolbar), new PropertyMetadata(string.Empty));

        /// <summary>
        /// The ribbon's title.
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }

            set { SetValue(TitleProperty, value); }
        }

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(RibbonToolbar), new PropertyMetadata(UpdateItemsSource));

        /// <summary>
        /// An IEnumerable of RibbonTab. Most likely containing ContextualRibbonTab objects, but AddInUI is not required to namespace check the 
        /// type of object within. This is designed for AddInUI to implement and update.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }

            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Handles the update to the itemsSource. Thsi method has a signature which allows it to be called from
        /// UpdateItemsSource.
        /// </summary>
        /// <param name="d">This control</param>
        /// <param name="e">The eventArg containing the new and old values. The new value should be a IEnumerable of RibbonTab.</param>
        private static void UpdateItemsSource(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ribbon = d as RibbonToolbar;
            if (ribbon == null)
            {
                return;
            }

            ribbon.UpdateItemsSource(e.NewValue as IEnumerable);
        }

        private void UpdateItemsSource(IEnumerable source)
        {
            // Selection is remembered by tab position, not by tab identity: index 0 gets back the
            // state of the old index 0, and so on.
            var dictionary = new Dictionary<int, bool>();

            var firstTime = true;

            // A null radRibbon.ItemsSource means there is nothing to carry over, so the first
            // assignment, or one after the source was set to null, restores no selection.
            if (radRibbon.ItemsSource != null)
            {
                var i = 0;
                // Store the isSelectedValues
                foreach (RadRibbonTab item in radRibbon.Items)
                {
                    dictionary.Add(i, item.IsSelected);
                    i++;
                }

                firstTime = false;
            }

            // Setting null empties the ribbon, and the next assignment is again treated as the
            // first.
            radRibbon.ItemsSource = source;

            if (firstTime == false)
            {
                // Set the selected
                var index = 0;
                // With 3 old tabs and 5 new ones, tabs 3 and 4 keep their own IsSelected value.
                // With 5 old and 3 new, the two extra stored entries are ignored.
                foreach (RadRibbonTab item in radRibbon.Items)
                {
                    bool wasSelected;
                    if (dictionary.TryGetValue(index, out wasSelected))
                    {
                        (radRibbon.Items[index] as RadRibbonTab).IsSelected = wasSelected;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The name string must match the CLR property name for bindings and SetValue to agree.
        /// </summary>
        public static readonly DependencyProperty QuickAccessItemsSourceProperty = DependencyProperty.Register("QuickAccessItemsSource", typeof(IEnumerable), typeof(RibbonToolbar), new PropertyMetadata(UpdateQAB));

        /// <summary>
        /// An IEnumerable which populates the QAB (quick access toolbar).
        /// </summary>
        public IEnumerable QuickAccessItemsSource
        {
            get { return (IEnumerable)GetValue(QuickAccessItemsSourceProperty); }

            set { SetValue(QuickAccessItemsSourceProperty, value); }
        }

        /// <summary>
        /// Handles the update to the itemsSource. This method has a signature which allows it to be called from
        /// UpdateQAB.
        /// </summary>
        /// <param name="d">This control</param>
        /// <param name="e">A eventArg containing the new and old values. The new value should be a IEnumerable of UIElement.</param>
        private static void UpdateQAB(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ribbon = d as RibbonToolbar;
            if (ribbon == null)
            {
                return;
            }

            ribbon.UpdateQAB(e.NewValue as IEnumerable);
        }

        private void UpdateQAB(IEnumerable quickAccessItems)
        {
            radRibbon.QuickAccessToolBar.ItemsSource = quickAccessItems;
        }

        /// <summary>
        /// Changing this command rebinds the backstage button. Null leaves the button without a
        /// command.
        /// </summary>
        public static readonly DependencyProperty BackstageOpenProperty = DependencyProperty.Register(nameof(BackstageOpen), typeof(ICommand), typeof(RibbonToolbar), new PropertyMetadata(UpdateBackStageOpen));

        /// <summary>
        /// The default implementation of Open for editor gui's.
        /// </summary>
        public ICommand BackstageOpen
        {
            get { return (ICommand)GetValue(BackstageOpenProperty); }

            set { SetValue(BackstageOpenProperty, value); }
        }

        /// <summary>
        /// Handles the update to the backstageCommand, setting the new command as the command on that button.
        /// </summary>
        /// <param name="d">This control</param>
        /// <param name="e">A eventArg containing the new and old values. The new value should be a ICommand.</param>
        private static void UpdateBackStageOpen(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ribbon = d as RibbonToolbar;
            if (ribbon == null)
            {
                return;
            }

            ribbon.UpdateBackStageOpen(e.NewValue as ICommand);
        }

        private void UpdateBackStageOpen(ICommand command)
        {
            backstageButton.Command = command;
        }

        public RibbonToolbar()
        {
            InitializeComponent();
        }

        public void SetDefaultTheme()
        {
            ConfigureDefaultTheme();
        }

        public void AssignTheme()
        {
            ConfigureCustomTheme();
        }

        /// <summary>
        /// There is no change callback here because the XAML binds radRibbon.HelpCommand to this
        /// property through ElementName=root.
        /// </summary>
        public static readonly DependencyProperty HelpCommandProperty = DependencyProperty.Register(nameof(HelpCommand), typeof(ICommand), typeof(RibbonToolbar));

        public ICommand HelpCommand
        {
            get { return (ICommand)GetValue(HelpCommandProperty); }

            set { SetValue(HelpCommandProperty, value); }
        }

        /// <summary>
        /// This value reaches radRibbon through the XAML binding on ContextualGroupsItemsSource. No
        /// code-behind handling is needed.
        /// </summary>
        public static readonly DependencyProperty ContextualGroupsItemsProperty = DependencyProperty.Register(nameof(ContextualGroupsItems), typeof(IEnumerable), typeof(RibbonToolbar));

        /// <summary>
        /// An IEnumerable of ContextualRibbonGroup. AddInUI is not required to namespace check the 
        /// type of object within. This is designed for AddInUI to implement and update.
        /// </summary>
        public IEnumerable ContextualGroupsItems
        {
            get { return (IEnumerable)GetValue(ContextualGroupsItemsProperty); }

            set { SetValue(ContextualGroupsItemsProperty, value); }
        }

        public static readonly DependencyProperty TabStripAdditionalSourceProperty = DependencyProperty.Register(nameof(TabStripAdditionalSource), typeof(ControlArrayStructure), typeof(RibbonToolbar), new FrameworkPropertyMetadata(TabStripSourceChanged));

        public ControlArrayStructure TabStripAdditionalSource
        {
            get { return (ControlArrayStructure)GetValue(TabStripAdditionalSourceProperty); }

            set { SetValue(TabStripAdditionalSourceProperty, value); }
        }

        private static void TabStripSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ribbon = d as RibbonToolbar;
            if (ribbon == null)
            {
                return;
            }

            ribbon.UpdateTabStripSource(e.NewValue as ControlArrayStructure);
        }

        private void UpdateTabStripSource(ControlArrayStructure controlArrayStructure)
        {
            // Each change builds a new ControlArray, which replaces the previous tab-strip content
            // instead of updating it.
            var controlArrayFactory = new ControlArrayFactory();
            var controlArray = new ControlArray();

            controlArrayFactory.Run(controlArray, controlArrayStructure);

            radRibbon.TabStripAdditionalContent = controlArray;
        }

        /// <summary>
        /// With Telerik's Office2016Theme, Telerik's theme defaults will be used.
        /// </summary>
        private void ConfigureDefaultTheme()
        {

        }

        /// <summary>
        /// With Telerik's Office2016Theme, we need to make some edits to utilize our custom colors.
        /// The first step is to include a resource dictionary to adjust the ribbon's colors.
        /// The next step is to update these colors by adjusting a set of SolidColorBrushes configured within the ribbon's XAML.
        /// The final step is to refresh the ribbon's theme so the custom resource color applicator can take effect.
        /// </summary>
        private void ConfigureCustomTheme()
        {
            var mergedDictionary = new ResourceDictionary();

            // Clearing first keeps repeated calls from stacking copies of the colour dictionary.
            Resources.MergedDictionaries.Clear();

            mergedDictionary.Source = new Uri("/Bentley.SXP.DesktopControls;component/RibbonToolbar/Resources/RibbonColorResourceDictionary.xaml", UriKind.RelativeOrAbsolute);

            // The dictionary must be merged before the FindResource calls below, or they throw
            // ResourceReferenceKeyNotFoundException. Each key must resolve to a SolidColorBrush,
            // because the cast result is dereferenced.
            Resources.MergedDictionaries.Add(mergedDictionary);

            // Palette is reached through the type, so these colours are process-wide and affect
            // every control using the Office2016 palette, not only this ribbon.
            Telerik.Windows.Controls.Office2016Palette.Palette.AccentColor = (FindResource("BrushAccent") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.AccentMouseOverColor = (FindResource("BrushAccentMouseOver") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.AlternativeColor = (FindResource("BrushAlternative") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.BasicColor = (FindResource("BrushBasic") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.MarkerColor = (FindResource("BrushMarker") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.MarkerInvertedColor = (FindResource("BrushMarkerInverted") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.MouseOverColor = (FindResource("BrushMouseOver") as SolidColorBrush).Color;
            Telerik.Windows.Controls.Office2016Palette.Palette.PressedColor = (FindResource("BrushPressed") as SolidColorBrush).Color;

            // The palette colours are all set before this reset so the ribbon re-reads them.
            radRibbon.ResetTheme();

            radRibbon.ApplicationButtonStyle = FindResource("RadRibbonDropDownButtonStyle2") as Style;
            backstageButton.Background = (FindResource("BrushAccent") as SolidColorBrush);
            backstageButton.Style = FindResource("CustomHomeButtonStyle") as Style;
        }      

        public event EventHandler<RadSelectionChangedEventArgs> TabSelectionChanged;

        /// <summary>
        /// The sender passed on is the inner RadRibbonView, not this RibbonToolbar.
        /// </summary>
        private void radRibbon_SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
            TabSelectionChanged?.Invoke(sender, e);
        }
    }
}
