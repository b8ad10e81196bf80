/*
 * Binds a text box to a linked value of type T through a validation and a conversor that each
 * subclass creates, for double, int, Quantity and string values. Reading Text converts the linked
 * value to a string. Writing validates the text, converts it back and stores it. A failed
 * validation instead keeps the rejected text and an error message. Each subclass constructor
 * creates its validation and conversor after the base constructor has run, so both fields are null
 * until then, and the read-only state comes from an optional linker.
 */
using System;
using Bentley.SXPlatform.Constructs;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
  {
  internal abstract class EditItemBind<T> : BaseItemBind, IEditBoxItem
    {
    public EditItemBind (IPropertyLinker<T> text, IPropertyLinker<bool> isEnabled,
      IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadonly, IPropertyLinker<bool> isUndefined) : base (isEnabled, isVisible, isUndefined)
      {
      m_linkedText = text;
      m_isReadonly = isReadonly;
      }

    public string Text
      {
      get
        {
        if (IsUndefined)
          return string.Empty;

        // While hidden, the last rejected text is returned instead of the linked value; it stays
        // null until a write has failed.
        if (!IsVisible)
          {
          return m_oldValue;
          }
        // While an error is pending the conversion is skipped, so the box keeps showing the
        // rejected entry rather than the stored value.
        if (string.IsNullOrEmpty (ErrorMessage))
          {
          var r = m_conversor.Convert (m_linkedText.Value);
          // A null conversion result also falls back to the last rejected text.
          if (r != null)
            return r.ToString ();
          }

        return m_oldValue;
        }
      set
        {
        try
          {

          // The preview event runs before validation, so a handler can cancel even valid input; a
          // cancelled write leaves ErrorMessage and IsUndefined unchanged.
          var eventArgs = new PreviewValueChangeEventArgs();
                POnPreviewValueChanged(eventArgs);
                if (!eventArgs.IsValid)
                    return;

          // Validation throws EditorValidationException on bad input, which jumps to the catch
          // before the linked value is touched.
          m_validation.ValidateWithException (value);
          m_linkedText.Value = (T)m_conversor.ConvertBack (value);
          ErrorMessage = string.Empty;
          IsUndefined = false;
                // OldValue reports the last rejected text, not the value that was stored before.
                POnValueChanged(new ValueChangedEventArgs { NewValue = value, OldValue = m_oldValue });
          }
        catch (EditorValidationException e)
          {
          ErrorMessage = e.Message;
          // Keeping the rejected text lets the getter echo it while HasError is true; if the
          // validator rejects "abc", the box keeps showing "abc" next to its message.
          m_oldValue = value.ToString ();
          }
        }
      }

    public bool IsReadOnly
      {
      get
        {
        // Without a read-only linker the box always reads as editable.
        if (m_isReadonly == null)
          return false;
        return m_isReadonly.Value;
        }
      set
        {
        m_isReadonly.Value = value;
        }
      }

    public string ErrorMessage
      {
      get
        {
        return m_errorMessage;
        }
      set
        {        
        m_errorMessage = value;
        NotifyChange ("ErrorMessage");
        }
      }

    public bool HasError
      {
      get
        {
        // A null or empty message means no error, and any other text counts as an error.
        if (string.IsNullOrEmpty (ErrorMessage))
          return false;
        return true;

        }
      }

    protected abstract void CreateValidation ();
    protected abstract void CreateConversor ();
    protected abstract EditorDataType EditDataType ();

    protected override bool IsCaptionVisible ()
      {
      return true;
      }

    public bool ConsiderTextWrapping
      {
      get { return m_considerTextWrapping; }
      set { m_considerTextWrapping = value; }
      }

    protected override void UpdateLayout ()
      {
      // Width is announced along with IsEnabled, whereas the non-edit binds here only announce
      // IsEnabled.
      NotifyChange("Width");
      NotifyChange("IsEnabled");
      }

    public EditorDataType EditorDataType
      {
        get { return EditDataType (); }
      }

    protected IValidation m_validation;
    protected IConversor m_conversor;
    private readonly IPropertyLinker<T> m_linkedText;
    private readonly IPropertyLinker<bool> m_isReadonly;
    private bool m_considerTextWrapping;
    private string m_errorMessage;
    private string m_oldValue;
    }

  internal class DoubleEditItemBind : EditItemBind<double>
    {
    protected override void CreateValidation ()
      {
        m_validation = new DoubleValidation ();
      }

    protected override void CreateConversor ()
      {
      m_conversor = new DoubleConversor ();
      }

    protected override EditorDataType EditDataType ()
      {
      return EditorDataType.Double;
      }

    public DoubleEditItemBind (IPropertyLinker<double> value, IPropertyLinker<bool> isEnabled,
      IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadOnly, IPropertyLinker<bool> isUndefined) : base (value, isEnabled, isVisible, isReadOnly, isUndefined)
      {
      CreateValidation ();
      CreateConversor ();
      }
    }

  internal class IntegerEditItemBind : EditItemBind<int>
    {
    protected override void CreateValidation ()
      {
      m_validation = new IntegerValidation ();
      }

    protected override void CreateConversor ()
      {
      m_conversor = new IntegerConversor ();
      }

    public IntegerEditItemBind (IPropertyLinker<int> value, IPropertyLinker<bool> isEnabled,
      IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadOnly, IPropertyLinker<bool> isUndefined) : base (value, isEnabled, isVisible, isReadOnly, isUndefined)
      {
      CreateValidation ();
      CreateConversor ();
      }

    protected override EditorDataType EditDataType ()
      {
      return EditorDataType.Integer;
      }
    }

  internal class QuantityEditItemBind : EditItemBind<Quantity>
    {
    protected override void CreateValidation ()
      {
      m_validation = new QuantityValidation (m_exampleValue);
      }

    protected override void CreateConversor ()
      {
      m_conversor = new QuantityConversor (m_exampleValue, true);
      }

    protected override EditorDataType EditDataType ()
      {
      return EditorDataType.Quantity;
      }
   

    public QuantityEditItemBind (IPropertyLinker<Quantity> value, IPropertyLinker<bool> isEnabled, 
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadOnly, 
            IPropertyLinker<bool> isUndefined, Quantity exampleValue) : 
            base (value, isEnabled, isVisible, isReadOnly, isUndefined)
      {
      // The example value must be assigned before the factories run, because both pass it into the
      // Quantity validation and conversor.
      m_exampleValue = exampleValue;
      CreateValidation ();
      CreateConversor ();
      }

    private Quantity m_exampleValue;
    }

  internal class StringEditItemBind : EditItemBind<string>
    {
    protected override void CreateValidation ()
      {
      m_validation = new StringValidation ();
      }

    protected override void CreateConversor ()
      {
      m_conversor = new StringConversor ();
      }

    protected override EditorDataType EditDataType ()
      {
      return EditorDataType.String;
      }

    public StringEditItemBind (IPropertyLinker<string> value, IPropertyLinker<bool> isEnabled,
      IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isReadOnly, IPropertyLinker<bool> isUndefined) : base (value, isEnabled, isVisible, isReadOnly, isUndefined)
      {
      CreateValidation ();
      CreateConversor ();
      }
    }
  }
