/*
 * Turns a control array structure, an ordered set of platform-neutral items, into a list of WPF
 * bind objects with one bind for each supported item. Converter walks the structure in order and
 * switches on each item's EditorType, and for edit boxes also on its EditorDataType. It then hands
 * the item to the matching Build method. Each builder creates the bind from the item's linked
 * values, copies caption, hint, width and similar settings, applies the focus behaviour and
 * subscribes the bind to the item's change notifications. For items that carry an icon, the
 * builder also loads a bitmap through the resource manager given at construction.
 */
using System.Windows.Media.Imaging;
using System;
using System.Resources;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using System.Windows;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Linq;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
    {
    /// <summary>
    /// Converts control array items to WPF item binds
    /// </summary>
    internal class ControlArrayItemsConverter
        {
        /// <summary>
        /// Source of icon objects, looked up by name in GetIcon. It is set once in the constructor
        /// and used by every builder that loads an icon, so it must be non-null whenever an item
        /// with a valid icon is converted.
        /// </summary>
        private readonly ResourceManager m_iconsResourceManager;
        /// <summary>
        /// Map from a resource dictionary ID to a ResourceDictionary loaded from its URI. Only
        /// CreateResourcesDictionaries assigns it, replacing it as a whole, and it stays null until
        /// that method runs.
        /// </summary>
        private Dictionary<string, ResourceDictionary> m_resourceDictionaryList;

        /// <summary>Control array items converter</summary>
        public ControlArrayItemsConverter(ResourceManager resourceManager)
            {
            // The manager is stored as given and is not queried until an item with a valid icon is
            // converted. A manager that lacks a requested entry therefore shows up only as a null
            // icon at that point.
            m_iconsResourceManager = resourceManager;
            }

        /// <summary>
        /// Convert items to Wpf item binds
        /// </summary>
        /// <param name="structure">Control array structure</param>
        /// <returns>Enumerable list of WPF items</returns>
        public IEnumerable<BaseItemBind> Converter(ControlArrayStructure structure)
            {
            // Binds are collected eagerly into a list, so every bind is built and subscribed to
            // its item before the method returns. The result keeps the structure's enumeration
            // order, and an empty structure yields an empty list.
            var enumerableControls = new List<BaseItemBind>();
            // Each item is converted on its own. The structure is not changed, apart from the
            // event subscriptions the builders add to its items.
            foreach (var baseItem in structure)
                {
                // Dispatch uses EditorType alone, and the item is then cast with as to the class
                // the chosen builder expects. If the item's runtime class does not match, the cast
                // yields null and the builder throws on its first property read.
                switch (baseItem.EditorType)
                    {
                    // Buttons and home buttons share a builder, so both must be ButtonItem instances.
                    case EditorType.Button:
                    case EditorType.HomeButton:
                        enumerableControls.Add(BuildButton(baseItem as ButtonItem));
                        break;
                    case EditorType.ComboBox:
                        enumerableControls.Add(BuildComboBox(baseItem as ComboBoxItem));
                        break;
                    case EditorType.EditBox:
                        // Every edit box must implement IEditBoxItem. Its EditorDataType picks one
                        // of four BuildEditBox overloads, and each case casts to the class that
                        // selects the right overload at compile time.
                        var editBoxItem = baseItem as Constructs.IEditBoxItem;
                        switch (editBoxItem.EditorDataType)
                            {
                            case EditorDataType.Double:
                                enumerableControls.Add(BuildEditBox(baseItem as DoubleEditBoxItem));
                                break;
                            case EditorDataType.Integer:
                                enumerableControls.Add(BuildEditBox(baseItem as IntEditBoxItem));
                                break;
                            case EditorDataType.Quantity:
                                enumerableControls.Add(BuildEditBox(baseItem as QuantityEditBoxItem));
                                break;
                            case EditorDataType.String:
                                enumerableControls.Add(BuildEditBox(baseItem as StringEditBoxItem));
                                break;
                            }

                        // A data type other than the four listed leaves the inner switch without
                        // adding anything. Such an edit box is dropped, so the result then has
                        // fewer binds than the structure has items.
                        break;
                    // Check boxes, toggle buttons and collapsable buttons share one builder and must
                    // all be CheckItem instances. Their EditorType is copied onto the bind, which
                    // keeps them apart.
                    case EditorType.CheckBox:
                    case EditorType.ToggleButton:
                    case EditorType.CollapsableButton:
                        enumerableControls.Add(BuildCheck(baseItem as CheckItem));
                        break;
                    case EditorType.MatrixButton:
                        // Matrix buttons get their own bind, which carries the item's Content
                        // alongside its linked value.
                        enumerableControls.Add(BuildMatrixButton(baseItem as MatrixItem));
                        break;
                    case EditorType.CheckBoxList:
                        // Check box lists become toggle item lists whose entries come from
                        // CheckItemsConverter.
                        enumerableControls.Add(BuildToggleItemList(baseItem as ToggleItemList));
                        break;
                    case EditorType.RadioButtonList:
                        // A toggle list in radio mode reports this editor type too.
                        if (baseItem is ToggleItemList)
                            enumerableControls.Add(BuildToggleItemList(baseItem as ToggleItemList));
                        else
                            enumerableControls.Add(BuildRadioButton(baseItem as RadioGroupItem));
                        break;
                    case EditorType.SplitButton:
                        // Split buttons are the only case that needs more than the item itself:
                        // the structure's orientation is passed along so the builder can set the
                        // bind's orientation from it.
                        enumerableControls.Add(BuildSplitButtonItem(baseItem as SplitButtonItem, structure.Orientation));
                        break;
                    case EditorType.CustomContentCombo:
                        // The nested structure inside a custom content combo is passed through
                        // unconverted; see BuildCustomContentComboWorksheet.
                        enumerableControls.Add(BuildCustomContentComboWorksheet(baseItem as CustomContentComboWorksheetItem));
                        break;
                    case EditorType.MultipleSelectionComboBox:
                        enumerableControls.Add(BuildMultipleSelectionComboBox(baseItem as MultiSelectComboBoxItem));
                        break;
                    case EditorType.Label:
                        enumerableControls.Add(BuildLabel(baseItem as LabelItem));
                        break;
                    case EditorType.ListBox:
                        // Single and multiple selection list boxes use separate item classes and
                        // separate builders.
                        enumerableControls.Add(BuildListBox(baseItem as ListItem));
                        break;
                    case EditorType.MultipleSelectionListBox:
                        enumerableControls.Add(BuildMultipleSelectionListBox(baseItem as MultipleSelecctionListItem));
                        break;
                    case EditorType.DropdownListButton:
                        enumerableControls.Add(BuildDropdownListButton(baseItem as DropdownListButtonItem));
                        break;
                    case EditorType.Slider:
                        enumerableControls.Add(BuildSlider(baseItem as SliderItem));
                        break;
                    case EditorType.Separator:
                        // A separator carries no data, so the item itself is not passed on. Only
                        // its editor type is reproduced on the new bind.
                        enumerableControls.Add(BuildSeparator());
                        break;
                    default:
                        // An editor type with no case here aborts the whole conversion with
                        // NotImplementedException. Binds already built for earlier items are not
                        // returned, but their event subscriptions stay on those items.
                        throw new NotImplementedException();
                    }
                }

            // The concrete List is returned through IEnumerable, so callers can enumerate it many
            // times without rebuilding any binds.
            return enumerableControls;
            }

        /// <summary>
        /// Converts a System.Drawing icon into a WPF bitmap frame of a preferred width. The icon is
        /// written in ICO form into a memory stream and decoded with a WPF bitmap decoder, and one
        /// of the decoded frames is chosen.
        /// </summary>
        private BitmapSource ConvertIcoToBitmapSource(Icon icon, int size)
            {
            var iconStream = new MemoryStream();
            // Icon.Save leaves the stream position at the end of the written data, which is why
            // the rewind below is needed before decoding.
            icon.Save(iconStream);
            iconStream.Position = 0;
            // The stream is rewound and kept open. With delayed creation the decoder may still
            // read from it after this method returns.
            BitmapDecoder bitmapDecoder = BitmapDecoder.Create(iconStream, BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);

            // The first frame whose Width equals size is chosen, otherwise the narrowest frame.
            // With size 24, frames of 16, 24 and 32 give the 24 frame. Frames of 16, 32 and 48
            // have no match, so the 16 frame is returned. A decoder with no frames makes First
            // throw InvalidOperationException.
            BitmapFrame bSource = bitmapDecoder.Frames.FirstOrDefault(f => f.Width == size) ?? bitmapDecoder.Frames.OrderBy(f => f.Width).First();
            return bSource;
            }

        /// <summary>
        /// Looks up iconName in the icon resource manager and returns it as a bitmap frame with a
        /// preferred width of 24. It returns null when the manager holds no object by that name,
        /// and the builders then assign that null to the bind's Icon.
        /// </summary>
        private BitmapSource GetIcon(string ID, string iconName)
            {
            // ResourceManager.GetObject returns null for a missing name; that is turned into a
            // null result here instead of an exception.
            var iconObject = m_iconsResourceManager.GetObject(iconName);
            if (iconObject == null)
                {
                return null;
                }

            // Every caller gets the same preferred width of 24, whatever IconSize the item set.
            // Another width comes back only when the icon has no frame of that width.
            const int iconSize = 24;
            // The resource object must be an Icon. Any other type becomes null through as, and
            // icon.Save then throws.
            return ConvertIcoToBitmapSource(iconObject as Icon, iconSize);
            }

        /// <summary>
        /// Maps the item's focus behaviour onto the bind's Focusable and IsTabStop flags, one pair
        /// for each value. OnlyTabControlEnable gives focusable without tab stop, ButtonFocusable
        /// gives both, NotFocusable gives neither, and OnlyTabControl gives tab stop without
        /// focusable.
        /// </summary>
        private void SetFocusBehaviour(BaseItemBind itemBind, FocusBehaviour behaviour)
            {
            switch (behaviour)
                {
                case FocusBehaviour.OnlyTabControlEnable:
                    itemBind.Focusable = true;
                    itemBind.IsTabStop = false;
                    break;
                case FocusBehaviour.ButtonFocusable:
                    itemBind.Focusable = true;
                    itemBind.IsTabStop = true;
                    break;
                case FocusBehaviour.NotFocusable:
                    itemBind.Focusable = false;
                    itemBind.IsTabStop = false;
                    break;
                case FocusBehaviour.OnlyTabControl:
                    itemBind.Focusable = false;
                    itemBind.IsTabStop = true;
                    break;
                default:
                    // A value outside the four handled ones throws ArgumentException, which passes
                    // up through the calling builder and out of Converter.
                    throw new ArgumentException();
                }
            }

        /// <summary>
        /// Builds the ID-to-dictionary map from the given entries and replaces any earlier map.
        /// Each URI string is parsed as relative or absolute, so both forms are accepted. A
        /// malformed string makes the Uri constructor throw UriFormatException.
        /// </summary>
        private void CreateResourcesDictionaries(ResourceDictionaryUri[] resourceDictionaryUriList)
            {
            // Capacity is preset to the number of entries. An empty array gives an empty map
            // rather than leaving the field null.
            m_resourceDictionaryList = new Dictionary<string, ResourceDictionary>(resourceDictionaryUriList.Length);

            foreach (ResourceDictionaryUri item in resourceDictionaryUriList)
                {
                // Dictionary.Add throws ArgumentException on a repeated ID, so the IDs in the
                // array must be unique. Setting Source loads the dictionary content from that URI.
                m_resourceDictionaryList.Add(item.ID, new ResourceDictionary { Source = new Uri(item.Uri, UriKind.RelativeOrAbsolute) });
                }
            }

        /// <summary>
        /// Builds the bind shared by check boxes, toggle buttons and collapsable buttons. When the
        /// item carries a caption value, the constructor overload that also takes that caption is
        /// used; otherwise the overload without it is used.
        /// </summary>
        private CheckItemBind BuildCheck(CheckItem checkItem)
            {
            CheckItemBind checkBind;

            if (checkItem.CaptionValue != null)
                {
                checkBind = new CheckItemBind(checkItem.LinkedValue, checkItem.CaptionValue, checkItem.IsEnabled, checkItem.IsVisible, checkItem.IsUndefined);
                }
            else
                {
                checkBind = new CheckItemBind(checkItem.LinkedValue, checkItem.IsEnabled, checkItem.IsVisible, checkItem.IsUndefined);
                }

            /*BaseItem Additional Properties*/
            checkBind.Caption = checkItem.Caption;
            checkBind.ToggleStyle = checkItem.ToggleStyle;
            checkBind.CommandName = checkItem.CommandName;
            checkBind.Hint = checkItem.Hint;
            checkBind.Width = checkItem.Width;
            checkBind.ButtonBehaviorType = checkItem.ButtonBehaviorType;
            checkBind.EditorType = checkItem.EditorType;
            checkBind.InvalidateItems = checkItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(checkBind, checkItem.FocusBehaviour);

            /*Notify Events*/
            checkItem.NotifyHandler += checkBind.NotifyChange;
            checkItem.NotifyLayoutHandler += checkBind.NotifyLayoutChange;

            /*Icon Props*/
            if (checkItem.Icon.IsValid)
                {
                // An icon is loaded only when it is valid and its size is Large or Small; any
                // other size leaves Icon unassigned. The size suffix is appended to the resource
                // URI ID, so an ID of Tools with Large becomes ToolsLarge. GetIcon itself looks
                // the resource up by IconName.
                if (checkItem.Icon.IconSize == IconSize.Large)
                    {
                    checkBind.Icon = GetIcon(checkItem.Icon.ResourceUriID + "Large", checkItem.Icon.IconName);
                    }
                else if (checkItem.Icon.IconSize == IconSize.Small)
                    {
                    checkBind.Icon = GetIcon(checkItem.Icon.ResourceUriID + "Small", checkItem.Icon.IconName);
                    }
                }

            // By this point the item holds delegates to this bind through NotifyHandler and
            // NotifyLayoutHandler, so the item keeps the bind reachable. Converting the same item
            // again adds a second subscription alongside the first.
            return checkBind;
            }

        /// <summary>
        /// Builds the string edit box bind, the only edit box builder that also copies Height. The
        /// bind is constructed from the linked text and the enabled, visible, read-only and
        /// undefined states, then given the shared settings.
        /// </summary>
        private StringEditItemBind BuildEditBox(StringEditBoxItem editItem)
            {
            var editBind = new StringEditItemBind(
                                                  editItem.LinkedText,
                                                  editItem.IsEnabled,
                                                  editItem.IsVisible,
                                                  editItem.IsReadOnly,
                                                  editItem.IsUndefined);

            /*EditBoxItem - String Additional Properties*/
            editBind.ConsiderTextWrapping = editItem.ConsiderTextWrapping;

            /*BaseItem Additional Properties*/
            editBind.Caption = editItem.Caption;
            editBind.CommandName = editItem.CommandName;
            editBind.Width = editItem.Width;
            editBind.Height = editItem.Height;
            editBind.Hint = editItem.Hint;
            editBind.EditorType = editItem.EditorType;
            editBind.InvalidateItems = editItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(editBind, editItem.FocusBehaviour);

            /*Notify Events*/
            editItem.NotifyHandler += editBind.NotifyChange;
            editItem.NotifyLayoutHandler += editBind.NotifyLayoutChange;

            return editBind;
            }

        private QuantityEditItemBind BuildEditBox(QuantityEditBoxItem quantityEditBoxItem)
            {
            // Quantity edit boxes also pass ExampleValue to the bind constructor. Apart from that,
            // the setup matches the other edit box builders.
            var editBind = new QuantityEditItemBind(
                                                    quantityEditBoxItem.LinkedText,
                                                    quantityEditBoxItem.IsEnabled,
                                                    quantityEditBoxItem.IsVisible,
                                                    quantityEditBoxItem.IsReadOnly,
                                                    quantityEditBoxItem.IsUndefined,
                                                    quantityEditBoxItem.ExampleValue);

            /*EditBoxItem - String Additional Properties*/
            editBind.ConsiderTextWrapping = quantityEditBoxItem.ConsiderTextWrapping;

            /*BaseItem Additional Properties*/
            editBind.Caption = quantityEditBoxItem.Caption;
            editBind.CommandName = quantityEditBoxItem.CommandName;
            editBind.Hint = quantityEditBoxItem.Hint;
            editBind.Width = quantityEditBoxItem.Width;
            editBind.EditorType = quantityEditBoxItem.EditorType;
            editBind.InvalidateItems = quantityEditBoxItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(editBind, quantityEditBoxItem.FocusBehaviour);

            /*Notify Events*/
            quantityEditBoxItem.NotifyHandler += editBind.NotifyChange;
            quantityEditBoxItem.NotifyLayoutHandler += editBind.NotifyLayoutChange;

            return editBind;
            }

        private IntegerEditItemBind BuildEditBox(IntEditBoxItem intEditItem)
            {
            // The integer edit box bind is built from the same five values as the string and
            // double variants, and only its bind type differs.
            var editBind = new IntegerEditItemBind(
                                                   intEditItem.LinkedText,
                                                   intEditItem.IsEnabled,
                                                   intEditItem.IsVisible,
                                                   intEditItem.IsReadOnly,
                                                   intEditItem.IsUndefined);
            /*EditBoxItem - String Additional Properties*/
            editBind.ConsiderTextWrapping = intEditItem.ConsiderTextWrapping;

            /*BaseItem Additional Properties*/
            editBind.Caption = intEditItem.Caption;
            editBind.CommandName = intEditItem.CommandName;
            editBind.Width = intEditItem.Width;
            editBind.Hint = intEditItem.Hint;
            editBind.EditorType = intEditItem.EditorType;
            editBind.InvalidateItems = intEditItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(editBind, intEditItem.FocusBehaviour);

            /*Notify Events*/
            intEditItem.NotifyHandler += editBind.NotifyChange;
            intEditItem.NotifyLayoutHandler += editBind.NotifyLayoutChange;

            return editBind;
            }

        /// <summary>
        /// The double edit box bind copies width but not height, like the integer variant.
        /// </summary>
        private DoubleEditItemBind BuildEditBox(DoubleEditBoxItem doubleEditItem)
            {
            var editBind = new DoubleEditItemBind(
                                                  doubleEditItem.LinkedText,
                                                  doubleEditItem.IsEnabled,
                                                  doubleEditItem.IsVisible,
                                                  doubleEditItem.IsReadOnly,
                                                  doubleEditItem.IsUndefined);

            /*EditBoxItem - String Additional Properties*/
            editBind.ConsiderTextWrapping = doubleEditItem.ConsiderTextWrapping;

            /*BaseItem Additional Properties*/
            editBind.Caption = doubleEditItem.Caption;
            editBind.CommandName = doubleEditItem.CommandName;
            editBind.Width = doubleEditItem.Width;
            editBind.Hint = doubleEditItem.Hint;
            editBind.EditorType = doubleEditItem.EditorType;
            editBind.InvalidateItems = doubleEditItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(editBind, doubleEditItem.FocusBehaviour);

            /*Notify Events*/
            doubleEditItem.NotifyHandler += editBind.NotifyChange;
            doubleEditItem.NotifyLayoutHandler += editBind.NotifyLayoutChange;

            return editBind;
            }

        /// <summary>
        /// Builds the single-selection combo box bind from both the linked selected-item value and
        /// the linked item list.
        /// </summary>
        private ComboItemBind BuildComboBox(ComboBoxItem comboBoxItem)
            {
            var comboBind = new ComboItemBind(
                                              comboBoxItem.LinkedSelectedItemValue,
                                              comboBoxItem.LinkedItemsValue,
                                              comboBoxItem.IsEnabled,
                                              comboBoxItem.IsVisible,
                                              comboBoxItem.IsUndefined);

            /*BaseItem Additional Properties*/
            comboBind.CommandName = comboBoxItem.CommandName;
            comboBind.Hint = comboBoxItem.Hint;
            comboBind.Caption = comboBoxItem.Caption;
            comboBind.Width = comboBoxItem.Width;
            comboBind.EditorType = comboBoxItem.EditorType;
            comboBind.InvalidateItems = comboBoxItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(comboBind, comboBoxItem.FocusBehaviour);

            /*Notify Events*/
            comboBoxItem.NotifyHandler += comboBind.NotifyChange;
            comboBoxItem.NotifyLayoutHandler += comboBind.NotifyLayoutChange;

            return comboBind;
            }

        /// <summary>
        /// Follows the same steps as BuildComboBox, but the bind takes the linked collection of
        /// selected items instead of a single selected item. Its declared return type is the base
        /// bind.
        /// </summary>
        private BaseItemBind BuildMultipleSelectionComboBox(MultiSelectComboBoxItem comboBoxItem)
            {
            var comboBind = new MultipleSelectionComboItemBind(
                                                        comboBoxItem.LinkedSelectedItemsValue,
                                                        comboBoxItem.LinkedItemsValue,
                                                        comboBoxItem.IsEnabled,
                                                        comboBoxItem.IsVisible,
                                                        comboBoxItem.IsUndefined);

            /*BaseItem Additional Properties*/
            comboBind.CommandName = comboBoxItem.CommandName;
            comboBind.Hint = comboBoxItem.Hint;
            comboBind.Caption = comboBoxItem.Caption;
            comboBind.Width = comboBoxItem.Width;
            comboBind.EditorType = comboBoxItem.EditorType;
            comboBind.InvalidateItems = comboBoxItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(comboBind, comboBoxItem.FocusBehaviour);

            /*Notify Events*/
            comboBoxItem.NotifyHandler += comboBind.NotifyChange;
            comboBoxItem.NotifyLayoutHandler += comboBind.NotifyLayoutChange;

            return comboBind;
            }

        /// <summary>
        /// Builds the radio group bind from a RadioGroupItem. This builder is reached only when a
        /// RadioButtonList item is not a ToggleItemList.
        /// </summary>
        private RadioGroupItemBind BuildRadioButton(RadioGroupItem radioButtonItem)
            {
            var radioButtonBind = new RadioGroupItemBind(
                                                         radioButtonItem.LinkedSelectedItemValue,
                                                         radioButtonItem.LinkedItemsValue,
                                                         radioButtonItem.IsEnabled,
                                                         radioButtonItem.IsVisible,
                                                         radioButtonItem.IsUndefined);

            /*BaseItem Additional Properties*/
            radioButtonBind.CommandName = radioButtonItem.CommandName;
            radioButtonBind.Hint = radioButtonItem.Hint;
            radioButtonBind.Caption = radioButtonItem.Caption;
            radioButtonBind.Width = radioButtonItem.Width;
            radioButtonBind.EditorType = radioButtonItem.EditorType;
            radioButtonBind.InvalidateItems = radioButtonItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(radioButtonBind, radioButtonItem.FocusBehaviour);

            /*Notify Events*/
            radioButtonItem.NotifyHandler += radioButtonBind.NotifyChange;
            radioButtonItem.NotifyLayoutHandler += radioButtonBind.NotifyLayoutChange;

            return radioButtonBind;
            }

        /// <summary>
        /// Builds the bind for both plain and home buttons. IsHomeButton is copied from the item's
        /// own flag, not derived from its EditorType.
        /// </summary>
        private ButtonItemBind BuildButton(ButtonItem buttonItem)
            {
            // A button bind receives the item's Action rather than a linked value.
            var buttonBind = new ButtonItemBind(
                                                buttonItem.Action,
                                                buttonItem.IsEnabled,
                                                buttonItem.IsVisible,
                                                buttonItem.IsUndefined);

            /*BaseItem Additional Properties*/
            buttonBind.Caption = buttonItem.Caption;
            buttonBind.CommandName = buttonItem.CommandName;
            buttonBind.Hint = buttonItem.Hint;
            buttonBind.IsHomeButton = buttonItem.IsHomeButton;
            buttonBind.Width = buttonItem.Width;
            buttonBind.EditorType = buttonItem.EditorType;
            buttonBind.ButtonBehaviorType = buttonItem.ButtonBehaviorType;
            buttonBind.InvalidateItems = buttonItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(buttonBind, buttonItem.FocusBehaviour);

            /*Notify Events*/
            buttonItem.NotifyHandler += buttonBind.NotifyChange;
            buttonItem.NotifyLayoutHandler += buttonBind.NotifyLayoutChange;

            /*Icon Props*/
            if (buttonItem.Icon.IsValid)
                {
                // The icon rule matches BuildCheck: only the Large and Small sizes load an icon.
                if (buttonItem.Icon.IconSize == IconSize.Large)
                    {
                    buttonBind.Icon = GetIcon(buttonItem.Icon.ResourceUriID + "Large", buttonItem.Icon.IconName);
                    }
                else if (buttonItem.Icon.IconSize == IconSize.Small)
                    {
                    buttonBind.Icon = GetIcon(buttonItem.Icon.ResourceUriID + "Small", buttonItem.Icon.IconName);
                    }
                }

            return buttonBind;
            }

        /// <summary>
        /// Builds the matrix button bind from the item's content and linked value. Icon loading and
        /// event wiring match BuildButton.
        /// </summary>
        private MatrixItemBind BuildMatrixButton(MatrixItem buttonItem)
            {
            var buttonBind = new MatrixItemBind(
                                                buttonItem.Content,
                                                buttonItem.LinkedValue,
                                                buttonItem.IsEnabled,
                                                buttonItem.IsVisible,
                                                buttonItem.IsUndefined);

            /*BaseItem Additional Properties*/
            buttonBind.Caption = buttonItem.Caption;
            buttonBind.CommandName = buttonItem.CommandName;
            buttonBind.Hint = buttonItem.Hint;
            buttonBind.Width = buttonItem.Width;
            buttonBind.EditorType = buttonItem.EditorType;
            buttonBind.InvalidateItems = buttonItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(buttonBind, buttonItem.FocusBehaviour);

            /*Notify Events*/
            buttonItem.NotifyHandler += buttonBind.NotifyChange;
            buttonItem.NotifyLayoutHandler += buttonBind.NotifyLayoutChange;

            /*Icon Props*/
            if (buttonItem.Icon.IsValid)
                {
                if (buttonItem.Icon.IconSize == IconSize.Large)
                    {
                    buttonBind.Icon = GetIcon(buttonItem.Icon.ResourceUriID + "Large", buttonItem.Icon.IconName);
                    }
                else if (buttonItem.Icon.IconSize == IconSize.Small)
                    {
                    buttonBind.Icon = GetIcon(buttonItem.Icon.ResourceUriID + "Small", buttonItem.Icon.IconName);
                    }
                }

            return buttonBind;
            }

        /// <summary>
        /// Turns a check box list, or a toggle list in radio mode, into one bind that holds the
        /// toggle entries.
        /// </summary>
        private ToggleItemListBind BuildToggleItemList(ToggleItemList toggleItem)
            {
            // A fresh CheckItemsConverter is created for each list.
            var checkItemsConverter = new CheckItemsConverter();

            // The toggle entries are computed once here from ItemsValue, and the bind receives
            // that result rather than the item's value itself.
            var buttonBind = new ToggleItemListBind(
                                                    checkItemsConverter.GetToggleMenuItems(toggleItem.ItemsValue),
                                                    toggleItem.IsEnabled,
                                                    toggleItem.IsVisible,
                                                    toggleItem.IsUndefined);

            /*BaseItem Additional Properties*/
            buttonBind.CommandName = toggleItem.CommandName;
            buttonBind.Caption = toggleItem.Caption;
            buttonBind.Width = toggleItem.Width;
            buttonBind.Hint = toggleItem.Hint;
            buttonBind.EditorType = toggleItem.EditorType;
            buttonBind.InvalidateItems = toggleItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(buttonBind, toggleItem.FocusBehaviour);

            /*Notify Events*/
            toggleItem.NotifyHandler += buttonBind.NotifyChange;
            toggleItem.NotifyLayoutHandler += buttonBind.NotifyLayoutChange;

            return buttonBind;
            }

        /// <summary>
        /// Builds the split button bind. Besides the usual settings it receives the linked value,
        /// the context-open state and the content, and its orientation is derived from the parent
        /// structure.
        /// </summary>
        private SplitButtonItemBind BuildSplitButtonItem(SplitButtonItem splitButtonItem, OrientationType orientation)
            {
            var splitButtonBind = new SplitButtonItemBind(
                                                          splitButtonItem.LinkedValue,
                                                          splitButtonItem.IsContextOpen,
                                                          splitButtonItem.Content,
                                                          splitButtonItem.IsEnabled,
                                                          splitButtonItem.IsVisible,
                                                          splitButtonItem.IsUndefined);

            /*BaseItem Additional Properties*/
            splitButtonBind.Caption = splitButtonItem.Caption;
            splitButtonBind.CommandName = splitButtonItem.CommandName;
            splitButtonBind.Hint = splitButtonItem.Hint;
            splitButtonBind.EditorType = splitButtonItem.EditorType;
            splitButtonBind.ButtonBehaviorType = splitButtonItem.ButtonBehaviorType;
            splitButtonBind.Width = splitButtonItem.Width;
            splitButtonBind.InvalidateItems = splitButtonItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(splitButtonBind, splitButtonItem.FocusBehaviour);

            // The split button's orientation is the opposite of the array's: a Vertical array
            // gives a Horizontal split button, and any other orientation gives Vertical.
            splitButtonBind.Orientation = orientation == OrientationType.Vertical ? OrientationType.Horizontal : OrientationType.Vertical;

            /*Notify Events*/
            splitButtonItem.NotifyHandler += splitButtonBind.NotifyChange;
            splitButtonItem.NotifyLayoutHandler += splitButtonBind.NotifyLayoutChange;

            /*Icon Props*/
            if (splitButtonItem.Icon.IsValid)
                {
                if (splitButtonItem.Icon.IconSize == IconSize.Large)
                    {
                    splitButtonBind.Icon = GetIcon(splitButtonItem.Icon.ResourceUriID + "Large", splitButtonItem.Icon.IconName);
                    }
                else if (splitButtonItem.Icon.IconSize == IconSize.Small)
                    {
                    splitButtonBind.Icon = GetIcon(splitButtonItem.Icon.ResourceUriID + "Small", splitButtonItem.Icon.IconName);
                    }
                }

            return splitButtonBind;
            }

        /// <summary>
        /// Builds the label bind from the linked text and visibility only. SetFocusBehaviour is not
        /// called, so Focusable and IsTabStop keep whatever values LabelItemBind sets.
        /// </summary>
        private LabelItemBind BuildLabel(LabelItem labelItem)
            {
            var labelBind = new LabelItemBind(
                                              labelItem.LinkedText,
                                              labelItem.IsVisible);

            /*BaseItem Additional Properties*/
            labelBind.Caption = labelItem.Caption;
            labelBind.CommandName = labelItem.CommandName;
            labelBind.Hint = labelItem.Hint;
            labelBind.Width = labelItem.Width;
            labelBind.EditorType = labelItem.EditorType;
            labelBind.InvalidateItems = labelItem.InvalidateItems;

            /*Notify Events*/
            labelItem.NotifyHandler += labelBind.NotifyChange;
            labelItem.NotifyLayoutHandler += labelBind.NotifyLayoutChange;

            return labelBind;
            }

        /// <summary>
        /// Builds the multi-selection list box bind from ItemsValue alone, copying height as well
        /// as width.
        /// </summary>
        private MultipleSelectionListItemBind BuildMultipleSelectionListBox(MultipleSelecctionListItem listBoxItem)
            {
            var listBoxBind = new MultipleSelectionListItemBind(
                                                         listBoxItem.ItemsValue,
                                                         listBoxItem.IsEnabled,
                                                         listBoxItem.IsVisible,
                                                         listBoxItem.IsUndefined);

            /*BaseItem Additional Properties*/
            listBoxBind.CommandName = listBoxItem.CommandName;
            listBoxBind.Hint = listBoxItem.Hint;
            listBoxBind.Caption = listBoxItem.Caption;
            listBoxBind.Width = listBoxItem.Width;
            listBoxBind.Height = listBoxItem.Height;
            listBoxBind.EditorType = listBoxItem.EditorType;
            listBoxBind.InvalidateItems = listBoxItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(listBoxBind, listBoxItem.FocusBehaviour);

            /*Notify Events*/
            listBoxItem.NotifyHandler += listBoxBind.NotifyChange;
            listBoxItem.NotifyLayoutHandler += listBoxBind.NotifyLayoutChange;

            return listBoxBind;
            }

        /// <summary>
        /// Builds the single list box bind from the selected-items value and the items value,
        /// copying both width and height.
        /// </summary>
        private ListItemBind BuildListBox(ListItem listBoxItem)
            {
            var listBoxBind = new ListItemBind(
                                               listBoxItem.SelectedItemsValue,
                                               listBoxItem.ItemsValue,
                                               listBoxItem.IsEnabled,
                                               listBoxItem.IsVisible,
                                               listBoxItem.IsUndefined);

            /*BaseItem Additional Properties*/
            listBoxBind.CommandName = listBoxItem.CommandName;
            listBoxBind.Hint = listBoxItem.Hint;
            listBoxBind.Caption = listBoxItem.Caption;
            listBoxBind.Width = listBoxItem.Width;
            listBoxBind.Height = listBoxItem.Height;
            listBoxBind.EditorType = listBoxItem.EditorType;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(listBoxBind, listBoxItem.FocusBehaviour);

            /*Notify Events*/
            listBoxItem.NotifyHandler += listBoxBind.NotifyChange;
            listBoxItem.NotifyLayoutHandler += listBoxBind.NotifyLayoutChange;

            return listBoxBind;
            }

        /// <summary>
        /// Builds the custom content combo bind. The nested ControlArrayStructure is handed to the
        /// bind as is, not converted here, together with the content and the OK and Cancel actions.
        /// The captions for OK, Cancel and the editor are copied right after construction.
        /// </summary>
        private CustomComboWorksheetItemBind BuildCustomContentComboWorksheet(CustomContentComboWorksheetItem customContentComboItem)
            {
            var customContentComboBind = new CustomComboWorksheetItemBind(
                                                                          customContentComboItem.ControlArrayStructure,
                                                                          customContentComboItem.Content,
                                                                          customContentComboItem.OKAction,
                                                                          customContentComboItem.CancelAction,
                                                                          customContentComboItem.IsEnabled,
                                                                          customContentComboItem.IsVisible,
                                                                          customContentComboItem.IsUndefined);
            customContentComboBind.OkCaption = customContentComboItem.OkCaption;
            customContentComboBind.CancelCaption = customContentComboItem.CancelCaption;
            customContentComboBind.EditorCaption = customContentComboItem.EditorCaption;

            /*BaseItem Additional Properties*/
            customContentComboBind.Caption = customContentComboItem.Caption;
            customContentComboBind.Hint = customContentComboItem.Hint;
            customContentComboBind.CommandName = customContentComboItem.CommandName;
            customContentComboBind.EditorType = customContentComboItem.EditorType;
            customContentComboBind.InvalidateItems = customContentComboItem.InvalidateItems;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(customContentComboBind, customContentComboItem.FocusBehaviour);

            /*Notify Events*/
            customContentComboItem.NotifyHandler += customContentComboBind.NotifyChange;
            customContentComboItem.NotifyLayoutHandler += customContentComboBind.NotifyLayoutChange;

            customContentComboBind.Width = customContentComboItem.Width;

            /*Customizable properties*/
            customContentComboBind.AllowAddingRows = customContentComboItem.AllowAddingRows;
            customContentComboBind.AllowDeletingRows = customContentComboItem.AllowDeletingRows;
            // The item's validation and new-item handlers are handed to the bind's linkers, next
            // to the flags that allow adding and deleting rows.
            customContentComboBind.ValidationLinker = customContentComboItem.ValidationHandler;
            customContentComboBind.NewItemLinker = customContentComboItem.NewItemHandler;

            return customContentComboBind;
            }

        /// <summary>
        /// Builds the dropdown list button bind from the linked item list. SetFocusBehaviour is not
        /// called here, so the focus flags stay as DropdownListButtonBind sets them.
        /// </summary>
        private DropdownListButtonBind BuildDropdownListButton(DropdownListButtonItem dropdownListButtonItem)
            {
            var dropdownListButtonBind = new DropdownListButtonBind(
                                                                    dropdownListButtonItem.LinkedItemsValue,
                                                                    dropdownListButtonItem.IsEnabled,
                                                                    dropdownListButtonItem.IsVisible,
                                                                    dropdownListButtonItem.IsUndefined);

            dropdownListButtonBind.ButtonBehaviorType = dropdownListButtonItem.ButtonBehaviorType;
            /*BaseItem Additional Properties*/
            dropdownListButtonBind.Caption = dropdownListButtonItem.Caption;
            dropdownListButtonBind.CommandName = dropdownListButtonItem.CommandName;
            dropdownListButtonBind.Hint = dropdownListButtonItem.Hint;
            dropdownListButtonBind.Width = dropdownListButtonItem.Width;
            dropdownListButtonBind.EditorType = dropdownListButtonItem.EditorType;
            dropdownListButtonBind.InvalidateItems = dropdownListButtonItem.InvalidateItems;

            /*Notify Events*/
            dropdownListButtonItem.NotifyHandler += dropdownListButtonBind.NotifyChange;

            /*Icon Props*/
            if (dropdownListButtonItem.Icon.IsValid)
                {
                // The icon rule is the same as in the other builders that load an icon: only Large
                // and Small sizes load one.
                if (dropdownListButtonItem.Icon.IconSize == IconSize.Large)
                    {
                    dropdownListButtonBind.Icon = GetIcon(dropdownListButtonItem.Icon.ResourceUriID + "Large", dropdownListButtonItem.Icon.IconName);
                    }
                else if (dropdownListButtonItem.Icon.IconSize == IconSize.Small)
                    {
                    dropdownListButtonBind.Icon = GetIcon(dropdownListButtonItem.Icon.ResourceUriID + "Small", dropdownListButtonItem.Icon.IconName);
                    }
                }

            return dropdownListButtonBind;
            }

        /// <summary>
        /// The slider bind's constructor takes the animate action, maximum and current values,
        /// slider actions, frame rate, playing mode and playing state. After construction, only
        /// editor type, command name and width are copied.
        /// </summary>
        private SliderItemBind BuildSlider(SliderItem sliderItem)
            {
            var sliderBind = new SliderItemBind(
                                                sliderItem.AnimateAction,
                                                sliderItem.MaxValue,
                                                sliderItem.SliderActions,
                                                sliderItem.ActualValue,
                                                sliderItem.FramesPerSecond,
                                                sliderItem.SliderPlayingMode,
                                                sliderItem.IsPlaying,
                                                sliderItem.IsEnabled,
                                                sliderItem.IsVisible,
                                                sliderItem.IsUndefined);

            /*BaseItem Additional Properties*/
            sliderBind.EditorType = sliderItem.EditorType;
            sliderBind.CommandName = sliderItem.CommandName;
            sliderBind.Width = sliderItem.Width;

            /*Focusable and IsTabStop properties*/
            SetFocusBehaviour(sliderBind, sliderItem.FocusBehaviour);

            /*Notify Events*/
            sliderItem.NotifyHandler += sliderBind.NotifyChange;
            sliderItem.NotifyLayoutHandler += sliderBind.NotifyLayoutChange;

            return sliderBind;
            }

        /// <summary>
        /// Builds a separator bind with no linked data: all three constructor arguments are null
        /// and only EditorType is set. No events are wired, because no source item is passed in.
        /// </summary>
        private BaseItemBind BuildSeparator()
            {
            var sepBind = new SeparatorItemBind(null, null, null);

            /*BaseItem Additional Properties*/
            sepBind.EditorType = EditorType.Separator;

            return sepBind;
            }
        }
    }
