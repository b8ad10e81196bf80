/*
 * Turns a worksheet column of true/false values into a cell editor built on a CheckBox. DataColumn
 * creates the editor through CreateEditingElement and calls PrepareCellForEdit when editing
 * starts. It then calls CommitCellEdit, CommitCellAddingNewItem or CancelCellEdit when editing
 * ends, and each of these moves the value between the CheckBox and the row item through the
 * column's binding. Reads and writes that bypass the editor go through the property linker passed
 * to the constructor. The left click or space key that starts editing also flips the box, so one
 * gesture both opens and changes the cell.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// Defines a column which has only one checkbox in one cell
    /// </summary>
    internal class CheckBoxColumn : DataColumn
    {
        /// <summary>
        /// Runs once for the type, so every CheckBoxColumn whose ElementStyle is never set gets the
        /// centred, two-state style below as its default.
        /// </summary>
        static CheckBoxColumn()
        {
            ElementStyleProperty.OverrideMetadata(typeof(CheckBoxColumn), new FrameworkPropertyMetadata(DefaultElementStyle));
        }

        private static Style DefaultElementStyle
        {
            get
            {
                // A new Style is built on each read; sealing it makes it immutable, so it can
                // serve as a shared metadata default.
                var style = new Style(typeof(CheckBox));
                style.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center));
                style.Setters.Add(new Setter(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center));
                // Two-state only: clicking cycles between true and false and never produces null.
                style.Setters.Add(new Setter(CheckBox.IsThreeStateProperty, false));
                style.Seal();
                return style;
            }
        }

        private void ApplyStyle(FrameworkElement Element)
        {
            // ElementStyle reads the dependency property, so it yields the sealed default unless a
            // style was set on this column.
            Element.Style = ElementStyle;
        }

        private bool IsMouseLeftButtonDown(RoutedEventArgs e)
        {
            // Only mouse button events count; keyboard and other routed events give false.
            var args = e as MouseButtonEventArgs;
            if (args == null)
            {
                return false;
            }
            return (args.ChangedButton == MouseButton.Left) && (args.ButtonState == MouseButtonState.Pressed);
        }

        private static bool IsSpaceKeyDown(RoutedEventArgs e)
        {
            KeyEventArgs args = e as KeyEventArgs;
            if (args == null)
            {
                return false;
            }
            // Bit 1 of KeyStates is the Down flag, so this is true only while the key is held; a
            // toggled-only state gives false.
            bool isDown = (byte)(((int)args.KeyStates & 1)) == 1;
            return (isDown && (args.Key == Key.Space));
        }

        internal override object GetDataValueFromString(string Value)
        {
            // Convert.ToBoolean accepts "True" or "false" in any letter case and returns false for
            // null; other text, such as "1", throws FormatException.
            return System.Convert.ToBoolean(Value);
        }

        protected override FrameworkElement CreateEditingElement(object Item)
        {
            CheckBox element = new CheckBox();
            ApplyStyle(element);
            // IsChecked takes the column's binding, which DataColumn.SetBinding makes OneWay for
            // read-only columns and TwoWay otherwise.
            BindingHelper.ApplyBinding(mBinding, element, ToggleButton.IsCheckedProperty);
            return element;
        }

        protected override object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            var element = EditingElement as CheckBox;
            if (element == null)
            {
                return false;
            }
            // Focus may leave the element without keyboard focus, so Keyboard.Focus is tried as a
            // second step.
            element.Focus();
            if (!element.IsKeyboardFocused)
            {
                Keyboard.Focus(element);
            }
            // The state is captured before any toggle, because BeginEdit stores the returned value
            // as the cell's original value.
            bool? isChecked = element.IsChecked;
            if (IsMouseLeftButtonDown(EditingEventArgs) || IsSpaceKeyDown(EditingEventArgs))
            {
                // A null state counts as unchecked: null becomes true, false becomes true, and
                // true becomes false.
                element.IsChecked = !(isChecked ?? false);
            }
            return isChecked;
        }

        protected override bool CommitCellEdit(FrameworkElement EditingElement)
        {
            var checkBox = EditingElement as CheckBox;
            if (checkBox == null)
            {
                return false;
            }
            //Can also bind with IsThreeStateProperty
            BindingHelper.UpdateSource(checkBox, ToggleButton.IsCheckedProperty);
            return true;
        }

        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem)
        {
            var checkBox = EditingElement as CheckBox;
            if (checkBox == null)
                return false;

            // IsChecked is saved first because assigning the new DataContext re-runs the binding
            // and would load NewItem's value into the box.
            var checkBoxChecked = checkBox.IsChecked;
            checkBox.DataContext = NewItem;
            // Restoring the saved state and then pushing it copies the edited value into the new
            // row.
            checkBox.IsChecked = checkBoxChecked;

            //Can also bind with IsThreeStateProperty
            BindingHelper.UpdateSource(checkBox, ToggleButton.IsCheckedProperty);
            return true;
        }

        protected override void CancelCellEdit(FrameworkElement editingElement)
        {
            var checkBox = editingElement as CheckBox;
            if (checkBox == null)
                return;

            // Reloads IsChecked from the source, undoing a toggle that was never pushed.
            BindingHelper.UpdateTarget(checkBox, ToggleButton.IsCheckedProperty);
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Bool;
        }

        protected override DataColumnEditorType GetEditorType()
        {
            return DataColumnEditorType.ChechBox;
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }

        /// <summary>
        /// Defines a column with only one checkbox per cell, and long format check for header checkbox.
        /// </summary>
        /// <param name="Name">Data propertyname(as a unique id)</param>
        /// <param name="Title">Column header title</param>
        /// <param name="Width">Column width</param>
        /// <param name="help">Help text appears in the column header tooltip</param>
        /// <param name="CellTextAligment">Cell text alignment</param>
        /// <param name="Readonly">Sets whether checkbox in this column can be readonly</param>
        public CheckBoxColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<bool> linkedData)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        public bool Value(object Item)
        {
            // Unboxing throws when the linker returns null or a value that is not a bool.
            return ((bool)GetDataValue(Item));
        }

        /// <summary>
        /// Toggles the value of the given item through a binding on the column's binding path.
        /// </summary>
        /// <param name="Item"></param>
        public void ToggleValue(object Item)
        {
            // A temporary binding with the column's path and mode, sourced on Item, lets the value
            // be flipped without an editing element.
            var proxy = new BindingProxy(new Binding
            {
                Path = mBinding.Path,
                Mode = mBinding.Mode,
                Source = Item
            });

            // For example, Data true gives false; Data null stays null instead of becoming true,
            // unlike the editor toggle in PrepareCellForEdit.
            proxy.Data = null == proxy.Data ? null : (bool?)!(bool)proxy.Data;
        }

        #region Private independent variates

        /// <summary>
        /// Linker used by GetDataValue and SetDataValue, assigned once in the constructor.
        /// </summary>
        private readonly IDynamicPropertyLinker<bool> m_data;

        #endregion
    }
}
