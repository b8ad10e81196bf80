/*
 * Lays out a list of bound items as controls in customPanel and re-raises their events as its own.
 * Setting ItemList runs UpdateItems. That builds an ItemsCollection with the current ItemStyle and
 * CollapsableButtonStyle, replaces the panel's children with its visuals, hooks each one's
 * left-button press and subscribes to the collection's events. Other members walk the same
 * ItemList to notify items or find edit-box errors.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Constructs.ControlArray;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    /// <summary>
    /// Interaction logic for ControlArrayPanel.xaml
    /// </summary>
    public partial class ControlArrayPanel : UserControl
    {
	    #region Constructors

        public ControlArrayPanel()
        {
            InitializeComponent();
        }

	    #endregion
	
        #region Public Methods

        /// <summary>
        /// Focuses the panel itself, then moves focus to the next element in traversal order. It
        /// returns false when the panel cannot take focus or the move fails.
        /// </summary>
        public Boolean SetFocus()
        {
            var wasFocused = customPanel.Focus();            
            if (wasFocused)
                return customPanel.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            else
                return wasFocused;
        }
        /// <summary>
        /// Asks every bound item to raise its change notification so the visuals re-read their
        /// values.
        /// </summary>
        public void InvalidateData()
        {
            foreach (var item in ItemList)
                item.NotifyChange();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// A plain property with no change callback. It, like ItemStyle, is read only when ItemList
        /// changes, so it must be set before ItemList to take effect.
        /// </summary>
        public CollapsableButtonStyle CollapsableButtonStyle { get; set; }

        public static readonly DependencyProperty ItemStyleProperty = DependencyProperty.Register("ItemStyle", typeof(ResourceDictionary), typeof(ControlArrayPanel));
        public ResourceDictionary ItemStyle
        {
            get
            {
                return (ResourceDictionary)GetValue(ItemStyleProperty);
            }
            set
            {
                SetValue(ItemStyleProperty, value);
            }
        }

        /// <summary>
        /// The UpdateItems callback rebuilds the panel on every change of ItemList, including
        /// assigning a new sequence object.
        /// </summary>
        public static readonly DependencyProperty ItemListProperty = DependencyProperty.Register("ItemList", typeof(IEnumerable<BaseItemBind>), typeof(ControlArrayPanel),
                                                                        new PropertyMetadata(UpdateItems));
        public IEnumerable<BaseItemBind> ItemList
        {
            get
            {
                return (IEnumerable<BaseItemBind>)GetValue(ItemListProperty);
            }
            set
            {
                SetValue(ItemListProperty, value);
            }
        }
        /// <summary>
        /// The static callback forwards the new list to the instance method; other
        /// DependencyObjects are ignored.
        /// </summary>
        private static void UpdateItems(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var controlArray = d as ControlArrayPanel;
            if (controlArray == null) return;
            controlArray.UpdateItems((IEnumerable<BaseItemBind>)e.NewValue);
        }
        /// <summary>
        /// A new ItemsCollection is built each time, and the old visuals are removed from the panel
        /// before the new ones are added.
        /// </summary>
        private void UpdateItems(IEnumerable<BaseItemBind> items)
        {
            var collection = new ItemsCollection();
            collection.ConstructItems(items, ItemStyle, CollapsableButtonStyle);

            //Cleear actual items
            customPanel.Children.Clear();

            // Every visual must be a FrameworkElement. The preview event fires before the control
            // handles the press.
            foreach (FrameworkElement item in collection.VisualCollection)
            {
                this.customPanel.Children.Add(item);
                item.PreviewMouseLeftButtonDown += item_MouseSelectedEelemts;
            }

            collection.ExclusiveNavigationArrowKey += POnExclusiveNavigationArrowKey;
            collection.PreviewValueChanged += POnPreviewValueChanged;
            collection.ValueChanged += POnValueChanged;
        }
        /// <summary>
        /// For a combo box the event is raised only while its drop-down is closed, so clicks inside
        /// an open list are not reported. The panel, not the clicked element, is passed as sender.
        /// </summary>
        private void item_MouseSelectedEelemts(object sender, MouseButtonEventArgs e)
        {
            if (sender is ComboBox)
            {
                if (!((ComboBox)sender).IsDropDownOpen)
                {
                    POnMouseSelectedEvents(this, e);
                }
                return;
            }
            POnMouseSelectedEvents(this, e);
        }

        /// <summary>
        /// Defaults to 32.0 when not set.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register("ItemHeight", typeof(double), typeof(ControlArrayPanel), new PropertyMetadata(32.0));
        public double ItemHeight
        {
            get
            {
                return (double)GetValue(ItemHeightProperty);
            }
            set
            {
                SetValue(ItemHeightProperty, value);
            }
        }

        public static readonly DependencyProperty MultiLineEditorProperty = DependencyProperty.Register("MultiLineEditor", typeof(Boolean), typeof(ControlArrayPanel), new PropertyMetadata(false));
        public Boolean MultiLineEditor
        {
            get
            {
                return (Boolean)GetValue(MultiLineEditorProperty);
            }
            set
            {
                SetValue(MultiLineEditorProperty, value);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// These events relay the item collection's events with the original sender and args
        /// unchanged.
        /// </summary>
        public event EventHandler<NavigationOptionsEventArgs> ExclusiveNavigationArrowKey;
        public event EventHandler<PreviewValueChangeEventArgs> PreviewItemValueChange;
        public event EventHandler<ValueChangedEventArgs> ItemValueChanged;
        public event EventHandler<System.Windows.Input.MouseButtonEventArgs> MouseSelectedElement;

        private void POnExclusiveNavigationArrowKey(object sender, NavigationOptionsEventArgs key)
        {
            if (ExclusiveNavigationArrowKey != null) ExclusiveNavigationArrowKey(sender, key);
        }
        private void POnPreviewValueChanged(object sender, PreviewValueChangeEventArgs e)
        {
            if (PreviewItemValueChange != null) PreviewItemValueChange(sender, e);
        }
        private void POnValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (ItemValueChanged != null) ItemValueChanged(sender, e);
        }
        /// <summary>
        /// The mouse press is relayed under a separate event name, MouseSelectedElement.
        /// </summary>
        private void POnMouseSelectedEvents(object sender, MouseButtonEventArgs e)
        {
            if (MouseSelectedElement != null) MouseSelectedElement(sender, e);
        }

        public InputBindingCollection InputBindingsItems { get; set; }

        #endregion

        /// <summary>
        /// Only EditBox items are checked, each through IEditBoxItem. The scan stops at the first
        /// item reporting an error.
        /// </summary>
        public Boolean HasError()
        {
            foreach (BaseItemBind item in ItemList)
            {
                if (item.EditorType == EditorType.EditBox)
                {
                    IEditBoxItem itemOfType = item as IEditBoxItem;
                    if (itemOfType.HasError) return true;
                }
            }
            return false;
        }
    }
}
