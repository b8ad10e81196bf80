/*
 * Presents a worksheet column whose cells each pick one entry from a list of key/display pairs.
 * AssignItemsSource supplies that list. ApplyColumnProperties then binds each editing ComboBox so
 * it shows each pair's Value, while SelectedValue, the pair's Key, is bound to the row's property.
 * Converting keys to display text, converting text back to keys, and choosing a default all scan
 * the same list, so the list must be assigned before any of them run. Values leave the editor only
 * when CommitCellEdit or CommitCellAddingNewItem push the binding explicitly, and CancelCellEdit
 * reloads them from the source.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// Defines a column with combobox in each cell
    /// </summary>
    internal class ComboBoxColumn : DataColumn
    {
        #region Private members

        /// <summary>
        /// The itemsource of combobox 
        /// </summary>
        private IEnumerable mItemsSource;

        /// <summary>
        /// Base data accessor
        /// </summary>
        private readonly IDynamicPropertyLinker<object> m_data;

        #endregion

        #region Private properties
        /// <summary>
        /// Runs once for the type, making the style below the default ElementStyle of every
        /// ComboBoxColumn that does not set its own.
        /// </summary>
        static ComboBoxColumn()
        {
            ElementStyleProperty.OverrideMetadata(typeof(ComboBoxColumn), new FrameworkPropertyMetadata(DefaultElementStyle));
        }

        private static Style DefaultElementStyle
        {
            get
            {
                var style = new Style(typeof(ComboBox));
                // One items list can feed many ComboBoxes; with synchronisation on, each selection
                // would follow the list's shared current item across cells.
                style.Setters.Add(new Setter(Selector.IsSynchronizedWithCurrentItemProperty, false));
                // A transparent background lets the cell's own background show through the editor.
                style.Setters.Add(new Setter(Control.BackgroundProperty, Brushes.Transparent));
                style.Seal();
                return style;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Returns the Key at a zero-based position, or null when Index is negative or past the
        /// end; for example, Index 1 on [A, B, C] gives B's key.
        /// </summary>
        private object GetItemValueFrom(int Index)
        {
            int i = 0;
            foreach (IDisplayedKeyValuePair kvp in mItemsSource)
            {
                if (Index == i)
                    return kvp.Key;
                i++;
            }
            return null;
        }

        /// <summary>
        /// Get display text from specified key value.
        /// </summary>
        /// <param name="KeyValue"></param>
        /// <returns></returns>
        private string GetItemSourceDisplayedValue(object KeyValue)
        {
            // Keys are compared with each pair's EqualsKey; the first match wins, and a key
            // missing from the list yields null.
            foreach (IDisplayedKeyValuePair kvp in mItemsSource)
            {
                if (kvp.EqualsKey(KeyValue))
                    return kvp.Value;
            }
            return null;
        }

        /// <summary>
        /// Get key value from specified display text.
        /// </summary>
        /// <param name="DisplayedValue"></param>
        /// <returns></returns>
        private object GetItemSourceKeyValue(string DisplayedValue)
        {
            foreach (IDisplayedKeyValuePair kvp in mItemsSource)
            {
                // Matching is exact and case-sensitive, and the first pair with that text wins, so
                // duplicate display texts always map to the earlier key.
                if (kvp.Value.Equals(DisplayedValue))
                    return kvp.Key;
            }
            return null;
        }

        private IEnumerable CreateEmptyItemsValues()
        {
            // A zero-length array: enumerable, but without entries.
            var emptyitems = new DisplayedKeyValuePair<int>[0];
            return emptyitems;
        }

        /// <summary>
        /// Apply properties according to this column
        /// </summary>
        /// <param name="ComboElement"></param>
        /// <param name="Item"></param>
        private void ApplyColumnProperties(ComboBox ComboElement, object Item)
        {
            
            // With an Explicit trigger the row changes only when a commit calls UpdateSource, so a
            // cancelled edit leaves the data untouched.
            var newBinding = new Binding(mBinding.Path.Path)
            {
                UpdateSourceTrigger = UpdateSourceTrigger.Explicit,
            };
            // Binding to selectedValue instead of selectedItem
            BindingHelper.ApplyBinding(newBinding, ComboElement,
                                                    Selector.SelectedValueProperty);
            
            // The list is shown by each pair's Value property while SelectedValue yields its Key,
            // so the bound row property holds keys, not display text.
            ComboElement.SetValue(ItemsControl.ItemsSourceProperty, mItemsSource);
            ComboElement.SetValue(ItemsControl.DisplayMemberPathProperty, "Value");
            ComboElement.SetValue(Selector.SelectedValuePathProperty, "Key");
        }

        private object GetComboBoxSelectionValue(ComboBox comboBox)
        {
            //mBinding can't be null(including Editable and Non-editable), as we always bind with text editing.
            if (mBinding != null)
            {
                // SelectedItem is the whole pair, which BeginEdit records as the original value.
                return comboBox.SelectedItem;
            }
            return comboBox.Text;
        }

        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = (ComboBox) sender;

            // When attached to SelectionChanged, this commits as soon as a new item is picked,
            // without leaving the cell.
            CommitCellEdit(comboBox);
        }
        #endregion

        #region Internal methods

        internal override string GetDisplayedDataValue(object Item)
        {
            // The stored value is a key and is turned into its display text; a key absent from the
            // list shows as null.
            object value = GetDataValue(Item);
            if (value != null)
            {
                return GetItemSourceDisplayedValue(value);
            }
            return null;
            
        }

        internal override void SetDisplayedDataValue(object Item, string Value)
        {
            // Text that matches no pair gives a null key, so the row's value is cleared.
            object keyValue = GetItemSourceKeyValue(Value);
            SetDataValue(Item, keyValue);
        }

        #endregion

        #region Protected methods

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Other;
        }

        protected override DataColumnEditorType GetEditorType()
        {
            return DataColumnEditorType.ComboBox;
        }

        protected override FrameworkElement CreateEditingElement(object Item)
        {
            var element = new ComboBox
            {
                IsSynchronizedWithCurrentItem = false,
            };
            ApplyColumnProperties(element, Item);
            return element;
        }

        protected override object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            var element = EditingElement as ComboBox;
            if (element != null)
            {
                element.Focus();
                var originalSelectedValue = GetComboBoxSelectionValue(element);
                return originalSelectedValue;
            }
            return null;
        }

        protected override bool CommitCellEdit(FrameworkElement EditingElement)
        {
            //The selectedvalue is actually null even if Text is not empty, for RichTextBox, please enter carriagereturn to fire LostKeyboradFocus. 
            var element = EditingElement as ComboBox;
            if (element != null)
            {
                // Sources of SelectedValue, SelectedItem and Text are all pushed, although
                // ApplyColumnProperties binds only SelectedValue.
                BindingHelper.UpdateSource(element, Selector.SelectedValueProperty);
                BindingHelper.UpdateSource(element, Selector.SelectedItemProperty);
                BindingHelper.UpdateSource(element, ComboBox.TextProperty);

                // Returns false while the element carries a validation error, so CommitEdit keeps
                // the original value.
                return !Validation.GetHasError(element);
            }
            // A non-ComboBox element counts as committed.
            return true;
        }

        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem)
        {
            var element = EditingElement as ComboBox;
            if (element == null)
                return false;

            // An empty selection leaves NewItem untouched and still counts as success.
            var selectedValue = element.SelectedValue;
            if (selectedValue == null)
                return true;
            
            // SelectedValue is saved before switching DataContext because the rebinding reloads it
            // from NewItem; setting it again and then pushing it copies the choice into the new
            // row.
            element.DataContext = NewItem;
            element.SetValue(Selector.SelectedValueProperty, selectedValue);
            BindingHelper.UpdateSource(element, Selector.SelectedValueProperty);

            return !Validation.GetHasError(element);
        }

        protected override void CancelCellEdit(FrameworkElement EditingElement)
        {
            var element = EditingElement as ComboBox;
            if (element != null)
            {
                // Reloads all three properties from the source, discarding the unpushed selection.
                BindingHelper.UpdateTarget(element, Selector.SelectedValueProperty);
                BindingHelper.UpdateTarget(element, Selector.SelectedItemProperty);
                BindingHelper.UpdateTarget(element, ComboBox.TextProperty);
            }
        }

        /// <summary>
        /// DefaultValue is first tried as a key; when no pair matches, it is read as a position, so
        /// 2 on [A, B, C] stores C's key and null stores the first key.
        /// </summary>
        protected override void SetDefaultValue(object Item)
        {
            foreach (IDisplayedKeyValuePair kvp in mItemsSource)
            {
                if (kvp.EqualsKey(DefaultValue))
                {
                    SetDataValue(Item, DefaultValue);
                    return;
                }
            }
            // An index past the end makes GetItemValueFrom return null, which clears the value; a
            // non-numeric DefaultValue makes Convert.ToInt32 throw.
            SetDataValue(Item, GetItemValueFrom(DefaultValue == null ? 0 : Convert.ToInt32(DefaultValue)));
        }

        internal override bool EmptyOrNullContent(FrameworkElement editingElement)
        {
            var comboBox = editingElement as ComboBox;
            if (comboBox == null)
                return true;
            // Empty means no key is selected, even when Text holds typed text.
            var selectedValue = comboBox.SelectedValue;
            return selectedValue == null;
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Defines a column with a combobox per cell.
        /// </summary>
        /// <param name="Name">Data propertyname(as a unique id)</param>
        /// <param name="Title">Column header title</param>
        /// <param name="Width">Column width</param>
        /// <param name="help">Help text appears in the column header tooltip</param>
        /// <param name="CellTextAligment">Cell text alignment</param>
        /// <param name="Readonly">Sets whether combobox in this column can be readonly</param>
        public ComboBoxColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<object> linkedData)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }
        /// <summary>
        /// Must be called before editing or any key/text conversion. Every scan casts the items to
        /// IDisplayedKeyValuePair, so other item types throw InvalidCastException.
        /// </summary>
        public void AssignItemsSource(IEnumerable valueList)
        {
            mItemsSource = valueList;
        }
        #endregion
    }
}
