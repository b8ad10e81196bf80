/*
 * Grid columns whose cells are edited in a WPF TextBox, one subclass per value type: int, double,
 * text, quantity and row id. The abstract base builds the text box and prepares it when an edit
 * starts. On commit it validates the text with a validation the subclass creates fresh each time,
 * then hands the text to SetDisplayedDataValue for the row. Each subclass reaches the row's value
 * only through its IDynamicPropertyLinker, and its MakeDataValueOperation computes the result of a
 * menu operation from the current value and an operand text. QuantityDataColumn needs
 * InitializeData before use, since its units, conversor and validation all come from the example
 * value.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// A column whose cells are edited in a text box: the cell's text is validated, then read back
    /// into the row through the column's linker. The new row's editor starts empty.
    /// </summary>
    internal abstract class TextBoxColumn : DataColumn
    {
        protected TextBoxColumn(string name, string title, double width, string help, TextAligment cellTextAligment, bool readOnly)
            : base(name, title, width, help, cellTextAligment, readOnly)
        {
        }

        /// <summary>
        /// Recorded by SetBinding so that subclasses can make their validation accept an empty
        /// cell.
        /// </summary>
        protected bool IsNullable { get; private set; }

        protected abstract IValidation CreateValidation();

        protected override void SetBinding(string SourcePropertyName, bool IsNullable)
        {
            this.IsNullable = IsNullable;
            base.SetBinding(SourcePropertyName, IsNullable);
        }

        protected override DataColumnEditorType GetEditorType()
        {
            return DataColumnEditorType.TextBox;
        }

        protected override FrameworkElement CreateEditingElement(object Item)
        {
            // A null item, as for the new row, starts with empty text. Any alignment other than
            // Right or Center becomes Left.
            return new TextBox
            {
                Text = Item == null ? string.Empty : GetDisplayedDataValue(Item),
                IsReadOnly = Readonly,
                BorderThickness = new Thickness(0),
                VerticalContentAlignment = VerticalAlignment.Center,
                TextAlignment = CellTextAligment == TextAligment.Right ? TextAlignment.Right : CellTextAligment == TextAligment.Center ? TextAlignment.Center : TextAlignment.Left
            };
        }

        /// <summary>
        /// A typed character that started the edit replaces the text; otherwise the text is
        /// selected. The text before the edit is kept for cancelling.
        /// </summary>
        protected override object PrepareCellForEdit(FrameworkElement EditingElement, RoutedEventArgs EditingEventArgs)
        {
            var textBox = (TextBox)EditingElement;
            // Both logical and keyboard focus are set, so typed text and the caret land in this
            // box at once.
            textBox.Focus();
            Keyboard.Focus(textBox);
            string originalText = textBox.Text;
            var typed = EditingEventArgs as TextCompositionEventArgs;
            if (typed != null)
            {
                // For example, typing 5 over a cell showing 12.5 leaves 5 with the caret after it,
                // so further typing appends rather than overwrites.
                textBox.Text = typed.Text;
                textBox.CaretIndex = textBox.Text.Length;
            }
            else
            {
                textBox.SelectAll();
            }
            return originalText;
        }

        protected override bool CommitCellEdit(FrameworkElement EditingElement)
        {
            return CommitText((TextBox)EditingElement, EditingElement.DataContext);
        }

        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem)
        {
            // The new row is passed in directly rather than taken from the editor's DataContext,
            // as an existing row is.
            return CommitText((TextBox)EditingElement, NewItem);
        }

        /// <summary>
        /// Invalid text stays in the box with its message as tooltip, and the row is unchanged.
        /// </summary>
        private bool CommitText(TextBox textBox, object item)
        {
            // A new validation is created on every commit, so it always reflects the current
            // nullable flag or example value.
            ValidationResult result = CreateValidation().Validate(textBox.Text);
            if (!result.IsValid)
            {
                textBox.ToolTip = result.ErrorContent;
                return false;
            }
            SetDisplayedDataValue(item, textBox.Text);
            return true;
        }

        protected override void CancelCellEdit(FrameworkElement editingElement)
        {
            // The text is rebuilt from the row's current value, not from the text saved when the
            // edit began; with no row it is cleared.
            object item = editingElement.DataContext;
            ((TextBox)editingElement).Text = item == null ? string.Empty : GetDisplayedDataValue(item);
        }

        protected override string GetCurrentEditingValue(FrameworkElement editingElement)
        {
            return ((TextBox)editingElement).Text;
        }

        internal override bool EmptyOrNullContent(FrameworkElement editingElement)
        {
            var textBox = editingElement as TextBox;
            // An editor that is not a text box counts as empty, and so does text made only of
            // spaces.
            return textBox == null || string.IsNullOrWhiteSpace(textBox.Text);
        }
    }

    internal class IntDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<int> m_data;
        /// <summary>
        /// Parses operand and cell text into int values.
        /// </summary>
        private readonly IntegerConversor m_conversor = new IntegerConversor();

        public IntDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<int> linkedData)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        protected override IValidation CreateValidation()
        {
            return new IntegerValidation(IsNullable);
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Int;
        }

        internal override object GetDataValueFromString(string Value)
        {
            return m_conversor.ConvertBack(Value);
        }

        /// <summary>
        /// The operand is an integer; the sign change takes none.
        /// </summary>
        protected override object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            // A row with no value counts as 0, so an operation on an empty cell starts from zero.
            int current = Convert.ToInt32(GetDataValue(Item) ?? 0);
            // The sign change returns before the operand is parsed, so the operand text is never
            // read.
            if (Operator == DataValueOperatorType.Signed)
                return -current;
            int operand = Convert.ToInt32(m_conversor.ConvertBack(Value));
            switch (Operator)
            {
                case DataValueOperatorType.Add: return current + operand;
                case DataValueOperatorType.Sub: return current - operand;
                case DataValueOperatorType.Mult: return current * operand;
                // Integer division truncates: 7 divided by 2 gives 3.
                case DataValueOperatorType.Div: return current / operand;
                // Equal, and any other operator, replaces the value with the operand.
                default: return operand;
            }
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }
    }

    internal class DoubleDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<double> m_data;
        private readonly DoubleConversor m_conversor = new DoubleConversor();

        public DoubleDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<double> linkedData)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        protected override IValidation CreateValidation()
        {
            return new DoubleValidation(IsNullable);
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Double;
        }

        /// <summary>
        /// The cell text comes from the DoubleConversor, the same one that reads operands and typed
        /// text back.
        /// </summary>
        internal override string GetDisplayedDataValue(object Item)
        {
            return (string)m_conversor.Convert(GetDataValue(Item));
        }

        internal override object GetDataValueFromString(string Value)
        {
            return m_conversor.ConvertBack(Value);
        }

        protected override object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            // An empty cell counts as 0.0.
            double current = Convert.ToDouble(GetDataValue(Item) ?? 0.0);
            if (Operator == DataValueOperatorType.Signed)
                return -current;
            double operand = Convert.ToDouble(m_conversor.ConvertBack(Value));
            // Example: a cell of 2.5 with Mult and operand 4 becomes 10; Div by 0 gives an
            // infinity, as double division does.
            switch (Operator)
            {
                case DataValueOperatorType.Add: return current + operand;
                case DataValueOperatorType.Sub: return current - operand;
                case DataValueOperatorType.Mult: return current * operand;
                case DataValueOperatorType.Div: return current / operand;
                // Equal and unlisted operators take the operand itself.
                default: return operand;
            }
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }
    }

    internal class StringDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<string> m_data;

        public StringDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<string> linkedData)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        protected override IValidation CreateValidation()
        {
            return new StringValidation();
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Text;
        }

        /// <summary>
        /// Only "equal" applies to a text: it takes the operand.
        /// </summary>
        protected override object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            // Any other operator returns the current value, leaving the cell as it was.
            return Operator == DataValueOperatorType.Equal ? Value : GetDataValue(Item);
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }
    }

    /// <summary>
    /// Quantities shown in the units of the column's example value, which its heading tag names.
    /// </summary>
    internal class QuantityDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<Quantity> m_data;
        /// <summary>
        /// Set by InitializeData; until then it is null, and the heading tag, validation and
        /// default zero all depend on it.
        /// </summary>
        private Quantity m_exampleValue;
        /// <summary>
        /// Also set only by InitializeData; display and parsing both call it.
        /// </summary>
        private QuantityConversor m_conversor;
        /// <summary>
        /// Kept apart from the base's IsNullable: the validation reads this flag, the one given to
        /// InitializeData.
        /// </summary>
        private bool m_isNullable;

        public QuantityDataColumn(string Name, string Title, double Width, string help, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<Quantity> linkedData)
            : base(Name, Title, Width, help, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        public void InitializeData(Quantity exampleValue, bool showUnits, bool isNullable)
        {
            m_exampleValue = exampleValue;
            // showUnits is passed to the conversor, which formats and reads the cell text.
            m_conversor = new QuantityConversor(exampleValue, showUnits);
            m_isNullable = isNullable;
        }

        /// <summary>
        /// A default given as text is read as a stored quantity ("0 kp"); without one, a column that
        /// is not nullable defaults to zero in the example's units.
        /// </summary>
        public void AssignDefaultValue(object defaultValue, bool isNullable)
        {
            var text = defaultValue as string;
            // Text made only of spaces is not read as a quantity; it falls through to the last
            // branch like a missing default.
            if (!string.IsNullOrWhiteSpace(text))
                DefaultValue = Quantity.ParsePersistenceString(text);
            else if (defaultValue is Quantity)
                DefaultValue = defaultValue;
            else
                DefaultValue = isNullable ? null : Quantity.FromSample(0, m_exampleValue);
        }

        protected override IValidation CreateValidation()
        {
            return new QuantityValidation(m_exampleValue, m_isNullable);
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Quantity;
        }

        protected override string GetHeadingTag()
        {
            // UserUnitString(true) of the example value is the heading tag; AdjustColumnsWidth
            // also measures it.
            return m_exampleValue.UserUnitString(true);
        }

        internal override string GetDisplayedDataValue(object Item)
        {
            return (string)m_conversor.Convert(GetDataValue(Item));
        }

        internal override object GetDataValueFromString(string Value)
        {
            return m_conversor.ConvertBack(Value);
        }

        /// <summary>
        /// Sums and differences take a quantity (a number counts in the column's units), products
        /// and quotients a plain factor.
        /// </summary>
        protected override object MakeDataValueOperation(object Item, string Value, DataValueOperatorType Operator)
        {
            // An empty cell counts as zero in the example's units.
            var current = (Quantity)GetDataValue(Item) ?? Quantity.FromSample(0, m_exampleValue);
            switch (Operator)
            {
                case DataValueOperatorType.Signed:
                    return Quantity.FromSample(-current.ToDouble(), current);
                case DataValueOperatorType.Mult:
                    // The factor is parsed with double.Parse in the current culture, so a text
                    // with a unit such as 2 m throws a FormatException. Example: 3 with factor 2
                    // gives 6, in the units of the current value.
                    return Quantity.FromSample(current.ToDouble() * double.Parse(Value, CultureInfo.CurrentCulture), current);
                case DataValueOperatorType.Div:
                    return Quantity.FromSample(current.ToDouble() / double.Parse(Value, CultureInfo.CurrentCulture), current);
            }
            // Only Add, Sub, Equal and unlisted operators reach this point; their operand is read
            // by the conversor like cell text.
            var operand = (Quantity)m_conversor.ConvertBack(Value);
            if (Operator == DataValueOperatorType.Equal)
                return operand;
            // Example: current 5 and operand 2 give 3 for Sub and 7 for Add; any other operator
            // adds.
            double sign = Operator == DataValueOperatorType.Sub ? -1 : 1;
            return Quantity.FromSample(current.ToDouble() + sign * operand.ToDouble(), current);
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }
    }

    /// <summary>
    /// The row heading column: the rows' own ids, or their numbers when it is autonumeric (the
    /// column that a worksheet without an id column gets).
    /// </summary>
    internal class IdColumn : TextBoxColumn
    {
        /// <summary>
        /// Width of the autonumeric column, whose heading is # and whose cells are centered and
        /// read-only.
        /// </summary>
        private const double AUTONUMERIC_WIDTH = 40;
        private readonly IDynamicPropertyLinker<object> m_data;

        /// <summary>
        /// No linker is given, so m_data stays null and the cells hold no value of their own.
        /// </summary>
        public IdColumn()
            : base(null, "#", AUTONUMERIC_WIDTH, null, TextAligment.Center, true)
        {
            Autonumeric = true;
        }

        public IdColumn(string Name, string Title, double Width, TextAligment CellTextAligment, bool Readonly, IDynamicPropertyLinker<object> linkedData)
            : base(Name, Title, Width, null, CellTextAligment, Readonly)
        {
            m_data = linkedData;
        }

        /// <summary>
        /// Only the parameterless constructor sets it.
        /// </summary>
        public bool Autonumeric { get; private set; }

        protected override IValidation CreateValidation()
        {
            return new StringValidation();
        }

        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Id;
        }

        internal override object GetDataValue(object Item)
        {
            // Without a linker every cell reads as null and writes are ignored.
            return m_data == null ? null : m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            if (m_data != null)
                m_data.SetValue(Item, Value);
        }
    }
}
