/*
 * Wraps an inner TextBox (txtValue) that edits one value of a chosen field type. It adds
 * validation, a "<Different>" placeholder for mixed values, and a commit on focus loss wrapped in
 * optional transaction callbacks. On Loaded, the binding set on this control's Text is copied onto
 * txtValue and a validation rule for DataType is attached to it, so edits go straight to the bound
 * source. mOldValue holds the text recorded when Text changes or the box captures the mouse;
 * losing focus compares against it and pushes an update only when the text differs or IsDifferent
 * is set. After the push, validation errors show or hide the GlobalTooltip.
 */
using Bentley.SXPlatform.Constructs;
using Bentley.Structural.Units;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    public partial class TextBoxCustom : UserControl
    {
        #region Dependecy Properties

        /// <summary>
        /// Optional callback run just before the source update when focus is lost.
        /// </summary>
        public static readonly DependencyProperty BeginTransactionProperty =
            DependencyProperty.Register("BeginTransaction",
                                        typeof(Action),
                                        typeof(TextBoxCustom),
                                        new PropertyMetadata(null));

        /// <summary>
        /// Optional callback run after the update attempt, from a finally block, so it also runs
        /// when the update throws.
        /// </summary>
        public static readonly DependencyProperty EndTransactionProperty =
            DependencyProperty.Register("EndTransaction",
                                        typeof(Action),
                                        typeof(TextBoxCustom),
                                        new PropertyMetadata(null));

        /// <summary>
        /// When true, incoming text is replaced by the "&lt;Different&gt;" placeholder, and every
        /// focus loss pushes an update even without an edit.
        /// </summary>
        public static readonly DependencyProperty IsDifferentProperty =
            DependencyProperty.Register("IsDifferent",
                                        typeof(bool),
                                        typeof(TextBoxCustom),
                                        new PropertyMetadata(new PropertyChangedCallback(IsDifferentHasChanged)));

        public static readonly DependencyProperty IsLeadingProperty =
            DependencyProperty.Register("IsLeading",
                                         typeof(Boolean),
                                         typeof(TextBoxCustom));


        /// <summary>
        /// Passed to the numeric and quantity rules only when the validator is built on Loaded;
        /// later changes do not rebuild the rule.
        /// </summary>
        public static readonly DependencyProperty IsNullableProperty =
             DependencyProperty.Register("IsNullable",
                                          typeof(Boolean),
                                          typeof(TextBoxCustom));

        public static readonly DependencyProperty DataTypeProperty =
            DependencyProperty.Register("DataType",
                                        typeof(EFieldType),
                                        typeof(TextBoxCustom),
                                        new PropertyMetadata(EFieldType.None));

        /// <summary>
        /// Gives the Quantity rule its expected units and parse options; like IsNullable, it is
        /// read only when the rule is built.
        /// </summary>
        public static readonly DependencyProperty QuantityExampleProperty =
            DependencyProperty.Register("QuantityExample",
                                        typeof(Quantity),
                                        typeof(TextBoxCustom));

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text",
                                        typeof(String),
                                        typeof(TextBoxCustom),
                                        new PropertyMetadata(new PropertyChangedCallback(HasTextChanged)));

        public static readonly DependencyProperty GlobalTooltipProperty =
                               DependencyProperty.Register("GlobalTooltip",
                                                            typeof(EditorTooltipHandler),
                                                            typeof(TextBoxCustom));
        #endregion

        #region CreateValidationRule
        /// <summary>
        /// Maps the field type to a rule; None, Bool and any unlisted type fall back to the string
        /// rule. IsNullable and QuantityExample are read at this moment.
        /// </summary>
        private ValidationRule CreateValidator(EFieldType DataType)
        {
            switch (DataType)
            {
                case EFieldType.Int:
                    return new IntegerValidationRule(IsNullable);

                case EFieldType.String:
                    return new StringValidationRule();

                case EFieldType.Double:
                    return new DoubleValidationRule(IsNullable);

                case EFieldType.Quantity:
                    return new QuantityValidationRule(QuantityExample, IsNullable);

                case EFieldType.Uint:
                    return new UintValidationRule(IsNullable);
                case EFieldType.None:
                case EFieldType.Bool:
                default:
                    return new StringValidationRule();

            }
        }


        /// <summary>
        /// Replaces whatever rules txtValue's binding carries with a single rule for DataType, and
        /// Clear keeps repeated calls from stacking rules. ParentBinding here is the Binding object
        /// copied from this control's Text in the Loaded handler, so the call needs that binding to
        /// be set first.
        /// </summary>
        private void CreateAndAddValidationRule(EFieldType DataType)
        {
            BindingExpression be = txtValue.GetBindingExpression(TextBox.TextProperty);
            Binding myBinding = be.ParentBinding;
            myBinding.ValidationRules.Clear();
            myBinding.ValidationRules.Add(CreateValidator(DataType));
        }
        #endregion

        public TextBoxCustom()
        {
            InitializeComponent();
            // Binding setup waits for Loaded because a binding that the parent places on Text is
            // not yet set while the constructor runs.
            this.Loaded += TextBoxCustom_Loaded;
        }



        /// <summary>
        /// Focuses the inner box and selects all of its text, so typing replaces the whole value.
        /// </summary>
        public void TextEditorFocus()
        {
            txtValue.Focus();
            txtValue.SelectAll();
        }

        #region Properties
        public Action BeginTransaction
        {
            get
            {
                return (Action)GetValue(BeginTransactionProperty);
            }
            set
            {
                SetValue(BeginTransactionProperty, value);
            }
        }
        public Action EndTransaction
        {
            get
            {
                return (Action)GetValue(EndTransactionProperty);
            }
            set
            {
                SetValue(EndTransactionProperty, value);
            }
        }
        public bool IsDifferent
        {
            get
            {
                return (bool)GetValue(IsDifferentProperty);
            }
            set
            {
                SetValue(IsDifferentProperty, value);
            }
        }
        private static void IsDifferentHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        public bool IsLeading
        {
            get
            {
                return (bool)GetValue(IsLeadingProperty);
            }
            set
            {
                SetValue(IsLeadingProperty, value);
            }
        }
        public bool IsNullable
        {
            get
            {
                return (bool)GetValue(IsNullableProperty);
            }
            set
            {
                SetValue(IsNullableProperty, value);
            }
        }
        public EFieldType DataType
        {
            get
            {
                return (EFieldType)GetValue(DataTypeProperty);
            }
            set
            {
                SetValue(DataTypeProperty, value);
            }
        }
        public Quantity QuantityExample
        {
            get
            {
                return (Quantity)GetValue(QuantityExampleProperty);
            }
            set
            {
                SetValue(QuantityExampleProperty, value);
            }
        }
        public String Text
        {
            get
            {
                return (String)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }
        /// <summary>
        /// A null new value is ignored, so mOldValue keeps its previous text.
        /// </summary>
        private static void HasTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as TextBoxCustom;

            if (control == null)
                return;
            if (e.NewValue == null)
                return;

            control.UpdateTextValue(e.NewValue.ToString());
        }
        /// <summary>
        /// Setting Text to the placeholder re-enters HasTextChanged once with "&lt;Different&gt;".
        /// When that call returns, the last line still leaves mOldValue holding the incoming Value.
        /// </summary>
        private void UpdateTextValue(String Value)
        {
            if (IsDifferent)
            {
                if (!String.IsNullOrEmpty(Value))
                {
                    mOldValue = Value;
                }
                Text = "<Different>";
            }

            mOldValue = Value;
        }
        public EditorTooltipHandler GlobalTooltip
        {
            get
            {
                return (EditorTooltipHandler)GetValue(GlobalTooltipProperty);
            }
            set
            {
                SetValue(GlobalTooltipProperty, value);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// When IsDifferent, the placeholder is swapped back for the stored value. The current text
        /// then becomes the baseline that txtValue_LostFocus compares against.
        /// </summary>
        private void TextBox_GotMouseCapture(object sender, MouseEventArgs e)
        {
            if (IsDifferent)
                txtValue.Text = mOldValue;

            mOldValue = txtValue.Text;
            (sender as TextBox).SelectAll();
        }

        #region Loaded
        private void TextBoxCustom_Loaded(object sender, RoutedEventArgs e)
        {
            // Reusing this control's Binding lets the inner box read and write the source
            // directly. The rule is attached only after this line because
            // CreateAndAddValidationRule reads txtValue's binding.
            BindingExpression be = this.GetBindingExpression(TextProperty);

            txtValue.SetBinding(TextBox.TextProperty, be.ParentBinding);

            CreateAndAddValidationRule(DataType);
        }
        #endregion
        private String mOldValue = null;
        private void OnBeforeUpdateBindingSource()
        {

        }
        /// <summary>
        /// Shows the tooltip whenever errors remain after the update, and hides it only when this
        /// update cleared an error that existed before; with no error before or after, the tooltip
        /// is left untouched.
        /// </summary>
        private void OnAfterUpdateBindingSource(Boolean HadPreviousError)
        {
            if (GlobalTooltip == null)
                return;

            bool hashError = Validation.GetErrors(txtValue).Count > 0;

            if (hashError)
                GlobalTooltip.Show(txtValue);
            else if (HadPreviousError)
                GlobalTooltip.Hide();
        }
        /// <summary>
        /// Returns early when the text still equals the baseline, unless IsDifferent forces a push.
        /// </summary>
        private void txtValue_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!IsDifferent && txtValue.Text.Equals(mOldValue))
                return;

            BindingExpression be = txtValue.GetBindingExpression(TextBox.TextProperty);
            if (be == null)
                return;

            if (BeginTransaction != null)
                BeginTransaction();

            try
            {
                OnBeforeUpdateBindingSource();

                // Captured before UpdateSource so the tooltip logic can tell whether this update
                // cleared an existing error.
                Boolean hadPreviousError = Validation.GetErrors(txtValue).Count > 0;
                be.UpdateSource();
                OnAfterUpdateBindingSource(hadPreviousError);
            }
            finally
            {
                // Sits in finally so the transaction opened above is closed even when UpdateSource
                // throws.
                if (EndTransaction != null)
                    EndTransaction();
            }
        }
        #endregion
    }
}
