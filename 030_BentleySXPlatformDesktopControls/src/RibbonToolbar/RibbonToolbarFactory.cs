/*
 * Builds a Telerik WPF ribbon from a RibbonToolbarStructure description. Run fills a RibbonToolbar
 * with tabs, contextual groups, the tab strip source and quick-access items, then wires tab
 * selection and the backstage command. Tabs become groups. Each group's items are split into
 * panels at items flagged as panel starts, and each panel becomes either a single control or a
 * RadButtonGroup. Every control comes from a per-type factory method that copies caption, hint,
 * access text and icons from the descriptor. It binds enabled, checked, text or selection state to
 * a small bind object, whose NotifyChange is subscribed to the descriptor's NotifyHandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.RibbonToolbar;
using Bentley.SXPlatform.DesktopControls.TextboxWithPopup;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RibbonView;
using TextBox = System.Windows.Controls.TextBox;
using Color = System.Windows.Media.Color;
using Image = System.Windows.Controls.Image;

namespace Bentley.SXPlatform.DesktopControls.RibbonToolbar
{
    // 1/ Provides the different ribbon toolbar configurations elements at runtime 
    // 2/ Creates the different control elements 
    // 3/ Defines constants values such as width sizes or types of Radcontrols available for the construction

    public class RibbonToolbarFactory
    {
        /// <summary>
        /// Resource set searched by IconDescriptor.IconName for large images: button LargeImage and
        /// ribbon group icons, decoded at 32 pixels.
        /// </summary>
        private readonly ResourceManager m_iconsLarge;
        /// <summary>
        /// Resource set searched for 16-pixel images: button SmallImage and drop-down menu item
        /// icons.
        /// </summary>
        private readonly ResourceManager m_iconsSmall;

        /// <summary>
        /// Width shared by the combo box and by the string, integer and quantity editors; the
        /// double editor uses 400 instead.
        /// </summary>
        private const double EDITOR_WIDTH = 150.0;
        #region ICONS
        /// <summary>
        /// A block of code that changes icon Bitmap to BitmapSource
        /// </summary>
        /// <param name="icon"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private BitmapSource ConvertIcoToBitmapSource(Icon icon, int size)
        {
            // Re-encodes the icon into memory so the WPF decoder can read every embedded frame;
            // the stream is rewound to 0 before decoding, otherwise the decoder would start
            // reading at the end of what Save wrote.
            var ms = new MemoryStream();
            icon.Save(ms);
            ms.Position = 0;
            var decoder = BitmapDecoder.Create(ms, BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);
            // Picks the frame whose width matches exactly. Example: frames of 16, 32 and 48 with
            // size 32 give the 32 frame; with size 24 nothing matches and the fallback below takes
            // the 16 frame. The chosen BitmapFrame is itself a BitmapSource and is returned
            // directly.
            var iconFrame = decoder.Frames.FirstOrDefault(f => f.Width == size);
            if (iconFrame == null)
            {
                // The icon with size 'size' not found - take the smallest one
                iconFrame = decoder.Frames.OrderBy(f => f.Width).First();
            }
            return iconFrame;
        }

        /// <summary>
        /// A block of code that converts an icon size into telerik ribbon view button sizes.
        /// </summary>
        /// <param name="iconSize"></param>
        /// <returns></returns>
        private ButtonSize RibbonIconSize(Constructs.IconSize iconSize)
        {
            // Only the three defined sizes map to a Telerik ButtonSize; any other value reaches
            // default and throws.
            switch (iconSize)
            {
                case Constructs.IconSize.Large:
                    return ButtonSize.Large;
                case Constructs.IconSize.Medium:
                    return ButtonSize.Medium;
                case Constructs.IconSize.Small:
                    return ButtonSize.Small;
                default:
                    throw new ArgumentException("Size invalid, not defined");
            }
        }

        /// <summary>
        /// A block of code that extract the icon from an assembly resource and sets it as the ribbon button.
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private BitmapSource LargeIconConverter(IconDescriptor icon)
        {
            // GetObject returns null when the name is not in the resource set, and the caller then
            // assigns a null image to the control.
            var resourceIcon = m_iconsLarge.GetObject(icon.IconName);
            if (resourceIcon == null)
            {
                return null;
            }

            var path = resourceIcon as Icon;

            // 32 is the large-icon size; an icon without a 32-pixel frame falls back to its
            // smallest frame.
            return ConvertIcoToBitmapSource(path, 32);
        }

        /// <summary>
        /// A block of code that extract the icon from an assembly resource and sets it as the ribbon button.
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private BitmapSource SmallIconConverter(IconDescriptor icon)
        {
            // Same lookup as LargeIconConverter, but in the small resource set and decoded at 16
            // pixels.
            var resourceIcon = m_iconsSmall.GetObject(icon.IconName);
            if (resourceIcon == null)
            {
                return null;
            }

            var path = resourceIcon as Icon;

            return ConvertIcoToBitmapSource(path, 16);
        }

        /// <summary>
        /// A block of code that extract the icon from an assembly resource and sets it as the ribbon menu option.
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private object MenuIconConverter(IconDescriptor icon)
        {    
            // The Viewbox limits the menu icon to 16 by 16 and may scale in either direction, so
            // whichever frame the conversion picks is drawn no larger than 16 pixels.
            var viewBox = new Viewbox
            {
                StretchDirection = StretchDirection.Both,
                MaxHeight = 16,
                MaxWidth = 16
            };

            // The as-cast folds an absent resource and a non-Icon resource into one null check,
            // and returning null leaves the menu item without an icon.
            var path = m_iconsSmall.GetObject(icon.IconName) as Icon;

            if (path == null)
            {
                return null;
            }

            var image = new Image { Source = ConvertIcoToBitmapSource(path, 16) };
            viewBox.Child = image;
            return viewBox;
        }

        /// <summary>
        /// A block of code that gives the threshold at which the icon collapses to small.
        /// </summary>
        /// <returns></returns>
        private CollapseThreshold IconCollapseToSmall()
        {
            // Shared by every button-like factory so all of them shrink to small when the ribbon
            // group is reduced to its small state.
            return CollapseThreshold.WhenGroupIsSmall;
        }


        /// <summary>
        /// A block of code that gives the threshold at which the icon collapses to medium.
        /// </summary>
        /// <returns></returns>
        private CollapseThreshold IconCollapseToMedium()
        {
            // Paired with IconCollapseToSmall: when the group is reduced to medium, large buttons
            // drop to medium first.
            return CollapseThreshold.WhenGroupIsMedium;
        }


        #endregion

        #region BUTTONS CODE
        /// <summary>
        /// A block of code that creates Button control.
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        private RadRibbonButton CreateButton(RibbonButtonItem button)
        {
            var radRibbonButton = new RadRibbonButton();
            // Icon images, collapse thresholds and Size are set only when the descriptor has an
            // icon; otherwise the button keeps its default Size and no images.
            if (button.HasIcon)
            {
                radRibbonButton.LargeImage = LargeIconConverter(button.Icon);
                radRibbonButton.SmallImage = SmallIconConverter(button.Icon);
                radRibbonButton.CollapseToMedium = IconCollapseToMedium();
                radRibbonButton.CollapseToSmall = IconCollapseToSmall();
                radRibbonButton.Size = RibbonIconSize(button.Icon.IconSize);
            }
            radRibbonButton.ToolTip = button.Hint;
            radRibbonButton.Text = button.Caption;
            // The command comes straight from the descriptor's action linker, so a click runs the
            // linked action; enabled state is handled separately through the binding below.
            radRibbonButton.Command = button.ActionLinker.Command;
            radRibbonButton.SetValue(KeyTipService.AccessTextProperty, button.AccessText);
            // The bind object is the binding source for IsEnabled, built over the item's
            // IsEnabledLinker. Subscribing its NotifyChange to the item's NotifyHandler lets the
            // descriptor signal changes to it. The binding and the subscription keep the bind
            // object alive.
            var boundItem = new RibbonBaseItemBind(button.IsEnabledLinker);
            radRibbonButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            button.NotifyHandler += boundItem.NotifyChange;                        
            return radRibbonButton;
        }

        #endregion

        #region COMBO BOX
        /// <summary>
        /// A block of code that creates the combo box with its caption label.
        /// </summary>
        /// <returns></returns>
        private UIElement CreateComboBox(RibbonComboBoxItem combo)
        {
            // A new ResourceDictionary is loaded from the component pack URI on every call; it
            // supplies the two ribbon combo styles. If either key is absent, the as-cast gives
            // null and that style is left unset.
            var dictionary = new ResourceDictionary();
            dictionary.Source = new Uri("/Bentley.SXP.DesktopControls;component/ControlArray/Resources/ControlArrayResourceDictionary.xaml", System.UriKind.Relative);

            var comboBox = new System.Windows.Controls.ComboBox();

            // Items are displayed by their Value member and selected by their Key member. The list
            // exposed by the bind object must therefore hold objects with Key and Value, such as
            // KeyValuePair entries.
            comboBox.DisplayMemberPath = "Value";
            comboBox.SelectedValuePath = "Key";
            comboBox.ToolTip = combo.Hint;

            comboBox.Width = EDITOR_WIDTH;

            comboBox.SetValue(KeyTipService.AccessTextProperty, combo.AccessText);
            // One bind object carries the item list, the selection and the enabled state.
            // ItemsSource and SelectedValue are bound two-way, so a user selection is written back
            // to it as the Key of the chosen entry.
            var boundComboItem = new RibbonComboboxItemBind(combo.ItemsLinker, combo.SelectedItemLinker, combo.IsEnabledLinker);
            comboBox.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = boundComboItem });
            comboBox.SetBinding(System.Windows.Controls.ItemsControl.ItemsSourceProperty, new Binding("ItemList") { Source = boundComboItem, Mode = BindingMode.TwoWay });
            comboBox.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, new Binding("SelectedItem") { Source = boundComboItem, Mode = BindingMode.TwoWay });
            combo.NotifyHandler += boundComboItem.NotifyChange;

            comboBox.ItemContainerStyle = dictionary["ComboBoxItemStyleRibbon"] as Style;
            comboBox.Style = dictionary["ComboBoxStyleRibbon"] as Style;

            // Not editable and read-only, so the user can only pick from the list; IsTabStop false
            // keeps it out of the keyboard tab order.
            comboBox.IsEditable = false;
            comboBox.IsTabStop = false;
            comboBox.IsReadOnly = true;

            // Together with the handler below, this blocks keyboard input to the combo box.
            comboBox.PreviewKeyDown += RadComboBox_PreviewKeyDown;

            // The caption sits in a separate label to the left. The horizontal StackPanel, not the
            // combo box itself, is what gets placed in the ribbon.
            var label = new Label();
            label.Content = combo.Caption;

            var stackPanel = new StackPanel
            {
                Orientation = System.Windows.Controls.Orientation.Horizontal,
                Children = { label, comboBox }
            };

            return stackPanel;
        }

        /// <summary>
        /// Marks every key press as handled in the tunnelling preview phase, so the combo box never
        /// receives KeyDown and arrow keys cannot change the selection.
        /// </summary>
        private void RadComboBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion COMBO BOX

        /// <summary>
        /// A block of code that creates a drop down button
        /// </summary>
        /// <param name="dropdown"></param>
        /// <returns></returns>
        private RadRibbonDropDownButton CreateDropDown(RibbonDropDownItem dropdown)
        {
            var radRibbonDropDown = new RadRibbonDropDownButton();

            // Icon handling mirrors CreateButton. The drop-down has no command of its own; its
            // actions live in the menu built from ContextualItems.
            if (dropdown.HasIcon)
            {
                radRibbonDropDown.LargeImage = LargeIconConverter(dropdown.Icon);
                radRibbonDropDown.SmallImage = SmallIconConverter(dropdown.Icon);
                radRibbonDropDown.CollapseToMedium = IconCollapseToMedium();
                radRibbonDropDown.CollapseToSmall = IconCollapseToSmall();
                radRibbonDropDown.Size = RibbonIconSize(dropdown.Icon.IconSize);
            }
           
            radRibbonDropDown.ToolTip = dropdown.Hint;
            radRibbonDropDown.Text = dropdown.Caption;
            radRibbonDropDown.DropDownContent = CreateDropDownContent(dropdown.ContextualItems);           
            radRibbonDropDown.SetValue(KeyTipService.AccessTextProperty, dropdown.AccessText);

            var boundItem = new RibbonBaseItemBind(dropdown.IsEnabledLinker);
            radRibbonDropDown.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            dropdown.NotifyHandler += boundItem.NotifyChange;
           
            return radRibbonDropDown;
        }

        /// <summary>
        /// A block of code that creates the drop down menu.
        /// </summary>
        /// <param name="menuItemList"></param>
        /// <returns></returns>
        private RadContextMenu CreateDropDownCheckableContent(RibbonMenuItemCheck[] menuItemList)
        {
            // StaysOpen keeps the menu open after a click, so several items can be ticked or
            // unticked in one visit.
            var menu = new RadContextMenu();
            menu.StaysOpen = true;
            foreach (var propetyType in menuItemList)
            {
                var menuItem = new RadMenuItem();

                // A separator gets no caption, icon, tooltip or binding; the descriptor's other
                // fields are ignored for it.
                if (propetyType.IsSeparator)
                {
                    menuItem.IsSeparator = true;
                }
                else
                {
                    menuItem.Header = propetyType.Caption;
                    if (propetyType.HasIcon)
                    {
                        menuItem.Icon = MenuIconConverter(propetyType.Icon);
                    }

                    // Each non-separator item is checkable. Its IsChecked is bound two-way to a
                    // bind object over CheckedLinker, so a click writes the new state back and
                    // descriptor notifications reach the bind object.
                    menuItem.IsCheckable = true;


                    menuItem.ToolTip = propetyType.Hint;

                    var boundItem = new RibbonMenuItemBind(propetyType.CheckedLinker);
                    menuItem.SetBinding(RadMenuItem.IsCheckedProperty, new Binding("IsChecked") { Source = boundItem, Mode = BindingMode.TwoWay });
                    propetyType.NotifyHandler += boundItem.NotifyChange;
                }
                menu.Items.Add(menuItem);
            }
            return menu;
        }

        /// <summary>
        /// A block of code that creates the drop down menu.
        /// </summary>
        /// <param name="menuItemList"></param>
        /// <returns></returns>
        private RadContextMenu CreateDropDownContent(RibbonMenuItem[] menuItemList)
        {
            // Same layout as the checkable variant, but items run a command from their
            // ActionLinker instead of holding a checked state; separators carry neither.
            var menu = new RadContextMenu();
            menu.StaysOpen = true;
            foreach (var propetyType in menuItemList)
            {
                var menuItem = new RadMenuItem();

                if (propetyType.IsSeparator)
                {
                    menuItem.IsSeparator = true;
                }
                else
                {
                    menuItem.Header = propetyType.Caption;
                    if (propetyType.HasIcon)
                    {
                        menuItem.Icon = MenuIconConverter(propetyType.Icon);
                    }
                    menuItem.IsCheckable = false;
                    menuItem.ToolTip = propetyType.Hint;
                    menuItem.Command = propetyType.ActionLinker.Command;
                }
                menu.Items.Add(menuItem);
            }
            return menu;
        }

        #region     EDIT BOX
        /// <summary>
        /// A block of code that creates the edit box for the editor data type.
        /// </summary>
        /// <param name="editBoxItem"></param>
        /// <returns></returns>
        private UIElement CreateEditBox(IEditBoxItem editBoxItem)
        {
            // Dispatches on EditorDataType rather than on the runtime type, so an item's data type
            // must agree with its class. Both the as-cast and the explicit cast assume the
            // matching edit-box item class, and a mismatch ends in an exception.
            switch (editBoxItem.EditorDataType)
            {
                case(EditorDataType.Double):
                    // Access text is set on the returned control after creation, because the
                    // per-type create methods do not set it.
                    UIElement ret = CreateDoubleEditBoxWithPopup(editBoxItem as RibbonEditBoxDoubleItem);
                    ret.SetValue(KeyTipService.AccessTextProperty, ((RibbonEditBoxDoubleItem)editBoxItem).AccessText);
                    return ret;
                case(EditorDataType.Integer):
                    var retInt = CreateIntegerEditBoxWithPopup(editBoxItem as RibbonEditBoxIntegerItem);
                    retInt.SetValue(KeyTipService.AccessTextProperty, ((RibbonEditBoxIntegerItem)editBoxItem).AccessText); 
                    return retInt;
                case(EditorDataType.Quantity):
                    var retQuantity = CreateQuantityEditBoxWithPopup(editBoxItem as RibbonEditBoxQuantityItem);
                    retQuantity.SetValue(KeyTipService.AccessTextProperty, ((RibbonEditBoxQuantityItem)editBoxItem).AccessText);
                    return retQuantity;
                case(EditorDataType.String):
                    var retString = CreateStringEditBoxWithPopup(editBoxItem as RibbonEditBoxStringItem);
                    retString.SetValue(KeyTipService.AccessTextProperty, ((RibbonEditBoxStringItem)editBoxItem).AccessText);
                    return retString;
                default:
                    // Any other data type has no editor and is rejected.
                    throw new ArgumentException("Data type for an editor should be Double, Integer, Quantity or String");
            }
        }

        /// <summary>
        /// Differs from the other editors: a fixed 400 editor width and the literal caption "Value"
        /// instead of the item's own caption.
        /// </summary>
        private UIElement CreateDoubleEditBoxWithPopup(RibbonEditBoxDoubleItem item)
        {
            // The bind object wraps the text and enabled linkers and also exposes ErrorMessage,
            // bound one-way so its message is shown by the control. Text is bound two-way so typed
            // input flows back.
            var boundItem = new RibbonEditBoxDoubleItemBind(item.TextLinker, item.IsEnabledLinker);
            var textBox = new TextboxWithPopup.TextboxWithPopup();

            textBox.Hint = item.Hint;

            textBox.EditorWidth = 400.0;
            textBox.EditorIsFocusable = true;
            textBox.EditorIsTabStop = true;
            textBox.Caption = "Value";

            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = boundItem, Mode = BindingMode.TwoWay} );
            
            item.NotifyHandler += boundItem.NotifyChange;
            return textBox;
        }

        /// <summary>
        /// String editor: uses the item's Caption and the shared EDITOR_WIDTH; its bindings match
        /// those of the double editor.
        /// </summary>
        private UIElement CreateStringEditBoxWithPopup(RibbonEditBoxStringItem item)
        {
            var boundItem = new RibbonEditBoxStringItemBind(item.TextLinker, item.IsEnabledLinker);
            var textBox = new TextboxWithPopup.TextboxWithPopup();

            textBox.Hint = item.Hint;

            textBox.EditorWidth = EDITOR_WIDTH;
            textBox.EditorIsFocusable = true;
            textBox.EditorIsTabStop = true;
            textBox.Caption = item.Caption;

            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = boundItem, Mode = BindingMode.TwoWay });

            item.NotifyHandler += boundItem.NotifyChange;
            return textBox;
        }

        /// <summary>
        /// Integer editor: no Caption is set, so the control keeps its default caption; width and
        /// bindings match the string editor.
        /// </summary>
        private UIElement CreateIntegerEditBoxWithPopup(RibbonEditBoxIntegerItem item)
        {
            var boundItem = new RibbonEditBoxIntegerItemBind(item.TextLinker, item.IsEnabledLinker);
            var textBox = new TextboxWithPopup.TextboxWithPopup();

            textBox.Hint = item.Hint;

            textBox.EditorWidth = EDITOR_WIDTH;
            textBox.EditorIsFocusable = true;
            textBox.EditorIsTabStop = true;

            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = boundItem, Mode = BindingMode.TwoWay });

            item.NotifyHandler += boundItem.NotifyChange;
            return textBox;
        }

        private UIElement CreateQuantityEditBoxWithPopup(RibbonEditBoxQuantityItem item)
        {
            // The quantity bind object also receives the item's ExampleValue along with the text
            // and enabled linkers; the control setup otherwise matches the integer editor.
            var boundItem = new RibbonEditBoxQuantityItemBind(item.TextLinker, item.IsEnabledLinker, item.ExampleValue);
            var textBox = new TextboxWithPopup.TextboxWithPopup();

            textBox.Hint = item.Hint;

            textBox.EditorWidth = EDITOR_WIDTH;
            textBox.EditorIsFocusable = true;
            textBox.EditorIsTabStop = true;

            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.ErrorMessageProperty, new Binding("ErrorMessage") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorIsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            textBox.SetBinding(TextboxWithPopup.TextboxWithPopup.EditorTextProperty, new Binding("Text") { Source = boundItem, Mode = BindingMode.TwoWay });
            
            item.NotifyHandler += boundItem.NotifyChange;
            return textBox;
        }

        #endregion EDIT BOX

        /// <summary>
        /// A block of code that creates the split toggle button with a checkable list.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private RadRibbonSplitButton CreateSplit(RibbonSplitToggleItem item)
        {
            var radSplitButton = new RadRibbonSplitButton();
            if (item.HasIcon)
            {
                radSplitButton.LargeImage = LargeIconConverter(item.Icon);
                radSplitButton.SmallImage = SmallIconConverter(item.Icon);
                radSplitButton.Size = RibbonIconSize(item.Icon.IconSize);
                radSplitButton.CollapseToMedium = IconCollapseToMedium();
                radSplitButton.CollapseToSmall = IconCollapseToSmall();
            }
            radSplitButton.ToolTip = item.Hint;
            radSplitButton.Text = item.Caption;
            // IsToggle makes the main part of the split button a toggle, whose IsChecked is bound
            // two-way to CheckedLinker below; the drop-down part lists checkable items.
            radSplitButton.KeepOpen = true;
            radSplitButton.IsToggle = true;
            radSplitButton.DropDownContent = CreateDropDownCheckableContent(item.ContextualItems);
            radSplitButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            var boundItem = new RibbonSplitToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);
            radSplitButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            radSplitButton.SetBinding(RadSplitButton.IsCheckedProperty, new Binding("IsChecked") { Source = boundItem, Mode = BindingMode.TwoWay });
            item.NotifyHandler += boundItem.NotifyChange;
            return radSplitButton;
        }

        /// <summary>
        /// A block of code that creates the split button with a list.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private RadRibbonSplitButton CreateSplit(RibbonSplitButtonItem item)
        {
            // Non-toggle variant: the main part runs a command, and the drop-down lists plain
            // command items.
            var radSplitButton = new RadRibbonSplitButton();
            if (item.HasIcon)
            {
                radSplitButton.LargeImage = LargeIconConverter(item.Icon);
                radSplitButton.SmallImage = SmallIconConverter(item.Icon);
                radSplitButton.Size = RibbonIconSize(item.Icon.IconSize);
                radSplitButton.CollapseToMedium = IconCollapseToMedium();
                radSplitButton.CollapseToSmall = IconCollapseToSmall();
            }
            radSplitButton.ToolTip = item.Hint;
            radSplitButton.Text = item.Caption;
            radSplitButton.KeepOpen = true;
            radSplitButton.IsToggle = false;
            radSplitButton.DropDownContent = CreateDropDownContent(item.ContextualItems);
            radSplitButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            // The command is taken from the bind object's Action rather than from
            // ActionLinker.Command as in CreateButton; only IsEnabled is bound.
            var boundItem = new RibbonSplitButtonItemBind(item.ActionLinker, item.IsEnabledLinker);
            radSplitButton.Command = boundItem.Action;
            radSplitButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            item.NotifyHandler += boundItem.NotifyChange;
            return radSplitButton;
        }

        /// <summary>
        /// Unlike the other factories, icons and Size are set without a HasIcon check, so a toggle
        /// item must carry an Icon with one of the three defined IconSize values.
        /// </summary>
        private RadRibbonToggleButton CreateToggle(RibbonToggleItem item)
        {
            var radToggleButton = new RadRibbonToggleButton();
            radToggleButton.ToolTip = item.Hint;
            radToggleButton.Text = item.Caption;
            radToggleButton.LargeImage = LargeIconConverter(item.Icon);
            radToggleButton.SmallImage = SmallIconConverter(item.Icon);
            radToggleButton.CollapseToMedium = IconCollapseToMedium();
            radToggleButton.CollapseToSmall = IconCollapseToSmall();
            radToggleButton.Size = RibbonIconSize(item.Icon.IconSize);
            radToggleButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            var boundItem = new RibbonToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);
            radToggleButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            radToggleButton.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Source = boundItem, Mode = BindingMode.TwoWay });
            item.NotifyHandler += boundItem.NotifyChange;
            return radToggleButton;
        }

        /// <summary>
        /// Checkbox form of a toggle item: same bind object and bindings as CreateToggle, with the
        /// caption as content and no icon.
        /// </summary>
        private CheckBox CreateCheckbox(RibbonToggleItem item)
        {
            var checkBox = new CheckBox();
            checkBox.ToolTip = item.Hint;
            checkBox.Content = item.Caption;
            checkBox.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            var boundItem = new RibbonToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);
            checkBox.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = boundItem });
            checkBox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Source = boundItem, Mode = BindingMode.TwoWay });
            item.NotifyHandler += boundItem.NotifyChange;
            return checkBox;
        }

        /// <summary>
        /// A block of code that creates an edit box with a popup inside a fixed width grid.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private UIElement CreateTextBoxWithPopUp(IEditBoxItem item)
        {
            // Wraps the editor from CreateEditBox in a Grid of fixed width 130 for placement
            // inside a ribbon panel; the quick-access toolbar uses the bare editor instead.
            var grid = new Grid
            {
                Children = { CreateEditBox(item) },
                Width = 130
            };       
            return grid;
        }

        private UIElement CreateRadRibbonItem(RibbonBaseItem item)
        {
            // Maps a descriptor to its control by ItemType. Each case casts with as, so the item's
            // class must match its ItemType.
            switch (item.ItemType)
            {
                case RibbonItemType.Button:
                    return CreateButton(item as RibbonButtonItem);
                case RibbonItemType.ComboBox:
                    return CreateComboBox(item as RibbonComboBoxItem);
                case RibbonItemType.DropDownButton:
                    return CreateDropDown(item as RibbonDropDownItem);
                case RibbonItemType.EditBox:
                    return CreateTextBoxWithPopUp(item as IEditBoxItem);
                case RibbonItemType.SplitToggle:
                    return CreateSplit(item as RibbonSplitToggleItem);
                case RibbonItemType.SplitButton:
                    return CreateSplit(item as RibbonSplitButtonItem);
                case RibbonItemType.ToggleButton:
                    var roggle = item as RibbonToggleItem;
                    // A toggle item renders as a CheckBox when IsCheckbox is set, otherwise as a
                    // ribbon toggle button.
                    if (roggle.IsCheckbox)
                    {
                        return CreateCheckbox(item as RibbonToggleItem);
                    }
                    return CreateToggle(item as RibbonToggleItem);
                default:
                    throw new NotImplementedException("Not implemented ribbon control type");
            }
        }

        /// <summary>
        /// Button array of code that groups small items. 
        /// sets them together in button groups.
        /// </summary>
        /// <param name="Items"></param>
        /// <returns>Rad button group</returns>
        private RadButtonGroup CreateRadButtonGroup(IReadOnlyList<RibbonBaseItem> Items)
        {
            // A zero border lets the small controls of one panel sit together as a single strip.
            var buttons = new RadButtonGroup();
            buttons.BorderThickness = new Thickness(0.0, 0.0, 0.0, 0.0);
            foreach (var riboinItem in Items)
            {
                // Each item is built through CreateRadRibbonItem, so a button group can hold any
                // control type, including edit-box grids and combo-box stack panels.
                buttons.Items.Add(CreateRadRibbonItem(riboinItem));
            }
            return buttons;                    
        }

        /// <summary>
        /// A block of code that creates tool bar collections
        /// </summary>
        /// <returns></returns>
        private RadCollapsiblePanel[] CreateRibbonGroupPanelList(RibbonBaseItem[] ribbonBaseItemList)
        {
            // Splits the flat item list into groups at panel-start items, then turns each group
            // into one collapsible panel.
            var groupPanelList = new List<RadCollapsiblePanel>();
            var ribbonBaseItemListArray = CreateGroups(ribbonBaseItemList);
            foreach (var ribbonBaseItem in ribbonBaseItemListArray)
            {
                var groupPanel = new RadCollapsiblePanel();
                // The group's GapType is kept in Tag so CreateRibbonTabGroupCollection can decide
                // whether a separator goes before this panel; that method casts Tag back to
                // GapType.
                groupPanel.Tag = ribbonBaseItem.GapType;
                groupPanel.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                // PanelGroupConstructor splits the group further into panels. A panel with exactly
                // one item is added as that control; any other count is wrapped in a
                // RadButtonGroup.
                var panelGroupConstructor = new PanelGroupConstructor();
                panelGroupConstructor.Construct(ribbonBaseItem);

                foreach (var panel in panelGroupConstructor.Panels)
                {
                    if (panel.Items.Count == 1)
                    {
                        groupPanel.Children.Add(CreateRadRibbonItem(panel.FirstItem));
                    }
                    else
                    {
                        groupPanel.Children.Add(CreateRadButtonGroup(panel.Items));
                    }
                }

                groupPanelList.Add(groupPanel);
            }

            return groupPanelList.ToArray();
        }

        /// <summary>
        /// A block of code that manages groups panels 
        /// </summary>
        /// <param name="ribbonBaseItemList"></param>
        /// <returns></returns>
        private List<RibbonGroupedItems> CreateGroups(RibbonBaseItem[] ribbonBaseItemList)
        {
            // Starts a new group at each item flagged IsFirstPanelItem and appends every item to
            // the current group. Example: items A (first), B, C (first), D give two groups, [A, B]
            // with A's GapType and [C, D] with C's. An empty input returns an empty list.
            var ribbonBaseItemListArray = new List<RibbonGroupedItems>();
            var currentGroupId = 0;
            foreach (var item in ribbonBaseItemList)
            {
                if (item.IsFirstPanelItem)
                {
                    ribbonBaseItemListArray.Add(new RibbonGroupedItems());
                    ribbonBaseItemListArray.Last().GapType = item.GapType;
                    // Locates the group just added; all following items go into it until the next
                    // panel start.
                    currentGroupId = ribbonBaseItemListArray.IndexOf(ribbonBaseItemListArray.Last());
                }

                // The list can still be empty here only when the very first item is not a panel
                // start. That input is rejected with the item type and group name in the message.
                if (ribbonBaseItemListArray.Count < 1)
                {
                    throw new InvalidOperationException(string.Format("There is not a panel start item for the {0} item on the {1} group", item.ItemType, item.GroupName));
                }

                ribbonBaseItemListArray[currentGroupId].Add(item);
            }

            return ribbonBaseItemListArray;
        }
        #region CREATE RIBBON CONTROL COLLECTIONS ARRAYS

        /// <summary>
        /// A block of code that creates the collection of tabs groups for Ribbon Control
        /// </summary>
        /// <returns></returns>
        private IEnumerable CreateRibbonTabGroupCollection(RibbonGroup[] ribbonGroups)
        {
            var ribbonGroupCollection = new List<RadRibbonGroup>();

            foreach (var ribbonGroup in ribbonGroups)
            {
                var radRibbonGroup = new RadRibbonGroup();

                radRibbonGroup.Header = ribbonGroup.Header;
                // With a launch button, Telerik's dialog launcher is shown, bound to the linked
                // command, with LaunchDialogHint as its screen-tip title; without one the launcher
                // is collapsed.
                if (ribbonGroup.HasLaunchButton)
                {
                    radRibbonGroup.DialogLauncherCommand = ribbonGroup.LaunchDialogLinker.Command;
                    radRibbonGroup.DialogLauncherVisibility = Visibility.Visible;
                    ScreenTip.SetTitle(radRibbonGroup, ribbonGroup.LaunchDialogHint);
                }
                else
                {
                    radRibbonGroup.DialogLauncherVisibility = Visibility.Collapsed;
                }

                if (ribbonGroup.HasIcon)
                {
                    // The group icon comes from the large resource set at 32 pixels.
                    radRibbonGroup.Icon = LargeIconConverter(ribbonGroup.Icon);
                }

                

                var panelGroupList = CreateRibbonGroupPanelList(ribbonGroup.Items);
                // Inserts a separator before a panel whose GapType is Separator, but never before
                // the first panel. Example: three panels with gap types Separator, another type,
                // Separator give panel, panel, separator, panel.
                for (var i = 0; i < panelGroupList.Length; i++)
                {
                    if (i > 0 && (Constructs.RibbonToolbar.GapType)panelGroupList[i].Tag == Constructs.RibbonToolbar.GapType.Separator)
                    {
                        radRibbonGroup.Items.Add(new RadToolBarSeparator());
                    }

                    radRibbonGroup.Items.Add(panelGroupList[i]);
                }

                ribbonGroupCollection.Add(radRibbonGroup);
            }

            // The caller assigns this list as the tab's ItemsSource.
            return ribbonGroupCollection;
        }

        /// <summary>
        /// A block of code that creates the tabs, contextual ones included
        /// </summary>
        private IEnumerable CreateRibbonTabsCollection(RibbonTab[] ribbonTabs)
        {
            var ribbonTabsCollection = new List<RadRibbonTab>();
            foreach (var ribbonTab in ribbonTabs)
            {
                var ribbonTabItem = new RadRibbonTab();
                ribbonTabItem.Header = ribbonTab.Header;
                // Groups are supplied as the tab's ItemsSource rather than added to its Items.
                ribbonTabItem.ItemsSource = CreateRibbonTabGroupCollection(ribbonTab.Groups);
                // The tab's ID is kept in Tag; the same IDs key the action map that
                // GetTabActionList builds for TabSelection.
                ribbonTabItem.Tag = ribbonTab.ID;
                ribbonTabItem.SetValue(KeyTipService.AccessTextProperty, ribbonTab.AccessText);
                // Selection is bound only when the tab has an IsSelectedLinker. The binding is
                // two-way, so selecting the tab in the UI writes back through the bind object.
                if (ribbonTab.IsSelectedLinker != null)
                {
                    var boundItem = new RibbonTabItemBind(ribbonTab.IsSelectedLinker);
                    ribbonTabItem.SetBinding(RadRibbonTab.IsSelectedProperty, new Binding("IsSelected") { Source = boundItem, Mode = BindingMode.TwoWay });
                    ribbonTab.NotifyHandler += boundItem.NotifyChange;
                }
                

                if (ribbonTab.IsContextual)
                {
                    // ContextualGroupName ties this tab to the RadRibbonContextualGroup whose Name
                    // equals ContextualName, built in CreateContextualTabsCollection.
                    ribbonTabItem.ContextualGroupName = ribbonTab.ContextualName;
                }

                ribbonTabsCollection.Add(ribbonTabItem);
            }
            return ribbonTabsCollection;
        }

        /// <summary>
        /// A block of code that creates the contextual groups, one for each contextual name.
        /// </summary>
        /// <returns></returns>
        private IEnumerable CreateContextualTabsCollection(RibbonTab[] ribbonTabs)
        {
            // Builds one contextual group per distinct ContextualName. Each contextual tab still
            // gets its own group, bind object and subscription, but HashSet.Add returns false for
            // a repeated name, so only the first group of that name is kept. Example: contextual
            // tabs named X, X and Y give two groups, X from the first tab and Y.
            var radContextualGroups = new List<RadRibbonContextualGroup>();
            var doneGroupNames = new HashSet<string>();
            foreach (var ribbonTab in ribbonTabs)
            {
                if (ribbonTab.IsContextual)
                {
                    var radContextualGroup = new RadRibbonContextualGroup();
                    // Activating the group does not switch to its first tab.
                    radContextualGroup.SelectFirstTabOnActivation = false;
                    radContextualGroup.Name = ribbonTab.ContextualName;
                    radContextualGroup.Header = ribbonTab.ContextualHeader;
                    // Alpha 40 of 255 on black gives the group a faint dark tint.
                    radContextualGroup.Color = new SolidColorBrush(Color.FromArgb(40, 0, 0, 0));

                    var boundItem = new RibbonContextualTabBind(ribbonTab.IsActiveLinker);
                    // IsActive is bound two-way to the tab's IsActiveLinker, so the descriptor
                    // decides whether the contextual group is active.
                    radContextualGroup.SetBinding(RadRibbonContextualGroup.IsActiveProperty, new Binding("IsActive") { Source = boundItem, Mode = BindingMode.TwoWay } );
                    ribbonTab.NotifyHandler += boundItem.NotifyChange;

                    if (doneGroupNames.Add(radContextualGroup.Name))
                    {
                        radContextualGroups.Add(radContextualGroup);
                    }
                }
            }

            return radContextualGroups;
        }

        /// <summary>
        /// Maps tab ID to action for the tabs that have one; Dictionary.Add throws
        /// ArgumentException when two such tabs share an ID.
        /// </summary>
        private Dictionary<int, IMethodLinker> GetTabActionList(RibbonTab[] ribbonTabs)
        {
            var result = new Dictionary<int, IMethodLinker>();
            foreach (var ribbonTab in ribbonTabs)
            {
                if (ribbonTab.Action != null)
                {
                    result.Add(ribbonTab.ID, ribbonTab.Action);
                }
            }
            return result;
        }

        /// <summary>
        /// A block of code that creates the tools bar top left corner 
        /// </summary>
        /// <param name="itemList"></param>
        /// <returns></returns>
        private IEnumerable CreateQuickAccessToolbarCollection(RibbonBaseItem[] itemList)
        {
            // Quick-access items use the same factories as ribbon items with two differences: edit
            // boxes are not wrapped in the fixed-width grid, and toggle items always become toggle
            // buttons whatever IsCheckbox holds.
            var ribbonaccessQuickToolbarItemsCollection = new List<object>();
            foreach (var item in itemList)
            {
                switch (item.ItemType)
                {
                    case RibbonItemType.Button:
                        ribbonaccessQuickToolbarItemsCollection.Add(CreateButton(item as RibbonButtonItem));
                        break;
                    case RibbonItemType.ComboBox:
                        ribbonaccessQuickToolbarItemsCollection.Add(CreateComboBox(item as RibbonComboBoxItem));
                        break;
                    case RibbonItemType.DropDownButton:
                        ribbonaccessQuickToolbarItemsCollection.Add(CreateDropDown(item as RibbonDropDownItem));
                        break;
                    case RibbonItemType.EditBox:
                        ribbonaccessQuickToolbarItemsCollection.Add(CreateEditBox(item as IEditBoxItem));
                        break;
                    case RibbonItemType.SplitToggle:
                        ribbonaccessQuickToolbarItemsCollection.Add(CreateSplit(item as RibbonSplitToggleItem));
                        break;
                    case RibbonItemType.SplitButton:
                        ribbonaccessQuickToolbarItemsCollection.Add(CreateSplit(item as RibbonSplitButtonItem));
                        break;
                    case RibbonItemType.ToggleButton:
                        ribbonaccessQuickToolbarItemsCollection.Add(CreateToggle(item as RibbonToggleItem));
                        break;
                    default:
                        throw new NotImplementedException("Not implemented ribbon control type");
                }
            }
            // Run assigns this list to QuickAccessItemsSource.
            return ribbonaccessQuickToolbarItemsCollection;
        }
        #endregion

        /// <summary>
        /// A block of code that creates Ribbon Toolbar Factory class
        /// </summary>
        /// <param name="iconsLarge"></param>
        /// <param name="iconsSmall"></param>
        public RibbonToolbarFactory(ResourceManager iconsLarge, ResourceManager iconsSmall)
        {
            // The two resource managers are stored as given and used for every icon lookup; the
            // factory holds no other state.
            m_iconsLarge = iconsLarge;
            m_iconsSmall = iconsSmall;
        }

        /// <summary>        
        /// A block of code that defines the input criteria for the construction of the ribbon toolbar
        /// </summary>
        /// <param name="ribbonToolbar"></param>
        /// <param name="structure"></param>
        public void Run(RibbonToolbar ribbonToolbar, RibbonToolbarStructure structure)
        {
            // Tabs are built first, then the contextual groups from the same tab array. A
            // contextual tab therefore gets a bind object from each pass when its linker fields
            // are set.
            ribbonToolbar.ItemsSource = CreateRibbonTabsCollection(structure.Items);
            ribbonToolbar.ContextualGroupsItems = CreateContextualTabsCollection(structure.Items);
            // The tab-strip structure is passed through unchanged.
            ribbonToolbar.TabStripAdditionalSource = structure.TabStripStructure;
            ribbonToolbar.QuickAccessItemsSource = CreateQuickAccessToolbarCollection(structure.QuickAccessItems);
            // TabSelection receives the ID-to-action map and is subscribed to TabSelectionChanged,
            // and that subscription keeps it alive after this call.
            var tabSelection = new TabSelection(GetTabActionList(structure.Items));
            ribbonToolbar.TabSelectionChanged += tabSelection.SelectionChanged;
            // The backstage command is set only when the structure defines one; otherwise the
            // toolbar's current value is left as it is.
            if (structure.BackstageOpen != null)
            {
                ribbonToolbar.BackstageOpen = structure.BackstageOpen.Command;
            }
        }
    }
}
