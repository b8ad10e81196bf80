using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.HorizontalTab
{
    /// <summary>
    /// Interaction logic for HorizontalTab.xaml
    /// </summary>
    public partial class HorizontalTab : UserControl
    {
        #region Public Statics

      /// <summary>
      /// Registered with no change callback, so setting it does not by itself change the list box
      /// selection.
      /// </summary>
      public static readonly DependencyProperty SelectedTabItemProperty =
        DependencyProperty.Register("SelectedTabItem", typeof(HorizontalTabItem), typeof(HorizontalTab));

      public HorizontalTabItem SelectedTabItem
      {
        get { return (HorizontalTabItem)GetValue(SelectedTabItemProperty); }
        set { this.SetValue(SelectedTabItemProperty, value); }
      }

      /// <summary>
      /// The change callback copies the new array into the list box. A plain array raises no change
      /// notifications, so replacing elements in place does not refresh the tabs; assign a new
      /// array instead.
      /// </summary>
      public static readonly DependencyProperty TabListProperty =
      DependencyProperty.Register("TabList", typeof(HorizontalTabItem[]), typeof(HorizontalTab),
      new FrameworkPropertyMetadata(new PropertyChangedCallback(TabCollectionHasChanged)));

      public HorizontalTabItem[] TabList
      {
        get { return (HorizontalTabItem[])GetValue(TabListProperty); }
        set { this.SetValue(TabListProperty, value); }
      }
        #endregion

        #region Custom Constructors

        public HorizontalTab()
        {
            InitializeComponent();
        }
        #endregion

        #region Custom Member Functions
        #region Event Handler

        /// <summary>
        /// Handles the tunnelling preview event, so the item is selected and its action runs on
        /// every press, including presses on the tab that is already selected.
        /// </summary>
        void ItemOnPreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
      {
          var item = (ListBoxItem)sender;
          // Selection is set before Action runs, so the list box already points at this tab when
          // the action executes.
          item.IsSelected = true;
          var tabItem = item.Content as HorizontalTabItem;
          if (tabItem.Action != null)
              tabItem.Action();
      }
        
        /// <summary>
        /// Updates the selected tab index if the selected tab has changed.
        /// </summary>
        /// <param name="d">The source of the event, of type DependancyObject.</param>
        /// <param name="e">The event data for the RoutedPropertyChangedEventHandler.</param>
        private static void SelectedTabHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tab = d as HorizontalTab;
            if(tab == null)
                return;

            tab.UpdateSelectedTabIndex((int)e.NewValue);
        }

        /// <summary>
        /// Updates the selected tab index.
        /// </summary>
        /// <param name="Index">Index of the selected tab.</param>
        private void UpdateSelectedTabIndex(int Index)
        {
            this.libMainTabList.SelectedIndex = Index;
        }
        #endregion

        #region Helper Function
        /// <summary>
        /// Updates the tab collection to the current value.
        /// </summary>
        /// <param name="d">The source of the event, of type DependancyObject.</param>
        /// <param name="e">The event data for the RoutedPropertyChangedEventHandler.</param>
        private static void TabCollectionHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tab = d as HorizontalTab;
            if (tab == null)
                return;

            // A null value clears the list.
            tab.UpdateCollection(e.NewValue as HorizontalTabItem[]);
        }

        /// <summary>
        /// Updates the tab collection to the current value.
        /// </summary>
        /// <param name="TabCollection">Collection of horizontal tab view models.</param>
        private void UpdateCollection(HorizontalTabItem[] TabCollection)
        {
            this.libMainTabList.ItemsSource = TabCollection;
        }
        #endregion
        #endregion
    }
}
