using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using MathExtensions;


namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// Defines a display column
    /// </summary>
    internal abstract class DataColumn : DependencyObject
    {
        /// <summary>
        /// Fixed side padding constant for the column, public so other grid code can share one
        /// value.
        /// </summary>
        public const double OFFSET_SIDE_WIDTH = 5d;

        #region Properties

        #region Default Value

        public static readonly DependencyProperty ElementStyleProperty =
            DependencyProperty.Register("ElementStyle", typeof(Style), typeof(DataColumn));

        /// <summary>
        /// Attached to the editing element, not the column, so the value saved at edit start lives
        /// and is cleared with that element.
        /// </summary>
        private static readonly DependencyProperty OriginalValueProperty =
            DependencyProperty.RegisterAttached("OriginalValue", typeof(object), typeof(DataColumn), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Static property to store the OriginalValue
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static object GetOriginalValue(DependencyObject obj)
        {
            return obj.GetValue(OriginalValueProperty);
        }

        private static void SetOriginalValue(DependencyObject obj, object value)
        {
            obj.SetValue(OriginalValueProperty, value);
        }

        private static void ClearOriginalValue(DependencyObject obj)
        {
            obj.ClearValue(OriginalValueProperty);
        }

        /// <summary>
        /// Default is null, so a column that never sets DefaultValue writes null through
        /// SetDefaultValue.
        /// </summary>
        public static readonly DependencyProperty DefaultValueProperty =
            DependencyProperty.Register("DefaultValue", typeof (object), typeof (DataColumn),
                                        new PropertyMetadata(null));

        #endregion

        #region Protected independent variables

        /// <summary>
        /// Specific data type with each column
        /// </summary>
        protected abstract DataColumnValueType GetDataType();

        /// <summary>
        /// Specific editor type with each column
        /// </summary>
        /// <returns></returns>
        protected abstract DataColumnEditorType GetEditorType();

        /// <summary>
        /// Specific editorinstance with each column
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        protected abstract FrameworkElement CreateEditingElement(object Item);

        /// <summary>
        /// Data binding
        /// </summary>
        protected Binding mBinding;

        #endregion

        #region Public properties

        /// <summary>
        /// Current attaching editing element, null means it's not in editing mode
        /// </summary>
        private FrameworkElement mEditingElement;

        /// <summary>
        /// Unique name used to indentify each column
        /// </summary>
        private readonly string m_name;

        /// <summary>
        /// Header title visible to users
        /// </summary>
        private readonly string m_title;

        /// <summary>
        /// Display width
        /// </summary>
        private double m_width;

        /// <summary>
        /// Alignment of text
        /// </summary>
        private readonly TextAligment m_cellTextAligment;

        /// <summary>
        /// Can't be edited
        /// </summary>
        private readonly bool m_readOnly;

        /// <summary>
        /// The help string
        /// </summary>
        private string m_help;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Create a default datacolumn instance
        /// </summary>
        /// <param name="name">Column name - unique for each column</param>
        /// <param name="title">Column title for display</param>
        /// <param name="width">Column width</param>
        /// <param name="help">Help string</param>
        /// <param name="cellTextAligment">Column cell text alignment</param>
        /// <param name="readOnly">Column is readOnly or not</param>
        public DataColumn(string name, string title, double width, string help, TextAligment cellTextAligment,
                          bool readOnly)
        {
            m_name = name;
            m_title = title;
            m_width = width;
            m_cellTextAligment = cellTextAligment;
            m_readOnly = readOnly;
            m_help = help;
        }

        #endregion

        #region Protected methods
        /// <summary>
        /// Inheritance could prepare the cell editor and return its original value
        /// </summary>
        /// <param name="EditingElement"></param>
        /// <param name="EditingEventArgs"></param>
        /// <returns></returns>
        protected virtual object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            return null;
        }

        protected abstract bool CommitCellEdit(FrameworkElement EditingElement);

        protected abstract bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem);

        /// <summary>
        /// True only while an editing element is attached; subclasses may narrow this per key.
        /// </summary>
        protected virtual bool NavigationKeyWillbeProccessed(Key InputKey)
        {
            if (!IsEditing)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inherit classes can overwite this method
        /// </summary>
        /// <returns></returns>
        protected virtual string GetHeadingTag()
        {
            return null;
        }

        /// <summary>
        /// Columns that report editing text must override this; the base throws.
        /// </summary>
        protected virtual string GetCurrentEditingValue(FrameworkElement editingElement)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Only columns that commit on selection override this; the base throws.
        /// </summary>
        protected virtual bool CommitCellOnSelectionItem(FrameworkElement EditingElement)
        {
            throw new NotImplementedException("Please sure to implement it in the correspondence column");
        }

        /// <summary>
        /// Redo the UI from current binding value
        /// </summary>
        /// <param name="editingElement"></param>
        protected virtual void CancelCellEdit(FrameworkElement editingElement)
        {
        }

        /// <summary>
        /// Inherit classes can overwite this method
        /// </summary>
        /// <param name="Item"></param>
        protected virtual void SetDefaultValue(object Item)
        {
            SetDataValue(Item, DefaultValue);
        }

        /// <summary>
        /// Read-only columns bind one way so the editor never writes back to the row;
        /// ValidatesOnExceptions turns setter exceptions into validation errors. IsNullable is
        /// unused here and left to overrides.
        /// </summary>
        protected virtual void SetBinding(string SourcePropertyName, bool IsNullable)
        {
            mBinding = new Binding(SourcePropertyName);
            mBinding.ValidatesOnExceptions = true;
            if (m_readOnly)
            {
                mBinding.Mode = BindingMode.OneWay;
            }else
            {
                mBinding.Mode = BindingMode.TwoWay;
            }
        }

        /// <summary>
        /// Provide inherit class with the operation that convert a string to a specific value for this column, such as 
        /// combobox column, boolean column and so on.
        /// </summary>
        /// <param name="Item"></param>
        /// <param name="Value"></param>
        /// <param name="Operator"></param>
        /// <returns></returns>
        protected virtual object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            return GetDataValue(Item);
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Return the value currently being edited
        /// </summary>
        /// <returns></returns>
        internal string GetEditingValue()
        {
            // Null means no cell of this column is in edit mode.
            if (mEditingElement == null)
            {
                return null;
            }
            return GetCurrentEditingValue(mEditingElement);
        }

        /// <summary>
        /// Passes the current editing element even when it is null; overrides must handle null.
        /// </summary>
        internal bool IsEmptyOrNullContent()
        {
            return EmptyOrNullContent(mEditingElement);
        }

        /// <summary>
        /// Convert from double to string, or from text to double
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        internal virtual object GetDataValueFromString(string Value)
        {
            return Value;
        }

        /// <summary>
        /// Get string visible to user for display
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        internal virtual string GetDisplayedDataValue(object Item)
        {
            object value = GetDataValue(Item);
            return value != null ? value.ToString() : null;
        }

        internal virtual string GetClipboardFormatDataValue(object Item)
        {
            return GetDisplayedDataValue(Item);
        }

        /// <summary>
        /// Convert from editor string to actual data type
        /// </summary>
        /// <param name="Item"></param>
        /// <param name="Value"></param>
        internal virtual void SetDisplayedDataValue(object Item, string Value)
        {
            // Blank or whitespace text clears the value to null instead of being parsed.
            if (String.IsNullOrWhiteSpace(Value))
            {
                SetDataValue(Item, null);
                return;
            }

            SetDataValue(Item, GetDataValueFromString(Value));
        }

        /// <summary>
        /// A method to create the specific binding in each column
        /// </summary>
        /// <param name="SourcePropertyName"></param>
        /// <param name="IsNullable"></param>
        internal void CreateBinding(string SourcePropertyName, bool IsNullable)
        {
            SetBinding(SourcePropertyName, IsNullable);
        }

        internal abstract object GetDataValue(object Item);

        internal abstract void SetDataValue(object Item, object Value);

        internal virtual bool EmptyOrNullContent(FrameworkElement editingElement)
        {
            return false;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Create a editing Element
        /// </summary>
        /// <param name="Item"></param>
        internal void BuildEditingElement(object Item)
        {
            //Create the editing element
            mEditingElement = CreateEditingElement(Item);
            //Assign data context to the editing element
            mEditingElement.DataContext = Item;
        }

        /// <summary>
        /// Drops the element reference only; the attached original value stays on the element.
        /// </summary>
        public void ClearEditingElement()
        {
            mEditingElement = null;
        }


        public object DefaultValue
        {
            get { return GetValue(DefaultValueProperty); }
            set { SetValue(DefaultValueProperty, value); }
        }
        /// <summary>
        /// Prepare the edit cell for this column
        /// </summary>
        /// <param name="EditingEventArgs"></param>
        internal void BeginEdit(RoutedEventArgs EditingEventArgs)
        {
            // No-op when nothing is being edited.
            if (mEditingElement == null)
            {
                return;
            }

            // Layout runs first so the element is measured and can take focus in
            // PrepareCellForEdit.
            mEditingElement.UpdateLayout();
            object originalValue = PrepareCellForEdit(mEditingElement, EditingEventArgs);
            SetOriginalValue(mEditingElement, originalValue);
        }

        /// <summary>
        /// False when not editing or when the subclass rejects the commit; the original value is
        /// cleared only on success so a later cancel still has it.
        /// </summary>
        internal bool CommitEdit()
        {
            if (mEditingElement == null)
            {
                return false;
            }

            //If the value has been updated succefully, the set cancel value to null
            if(CommitCellEdit(mEditingElement))
            {
                ClearOriginalValue(mEditingElement);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same contract as CommitEdit, but the subclass retargets the element to NewItem before
        /// writing.
        /// </summary>
        internal bool CommitAddingNewItem(object NewItem)
        {
            if (mEditingElement == null)
            {
                return false;
            }

            //If the value has been updated succefully, the set cancel value to null
            if (CommitCellAddingNewItem(mEditingElement, NewItem))
            {
                ClearOriginalValue(mEditingElement);
                return true;
            }
            return false;
        }

        internal bool CommitSelectionItem()
        {
            if (mEditingElement == null)
            {
                return false;
            }

            //If the value has been updated succefully, the set cancel value to null
            if (CommitCellOnSelectionItem(mEditingElement))
            {
                ClearOriginalValue(mEditingElement);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cancel always clears the original value, whether or not the subclass restored anything.
        /// </summary>
        internal void CancelEdit()
        {
            if (mEditingElement == null)
            {
                return;
            }

            CancelCellEdit(mEditingElement);
            ClearOriginalValue(mEditingElement);
        }

        /// <summary>
        /// Read-only columns report false and leave the row unchanged.
        /// </summary>
        internal bool ApplyDefaultValue(object Item)
        {
            if (Readonly)
            {
                return false;
            }
            SetDefaultValue(Item);
            return true;
        }

        /// <summary>
        /// Value and Operator are interpreted by the subclass; the result is always written to the
        /// row.
        /// </summary>
        public void RunDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            object newValue = MakeDataValueOperation(Item, Value, Operator);
            SetDataValue(Item, newValue);
        }

        #endregion

        #region Public Read Only Properties

        public string Name
        {
            get { return m_name; }
        }
        public string Title
        {
            get { return m_title; }
        }

        /// <summary>
        /// Property changed will raise an action to notify the owner
        /// </summary>
        public double Width
        {
            get { return m_width; }
            // Equal values (by IsEqual) raise nothing, so the owner recomputes totals only on a
            // real change.
            set
            {
                //If they are not equal, then set it to be the new value
                if (!m_width.IsEqual(value))
                {
                    m_width = value;
                    if (OnWidthChanged != null)
                        OnWidthChanged();
                }
            }
        }

        public string Help
        {
            get { return m_help; }
        }

        public TextAligment CellTextAligment
        {
            get { return m_cellTextAligment; }
        }
        public bool Readonly
        {
            get { return m_readOnly; }
        }

        /// <summary>
        /// Quantity counts as numeric along with Integer and Double.
        /// </summary>
        public bool IsNumericalDataType
        {
            get
            {
                var dataType = DataType;
                return dataType == DataColumnValueType.Int || dataType == DataColumnValueType.Double || dataType == DataColumnValueType.Quantity;
            }
        }
        /// <summary>
        /// Only Quantity columns report a heading tag; the tag text comes from GetHeadingTag.
        /// </summary>
        public bool HasHeadingTag
        {
            get
            {
                return DataType == DataColumnValueType.Quantity;
            }
        }
        public bool HasHelpAssigned
        {
            get
            {
                // Null and empty count as no help; whitespace still counts as assigned.
                return m_help != null && m_help != String.Empty;
            }
        }
        public string HeadingTag
        {
            get
            {
                return GetHeadingTag();
            }
        }
        /// <summary>
        /// The datatype of the column
        /// </summary>
        public DataColumnValueType DataType
        {
            get { return GetDataType(); }
        }

        /// <summary>
        /// The editor type of the column
        /// </summary>
        public DataColumnEditorType EditorType
        {
            get { return GetEditorType(); }
        }
        #endregion

        #region Internal independent variables

        /// <summary>
        /// Indicate whether this column is editting
        /// </summary>
        internal bool IsEditing
        {
            get { return mEditingElement != null; }
        }

        /// <summary>
        /// Callback to let owner know the column width has changed
        /// </summary>
        internal Action OnWidthChanged { get; set; }

        /// <summary>
        /// Current attaching editing element, null means it's not in editing mode
        /// </summary>
        internal FrameworkElement EditingElement
        {
            get { return mEditingElement; }
        }

        #endregion

        public Style ElementStyle
        {
            get { return (Style)GetValue(ElementStyleProperty); }
            set { SetValue(ElementStyleProperty, value); }
        }

        public ListSortDirection? SortDirection { get; set; }
        public bool ShowSortIcon { get; set; }
    }
}
