/*
 * Turns property data items into ControlArrayStructure instances that each hold exactly one editor
 * control. Each builder makes a fresh structure and control, copies the item's linkers, flags,
 * hint and invalidation callback onto the control, and adds the control to the structure with the
 * Add method that matches its kind. Most builders subscribe the control's NotifyChange to both the
 * shared Notifier and the item's own NotifyHandler. CreateBoolData subscribes only to the item.
 * CreateListData dispatches on the item's ListItemType to one of the three private list builders.
 * Subscriptions are only added here, so the notifier and item keep references to every control
 * built from them.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.Constructs.PropertyTree;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.PropertyDataEditor
{
    internal static class ControArrayStructureBuilder
    {
        /// <summary>
        /// Builds a single string edit box: text wrapping follows item.IsMultiline, and the
        /// control's height is always multiLinesItemHeight, whether or not the item is multiline.
        /// </summary>
        public static ControlArrayStructure CreateStringData(PropertyStringDataItem item, Notifier notifier, double multiLinesItemHeight)
        {
            ControlArrayStructure structure = new ControlArrayStructure();
            StringEditBoxItem stringEditBoxItem = new StringEditBoxItem();

            stringEditBoxItem.ConsiderTextWrapping = item.IsMultiline;
            stringEditBoxItem.LinkedText = item.LinkedText;
            stringEditBoxItem.IsEnabled = item.IsEnabled;
            // A supplied IsReadOnlyLinker wins; otherwise the fallback linker wraps a lambda that
            // captures item, so each time the lambda runs it reads the item's current IsReadOnly
            // rather than a value frozen at build time.
            if (item.IsReadOnlyLinker != null)
                stringEditBoxItem.IsReadOnly = item.IsReadOnlyLinker;
            else
                stringEditBoxItem.IsReadOnly = new EventPropertyLinker<bool>(() => item.IsReadOnly);
            stringEditBoxItem.Hint = item.Hint;
            stringEditBoxItem.Height = multiLinesItemHeight;
            stringEditBoxItem.IsUndefined = item.IsUndefined;
            stringEditBoxItem.InvalidateItems = item.InvalidateItems;
            // The control listens to two sources: the shared notifier passed in and the item
            // itself. Calling a builder twice for the same item leaves both resulting controls
            // subscribed, because += never replaces an earlier handler.
            notifier.NotifyHandler += stringEditBoxItem.NotifyChange;
            item.NotifyHandler += stringEditBoxItem.NotifyChange;

            structure.AddEditor(stringEditBoxItem);
            return structure;
        }

        /// <summary>
        /// Same wiring as CreateStringData, including the read-only fallback, but with an integer
        /// edit box and without wrapping or a height.
        /// </summary>
        public static ControlArrayStructure CreateIntData(PropertyIntDataItem item, Notifier notifier)
        {
            ControlArrayStructure structure = new ControlArrayStructure();
            IntEditBoxItem intEditBoxItem = new IntEditBoxItem();

            intEditBoxItem.LinkedText = item.LinkedText;
            intEditBoxItem.IsEnabled = item.IsEnabled;
            if (item.IsReadOnlyLinker != null)
                intEditBoxItem.IsReadOnly = item.IsReadOnlyLinker;
            else
                intEditBoxItem.IsReadOnly = new EventPropertyLinker<bool>(() => item.IsReadOnly);
            intEditBoxItem.Hint = item.Hint;
            intEditBoxItem.IsUndefined = item.IsUndefined;
            intEditBoxItem.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += intEditBoxItem.NotifyChange;
            item.NotifyHandler += intEditBoxItem.NotifyChange;
            structure.AddEditor(intEditBoxItem);
            return structure;
        }

        /// <summary>
        /// Wraps a multi-select combo. Unlike the edit boxes it takes no read-only linker, binds
        /// both the selected items and the available items, and is added through
        /// AddMultipleSelectCombo instead of AddEditor.
        /// </summary>
        internal static ControlArrayStructure CreateMultiSelectListData(PropertyMultiSelectListDataItem item, Notifier notifier, double multiLinesItemHeight, Action propertyNotifier)
        {
            ControlArrayStructure structure = new ControlArrayStructure();

            MultiSelectComboBoxItem comboItem = new MultiSelectComboBoxItem();

            comboItem.LinkedSelectedItemsValue = item.LinkedSelectedItemValue;
            comboItem.IsEnabled = item.IsEnabled;
            comboItem.LinkedItemsValue = item.LinkedItemsValue;
            comboItem.Hint = item.Hint;
            comboItem.IsUndefined = item.IsUndefined;
            comboItem.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += comboItem.NotifyChange;
            item.NotifyHandler += comboItem.NotifyChange;

            structure.AddMultipleSelectCombo(comboItem);
            return structure;
        }

        /// <summary>
        /// Same wiring as CreateIntData, but with a double edit box.
        /// </summary>
        public static ControlArrayStructure CreateDoubleData(PropertyDoubleDataItem item, Notifier notifier)
        {
            ControlArrayStructure structure = new ControlArrayStructure();
            DoubleEditBoxItem doubleEditBoxItem = new DoubleEditBoxItem();

            doubleEditBoxItem.LinkedText = item.LinkedText;
            doubleEditBoxItem.IsEnabled = item.IsEnabled;
            if (item.IsReadOnlyLinker != null)
                doubleEditBoxItem.IsReadOnly = item.IsReadOnlyLinker;
            else
                doubleEditBoxItem.IsReadOnly = new EventPropertyLinker<bool>(() => item.IsReadOnly);
            doubleEditBoxItem.Hint = item.Hint;
            doubleEditBoxItem.IsUndefined = item.IsUndefined;
            doubleEditBoxItem.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += doubleEditBoxItem.NotifyChange;
            item.NotifyHandler += doubleEditBoxItem.NotifyChange;
            structure.AddEditor(doubleEditBoxItem);
            return structure;
        }

        /// <summary>
        /// Same wiring as the other edit boxes, plus ExampleValue, which is copied from the item
        /// onto the quantity control.
        /// </summary>
        public static ControlArrayStructure CreateQuantityData(PropertyQuantityDataItem item, Notifier notifier)
        {
            ControlArrayStructure structure = new ControlArrayStructure();
            QuantityEditBoxItem quantityEditBoxItem = new QuantityEditBoxItem();

            quantityEditBoxItem.LinkedText = item.LinkedText;
            quantityEditBoxItem.IsEnabled = item.IsEnabled;
            if (item.IsReadOnlyLinker != null)
                quantityEditBoxItem.IsReadOnly = item.IsReadOnlyLinker;
            else
                quantityEditBoxItem.IsReadOnly = new EventPropertyLinker<bool>(() => item.IsReadOnly);
            quantityEditBoxItem.ExampleValue = item.ExampleValue;
            quantityEditBoxItem.Hint = item.Hint;
            quantityEditBoxItem.IsUndefined = item.IsUndefined;
            quantityEditBoxItem.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += quantityEditBoxItem.NotifyChange;
            item.NotifyHandler += quantityEditBoxItem.NotifyChange;
            structure.AddEditor(quantityEditBoxItem);
            return structure;
        }

        /// <summary>
        /// No Notifier parameter exists here, so the check box refreshes only when the item's own
        /// NotifyHandler fires; it binds a single LinkedValue and is added through AddCheck.
        /// </summary>
        public static ControlArrayStructure CreateBoolData(PropertyBoolDataItem item)
        {
            ControlArrayStructure structure = new ControlArrayStructure();
            CheckItem checkItem = new CheckItem();

            checkItem.IsEnabled = item.IsEnabled;
            checkItem.LinkedValue = item.LinkedValue;
            checkItem.Hint = item.Hint;
            checkItem.IsUndefined = item.IsUndefined;
            checkItem.InvalidateItems = item.InvalidateItems;

            item.NotifyHandler += checkItem.NotifyChange;
            structure.AddCheck(checkItem);

            return structure;
        }

        /// <summary>
        /// Builds a MultipleSelecctionListItem bound to the item's available values and sized to
        /// multiLinesItemHeight; it is added through AddList, the same call CreateListItem uses for
        /// single-selection lists.
        /// </summary>
        public static ControlArrayStructure CreateItemListData(PropertyListBoxDataItem item, Notifier notifier, double multiLinesItemHeight)
        {
            ControlArrayStructure structure = new ControlArrayStructure();

            MultipleSelecctionListItem listItem = new MultipleSelecctionListItem();

            listItem.IsEnabled = item.IsEnabled;
            listItem.ItemsValue = item.LinkedItemsValue;
            listItem.Hint = item.Hint;
            listItem.IsUndefined = item.IsUndefined;
            listItem.Height = multiLinesItemHeight;
            notifier.NotifyHandler += listItem.NotifyChange;
            item.NotifyHandler += listItem.NotifyChange;
            structure.AddList(listItem);

            return structure;
        }

        /// <summary>
        /// Chooses the control from item.ListItemType. For example, Combo goes to CreateComboItem,
        /// which ignores the height, List goes to CreateListItem with the height, and Radio goes to
        /// CreateRadioGroupItem, which is the only branch that receives PropertyNotifier.
        /// </summary>
        public static ControlArrayStructure CreateListData(PropertyListDataItem item, Notifier notifier, double multiLinesItemHeight, Action PropertyNotifier)
        {
            switch (item.ListItemType)
            {
                case ListItemType.Combo:

                    return CreateComboItem(item, notifier);

                case ListItemType.List:

                    return CreateListItem(item, notifier, multiLinesItemHeight);

                case ListItemType.Radio:

                    return CreateRadioGroupItem(item, notifier, multiLinesItemHeight, PropertyNotifier);

                // Any ListItemType other than the three handled values throws an ArgumentException
                // that carries no message or parameter name.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Builds a combo whose drop-down hosts a worksheet editor. The caption comes from
        /// item.Property, the OK/Cancel captions and actions, row add/delete permissions, new-item
        /// and validation handlers pass straight through, and the editable content is
        /// item.Structure.
        /// </summary>
        public static ControlArrayStructure CreateWorksheetData(PropertyWorksheetDataItem item, Notifier notifier)
        {
            ControlArrayStructure structure = new ControlArrayStructure();

            CustomContentComboWorksheetItem worksheetItem = new CustomContentComboWorksheetItem();

            worksheetItem.IsEnabled = item.IsEnabled;
            worksheetItem.Hint = item.Hint;
            worksheetItem.IsUndefined = item.IsUndefined;
            worksheetItem.Caption = item.Property;
            worksheetItem.OkCaption = item.OkCaption;
            worksheetItem.CancelCaption = item.CancelCaption;
            worksheetItem.EditorCaption = item.EditorCaption;
            worksheetItem.CancelAction = item.CancelAction;
            worksheetItem.OKAction = item.OKAction;
            worksheetItem.AllowAddingRows = item.AllowAddingRows;
            worksheetItem.AllowDeletingRows = item.AllowDeletingRows;
            worksheetItem.NewItemHandler = item.NewItemHandler;
            worksheetItem.ValidationHandler = item.ValidationHandler;
            // Content is supplied through Content below, so the ControlArrayStructure property is
            // set to null explicitly rather than left at whatever the control defaults to.
            worksheetItem.ControlArrayStructure = null;
            worksheetItem.Content = item.Structure;
            worksheetItem.InvalidateItems = item.InvalidateItems;

            structure.AddCustomContentCombo(worksheetItem);

            // These subscriptions are made after the control is added to the structure. That order
            // is harmless because the structure and the subscriptions refer to the same control
            // object.
            notifier.NotifyHandler += worksheetItem.NotifyChange;
            item.NotifyHandler += worksheetItem.NotifyChange;

            return structure;
        }

        /// <summary>
        /// Creates the radio group item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="notifier">The notifier.</param>
        /// <param name="multiLinesItemHeight">The multi lines item height.</param>
        /// <param name="PropertyNotifier">The property notifier</param>
        /// <returns></returns>
        private static ControlArrayStructure CreateRadioGroupItem(PropertyListDataItem item, Notifier notifier, double multiLinesItemHeight, Action PropertyNotifier)
        {
            ControlArrayStructure structure = new ControlArrayStructure();
            RadioGroupItem radioItem = new RadioGroupItem();

            radioItem.LinkedSelectedItemValue = item.LinkedSelectedItemValue;
            radioItem.IsEnabled = item.IsEnabled;
            radioItem.Height = multiLinesItemHeight;
            radioItem.LinkedItemsValue = item.LinkedItemsValue;
            radioItem.Hint = item.Hint;
            radioItem.IsUndefined = item.IsUndefined;
            radioItem.InvalidateItems = item.InvalidateItems;
            // In addition to the two usual inbound subscriptions, the radio group forwards its own
            // notifications outward to PropertyNotifier through a lambda. A null PropertyNotifier
            // therefore throws a NullReferenceException only when the group raises its handler,
            // not while it is being built.
            notifier.NotifyHandler += radioItem.NotifyChange;
            item.NotifyHandler += radioItem.NotifyChange;
            //As the radio group change is delayed we need to register at the radio button change event too -> MimimumDimensions are changing.
            radioItem.NotifyHandler += () => PropertyNotifier.Invoke();
            structure.AddRadioButton(radioItem);

            return structure;
        }

        /// <summary>
        /// Creates the list item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="notifier">The notifier.</param>
        /// <param name="multiLinesItemHeight">The multi lines item height.</param>
        /// <returns></returns>
        private static ControlArrayStructure CreateListItem(PropertyListDataItem item, Notifier notifier, double multiLinesItemHeight)
        {
            // Single-selection list sized to multiLinesItemHeight. Its SelectedItemsValue is fed
            // from the item's LinkedSelectedItemValue, and it is added through AddList.
            ControlArrayStructure structure = new ControlArrayStructure();
            ListItem listItem = new ListItem();

            listItem.SelectedItemsValue = item.LinkedSelectedItemValue;
            listItem.IsEnabled = item.IsEnabled;
            listItem.ItemsValue = item.LinkedItemsValue;
            listItem.Hint = item.Hint;
            listItem.IsUndefined = item.IsUndefined;
            listItem.Height = multiLinesItemHeight;
            listItem.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += listItem.NotifyChange;
            item.NotifyHandler += listItem.NotifyChange;
            structure.AddList(listItem);
            return structure;
        }

        /// <summary>
        /// Creates the combo item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="notifier">The notifier.</param>
        /// <returns></returns>
        private static ControlArrayStructure CreateComboItem(PropertyListDataItem item, Notifier notifier)
        {
            // Drop-down combo that binds the selected value and the list of available values. It
            // takes no height, unlike the list and radio variants.
            ControlArrayStructure structure = new ControlArrayStructure();
            ComboBoxItem comboItem = new ComboBoxItem();

            comboItem.LinkedSelectedItemValue = item.LinkedSelectedItemValue;
            comboItem.IsEnabled = item.IsEnabled;
            comboItem.LinkedItemsValue = item.LinkedItemsValue;
            comboItem.Hint = item.Hint;
            comboItem.IsUndefined = item.IsUndefined;
            comboItem.InvalidateItems = item.InvalidateItems;
            notifier.NotifyHandler += comboItem.NotifyChange;
            item.NotifyHandler += comboItem.NotifyChange;
            structure.AddCombo(comboItem);
            return structure;
        }
    }
}
