/*
 * Builds a WPF toolbar from a bound list of item descriptions and shows extra panels beside or
 * below it inside LayoutGrid. Setting ItemList rebuilds an ItemsCollection, empties the stack
 * panel, subscribes to the collection's events and hands its visual collection to the toolbar.
 * Matrix events add or remove MatrixToolbarControl instances keyed by the event sender, and split
 * button events toggle a single CheckList, both inside the same code-built stack panel. Changing
 * Orientation moves that panel into a new grid row or column. Value-change events from the items
 * and arrow keys from closed combo boxes are re-raised as public events.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.Constructs.MatrixToolbar;
using Bentley.SXPlatform.DesktopControls.MatrixToolbar;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
    {
    /// <summary>
    /// Interaction logic for ControlArray.xaml
    /// </summary>
    public partial class ControlArray : UserControl
        {
        /// <summary>
        /// Changing ItemList rebuilds the whole toolbar through UpdateItems. As with any WPF
        /// dependency property, the callback runs only when the new value differs from the old one,
        /// so assigning the same collection instance again does not rebuild anything.
        /// </summary>
        public static readonly DependencyProperty ItemListProperty = DependencyProperty.Register (
            "ItemList", typeof (IEnumerable<BaseItemBind>), typeof (ControlArray),
            new PropertyMetadata (UpdateItems));

        /// <summary>
        /// No default value is given, so Orientation starts at the enum's default value.
        /// LoadStackPanel lays out the panel for that default while the constructor runs; only a
        /// later change to a different value runs OrientationHasChanged.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register ("Orientation",
            typeof (OrientationType), typeof (ControlArray), new PropertyMetadata (OrientationHasChanged));

        /// <summary>
        /// Registered without metadata, so it defaults to false and no callback in this class runs
        /// when it changes.
        /// </summary>
        public static readonly DependencyProperty IsOverflowButtonAvailableProperty =
            DependencyProperty.Register ("IsOverflowButtonAvailable", typeof (bool), typeof (ControlArray));

        /// <summary>
        /// Registered as attached, so the static Get and Set accessors below can read and write it
        /// on any DependencyObject, not only on a ControlArray.
        /// </summary>
        public static readonly DependencyProperty OverflowButtonVisibilityProperty =
            DependencyProperty.RegisterAttached ("OverflowButtonVisibility", typeof (Visibility),
                typeof (ControlArray));

        /// <summary>
        /// Defaults to Stretch; the property name is registered with this spelling, so bindings
        /// must use the same spelling.
        /// </summary>
        public static readonly DependencyProperty ItemsHorizontalAligmentProperty = DependencyProperty.Register (
            "ItemsHorizontalAligment", typeof (HorizontalAlignment), typeof (ControlArray), new PropertyMetadata (HorizontalAlignment.Stretch));

        public static readonly DependencyProperty VerticalControlAlignmentProperty =
            DependencyProperty.Register ("VerticalControlAlignment", typeof (VerticalAlignment),
                typeof (ControlArray), new PropertyMetadata (VerticalAlignment.Top));

        /// <summary>
        /// Created in code rather than in XAML. It holds the open matrices and the check list, and
        /// LoadStackPanel and UpdateOrientation place it in the extra row or column of LayoutGrid.
        /// </summary>
        private StackPanel m_stackPanel = new StackPanel ();
        /// <summary>
        /// Plain CLR property that is read only while UpdateItems builds the items, so setting it
        /// has no effect until ItemList changes again.
        /// </summary>
        public CollapsableButtonStyle CollapsableButtonStyle { get; set; }

        public IEnumerable<BaseItemBind> ItemList
            {
            get { return (IEnumerable<BaseItemBind>) GetValue (ItemListProperty); }

            set { SetValue (ItemListProperty, value); }
            }

        private static void UpdateItems (DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            // Both static callbacks cast the sender and return quietly if it is not a
            // ControlArray, then forward the new value to the instance method.
            var controlArray = d as ControlArray;

            if (controlArray == null)
                return;

            controlArray.UpdateItems ((IEnumerable<BaseItemBind>) e.NewValue);
            }

        private void ClearMatrixItems()
            {
            // Removes children from the front one at a time until the panel is empty; an already
            // empty panel is left unchanged.
            while (m_stackPanel.Children.Count > 0)
                {
                m_stackPanel.Children.RemoveAt (0);
                }
            }

        private void UpdateItems (IEnumerable<BaseItemBind> items)
            {
            // A new collection is built on every ItemList change. The stack panel is emptied
            // first, so any matrix or check list opened from the previous items disappears.
            var bomItemsCollection = new ItemsCollection();
            ClearMatrixItems ();
            bomItemsCollection.ConstructItems (items, Resources, CollapsableButtonStyle);

            bomItemsCollection.MatrixContentEvent += collection_MatrixContentEvent;

            bomItemsCollection.SplitButtonOpenContextEvent += collection_SplitButtonOpenContextEvent;

            bomItemsCollection.PreviewValueChanged += POnPreviewValueChange;

            bomItemsCollection.ValueChanged += POnValueChanged;

            // Assigning ItemsSource last means the toolbar only sees the collection after all of
            // its events are wired.
            toolbar.ItemsSource = bomItemsCollection.VisualCollection;
            }

        public OrientationType Orientation
            {
            get { return (OrientationType) GetValue (OrientationProperty); }

            set { SetValue (OrientationProperty, value); }
            }

        private static void OrientationHasChanged (DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            var controlArray = d as ControlArray;

            if (controlArray == null)
                return;

            controlArray.UpdateOrientation ((OrientationType) e.NewValue);
            }

        private void UpdateOrientation (OrientationType orientation)
            {
            // Reset removes the row or column and panel added for the previous orientation, so at
            // most one extra row or column exists. For example, going from horizontal to vertical
            // drops the second row, adds a column and puts the panel in column 1.
            Reset ();

            if (orientation == OrientationType.Horizontal)
                {
                LayoutGrid.RowDefinitions.Add (new RowDefinition ());

                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
                Grid.SetRow (m_stackPanel, 1);
                }
            else
                {
                LayoutGrid.ColumnDefinitions.Add (new ColumnDefinition ());

                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Vertical;
                Grid.SetColumn (m_stackPanel, 1);
                }

            // Re-adding the panel as the last child keeps the rule that RemoveChildren relies on;
            // the panel stays collapsed after Reset until new content makes it visible.
            LayoutGrid.Children.Add(m_stackPanel);
            }

        private void RemoveChildren ()
            {
            // Assumes the stack panel is the last child of LayoutGrid, which holds because it is
            // always added after everything else.
            LayoutGrid.Children.RemoveAt (LayoutGrid.Children.Count - 1);
            m_stackPanel.Visibility = Visibility.Collapsed;
            }

        private void Reset ()
            {
            // Treats a second row or column as the one this control added. Rows are checked first
            // and only one branch runs, so one call removes at most one definition and one child.
            if (LayoutGrid.RowDefinitions.Count > 1)
                {
                LayoutGrid.RowDefinitions.RemoveAt (LayoutGrid.RowDefinitions.Count - 1);
                RemoveChildren ();
                }
            else if (LayoutGrid.ColumnDefinitions.Count > 1)
                {
                LayoutGrid.ColumnDefinitions.RemoveAt (LayoutGrid.ColumnDefinitions.Count - 1);
                RemoveChildren ();
                }
            }

        /// <summary> IsOverflowButtonAvailable - This method enables or disables OverflowButtons </summary> true ->
        /// enabled, false -> disabled
        public bool IsOverflowButtonAvailable
            {
            get { return (bool) GetValue (IsOverflowButtonAvailableProperty); }

            set { SetValue (IsOverflowButtonAvailableProperty, value); }
            }

        /// <summary> GetOverflowButtonVisibility </summary>
        public static Visibility GetOverflowButtonVisibility (DependencyObject obj)
            {
            return (Visibility) obj.GetValue (OverflowButtonVisibilityProperty);
            }

        /// <summary> SetOverflowButtonVisibility </summary>
        public static void SetOverflowButtonVisibility (DependencyObject obj, Visibility value)
            {
            obj.SetValue (OverflowButtonVisibilityProperty, value);
            }

        /// <summary> ItemsHorizontalAligment </summary>
        public HorizontalAlignment ItemsHorizontalAligment
            {
            get { return (HorizontalAlignment) GetValue (ItemsHorizontalAligmentProperty); }

            set { SetValue (ItemsHorizontalAligmentProperty, value); }
            }

        /// <summary> VerticalAlignment </summary>
        public VerticalAlignment VerticalControlAlignment
            {
            get { return (VerticalAlignment) GetValue (VerticalControlAlignmentProperty); }

            set { SetValue (VerticalControlAlignmentProperty, value); }
            }

        #region Event implementations

        public event EventHandler<NavigationArrowDirection> ExclusiveNavigationArrowKey;

        public event EventHandler<PreviewValueChangeEventArgs> PreviewItemValueChange;

        public event EventHandler<ValueChangedEventArgs> ItemValueChanged;

        /// <summary>
        /// These forwarders pass the original sender through unchanged, so subscribers receive the
        /// item collection or combo box rather than this control.
        /// </summary>
        private void POnPreviewValueChange (object sender, PreviewValueChangeEventArgs e)
            {
            if (PreviewItemValueChange != null)
                PreviewItemValueChange (sender, e);
            }

        private void POnValueChanged (object sender, ValueChangedEventArgs e)
            {
            if (ItemValueChanged != null)
                ItemValueChanged (sender, e);
            }

        private void POnExclusiveNavigationArrowKey (object sender, NavigationArrowDirection key)
            {
            if (ExclusiveNavigationArrowKey != null)
                {
                ExclusiveNavigationArrowKey (sender, key);
                }
            }
        #endregion Event implementations

        public InputBindingCollection InputBindingsItems { get; set; }

        /// <summary>
        /// Reused by every CreateBackIcon call; assigning its Source loads the dictionary at that
        /// URI, replacing the previous contents.
        /// </summary>
        private System.Windows.ResourceDictionary m_resourceDictionaryBackIcon;

        /// <summary>
        /// Keyed by the sender of MatrixContentEvent, so each sender has at most one open matrix. A
        /// second checked event from the same sender without an uncheck in between makes
        /// Dictionary.Add throw.
        /// </summary>
        private readonly Dictionary<object, MatrixToolbarControl> m_matrixList =
            new Dictionary<object, MatrixToolbarControl>();

        /// <summary>
        ///     CreateBackIcon - This method generates a drawing based on a resource dictionary container
        /// </summary>
        /// <param name="resourceDictionaryUri"> Uri of resource dictionary </param>
        /// <param name="iconDescriptor">   Resource descriptor</param>
        /// <returns> DrawingImage</returns>
        private System.Windows.Media.DrawingImage CreateBackIcon (ResourceDictionaryUri[] resourceDictionaryUri,
            IconDescriptor iconDescriptor)
            {
            // The first entry whose ID equals the descriptor's ResourceUriID combined with its
            // IconSize wins. The named resource must exist and must be a DrawingBrush: a missing
            // name throws ArgumentException, and any other type makes the as cast return null so
            // reading Drawing throws.
            foreach (var innerResourceDictionaryUri in resourceDictionaryUri)
                if (innerResourceDictionaryUri.ID == iconDescriptor.ResourceUriID + iconDescriptor.IconSize)
                    {
                    m_resourceDictionaryBackIcon.Source =
                        new System.Uri (innerResourceDictionaryUri.Uri, System.UriKind.RelativeOrAbsolute);

                    if (m_resourceDictionaryBackIcon[iconDescriptor.IconName] == null)
                        {
                        throw new ArgumentException ("{0} does not exist in resource dictionary",
                            iconDescriptor.IconName);
                        }

                    return new System.Windows.Media.DrawingImage (
                        (m_resourceDictionaryBackIcon[iconDescriptor.IconName]
                            as System.Windows.Media.DrawingBrush).Drawing);
                    }
            // Reached only when no entry's ID matches, so a descriptor without a matching
            // dictionary always fails here.
            throw new ArgumentException();
            }

        #region Constructor / Loaders

        public ControlArray()
            {
            // Must come first, because LoadStackPanel reads LayoutGrid, which exists only after
            // the XAML is loaded.
            InitializeComponent ();

            LoadStackPanel ();

            m_resourceDictionaryBackIcon = new System.Windows.ResourceDictionary();
            }

        /// <summary>
        /// Sets the panel's starting alignment, margin and collapsed state, then places it the same
        /// way UpdateOrientation does for the current Orientation.
        /// </summary>
        private void LoadStackPanel()
            {
            //  Initialize Value for Matrix StackPanel
            m_stackPanel.HorizontalAlignment = HorizontalAlignment.Left;
            m_stackPanel.VerticalAlignment = VerticalAlignment.Top;
            m_stackPanel.Margin = new Thickness (4);
            m_stackPanel.Visibility = Visibility.Collapsed;

            if (Orientation == OrientationType.Horizontal)
                {
                LayoutGrid.RowDefinitions.Add (new RowDefinition ());

                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
                Grid.SetRow (m_stackPanel, 1);
                }
            else
                {
                LayoutGrid.ColumnDefinitions.Add (new ColumnDefinition ());

                m_stackPanel.Orientation = System.Windows.Controls.Orientation.Vertical;
                Grid.SetColumn (m_stackPanel, 1);
                }

            LayoutGrid.Children.Add(m_stackPanel);
            }

        #endregion

        /// <summary> SetFocus - This method set to the first element of controlarray the focus. </summary> true ->
        /// Focus setted, false -> Focus Unavailable
        public bool SetFocus()
            {
            // Returns false when the toolbar cannot take focus. Otherwise the result is whether
            // focus could move on to the next element, normally the toolbar's first focusable
            // item.
            if (! toolbar.Focus())
                return false;
            return toolbar.MoveFocus (new TraversalRequest (FocusNavigationDirection.Next));
            }

        private void toolbar_GotKeyboardFocus (object sender, KeyboardFocusChangedEventArgs e)
            {
            }

        private void ComboBox_PreviewKeyDown (object sender, KeyEventArgs e)
            {
            // Assumes the handler is attached only to combo boxes; any other sender makes the as
            // cast return null and reading IsDropDownOpen throws.
            var comboBox = sender as ComboBox;
            // While the drop-down is open, arrow keys are left to the combo box so its list can
            // still be navigated.
            if (comboBox.IsDropDownOpen)
                return;

            // With the drop-down closed, each arrow key is raised as ExclusiveNavigationArrowKey
            // and marked handled, so the combo box does not also act on it. Other keys pass
            // through untouched.
            switch (e.Key)
                {
                case Key.Left:
                    {
                    POnExclusiveNavigationArrowKey (sender, NavigationArrowDirection.Left);
                    e.Handled = true;
                    break;
                    }
                case Key.Right:
                    {
                    POnExclusiveNavigationArrowKey (sender, NavigationArrowDirection.Right);
                    e.Handled = true;
                    break;
                    }
                case Key.Up:
                    {
                    POnExclusiveNavigationArrowKey (sender, NavigationArrowDirection.Up);
                    e.Handled = true;
                    break;
                    }
                case Key.Down:
                    {
                    POnExclusiveNavigationArrowKey (sender, NavigationArrowDirection.Down);
                    e.Handled = true;
                    break;
                    }
                }
            }

        #region Matrix Load Implementation

        private void collection_MatrixContentEvent (object sender, MatrixContentEventArgs e)
            {
            // A checked event builds a new matrix from the sender's structure and shows it; an
            // unchecked event removes the one stored for that sender. An unchecked sender with no
            // stored matrix makes the indexer throw KeyNotFoundException.
            if (e.IsChecked)
                {
                //  Expose matrix structure
                MatrixStructure matrixStructure = e.Structure;

                //  Instance a converter that will return a list to new generate matrix structure
                var matrixItemConverter =
                    new MatrixItemConverter (matrixStructure.ResourceDictionaryList);

                //  Instance a MatrixToolbarControl (Generate a new UserInterface Matrix)
                var matrix = new MatrixToolbarControl
                    {
                        Items = matrixItemConverter.Converter (matrixStructure.Items),
                        OnClickMethod = matrixStructure.ClickMethod
                    };

                //  Generate an icon to expand button
                if(matrixStructure.Icon.IsValid)
                    matrix.BackIcon = CreateBackIcon (matrixStructure.ResourceDictionaryList, matrixStructure.Icon);
                 

                //  Insert new UserInterface Matrix in a StackPanel (renderization)
                m_stackPanel.Children.Add (matrix);

                //  Show StackPanel
                m_stackPanel.Visibility = Visibility.Visible;

                //  Add new matrix in a storage for manipulation
                m_matrixList.Add (sender, matrix);
                }
            else
                {
                //  Close the matrix of the unchecked item

                //  Remove matrix from stack panel
                m_stackPanel.Children.Remove (m_matrixList[sender]);

                //  Remove matrix from matrix list
                m_matrixList.Remove (sender);
                }
            }

        #endregion

        #region SplitButton Open Context

        private void CloseSplitButtonContainter()
            {
            // Closing also detaches the content, so the popup holds no element until it is opened
            // again.
            m_splitButtonContainer.IsOpen = false;
            m_splitButtonContainer.Child = null;
            }

        private void OpenSplitButtonContainer (UIElement content, UIElement parentItem)
            {
            // Anchors the popup to the right of parentItem and shows the given content in it.
            m_splitButtonContainer.AllowsTransparency = true;
            m_splitButtonContainer.PlacementTarget = parentItem;
            m_splitButtonContainer.Child = content;
            m_splitButtonContainer.IsOpen = true;
            m_splitButtonContainer.Placement = PlacementMode.Right;
            }

        /// <summary>
        /// Never holds more than one entry, because it is cleared before each add in
        /// collection_SplitButtonOpenContextEvent.
        /// </summary>
        private readonly Dictionary<object, CheckList> m_checkList = new Dictionary<object, CheckList>();

        private Popup m_splitButtonContainer = new Popup();

        private void collection_SplitButtonOpenContextEvent (object sender, SplitButtonOpenContextEventArgs e)
            {
            // Works as a toggle per sender. For example, sender A opens list A; sender B then
            // empties the panel and replaces A's entry with list B; B again removes list B; A
            // again builds a new list, since A's entry was dropped.
            if (m_checkList.ContainsKey (sender))
                {
                m_stackPanel.Children.Remove (m_checkList[sender]);
                m_checkList.Remove (sender);
                }
            else
                {
                SplitButtonStructure splitButtonStructure = e.Structure;

                var toggleMenuConverter = new CheckItemsConverter();

                var checkList = new CheckList();

                // Emptying the whole panel also removes any open matrices, so a check list is
                // always shown alone.
                m_stackPanel.Children.Clear();

                checkList.Title = splitButtonStructure.Title;
                checkList.Items = toggleMenuConverter.GetToggleMenuItems (splitButtonStructure.Items);

                // Bottom alignment is set here and stays in effect for anything later added to the
                // panel.
                m_stackPanel.VerticalAlignment = VerticalAlignment.Bottom;

                m_stackPanel.Children.Add (checkList);
                m_stackPanel.Visibility = Visibility.Visible;

                m_checkList.Clear();

                m_checkList.Add (sender, checkList);
                }
            }

        #endregion
        }
    }
