/*
 * Binds a check item to a linked bool and an optional linked caption, on top of the enabled,
 * visible and undefined flags handled by the base class. Checked reports null while the item is
 * undefined. A write runs the preview event first, then the linker, then a change notification,
 * and finally the value-changed event. Caption text comes from the linked caption when one was
 * given, otherwise from the base Caption. Icon exposure and caption visibility follow
 * ButtonBehaviorType the same way as in the other button binds.
 */
using System;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
  {
  internal class CheckItemBind : BaseItemBind
    {
    public CheckItemBind (IPropertyLinker<bool> linker)
      : this (linker, null, null, null)
      { }

    public CheckItemBind (IPropertyLinker<bool> linker, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base (isEnabled, isVisible, isUndefined)
      {
      m_linker = linker;
      }

    public CheckItemBind (IPropertyLinker<bool> linker,
            IPropertyLinker<string> captionValue, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
            : base (isEnabled, isVisible, isUndefined)
      {
      m_linker = linker;
      m_caption = captionValue;
      }

    public bool? Checked
      {
      get
        {
        if (IsUndefined)
          return null;

        return m_linker.Value;
        }
      set
        {
        // A handler can veto the change by leaving IsValid false; then nothing is written and
        // neither the notification nor the event follows.
        var eventArgs = new PreviewValueChangeEventArgs();
        POnPreviewValueChanged(eventArgs);
        if (!eventArgs.IsValid)
          return;

        // A null value skips the write and leaves IsUndefined as it was, but the notification and
        // the value-changed event below still run.
        if (value != null)
          {
          m_linker.Value = (bool)value;
          IsUndefined = false;
          }
        NotifyChange();

        // OldValue is the negation of the new value, so setting true reports OldValue false; for
        // null both values are null.
        POnValueChanged(new ValueChangedEventArgs { NewValue = value, OldValue = !value });
        }
      }

    private void CheckedAction ()
      {
      Checked = !Checked;
      }

    public string CaptionValue
      {
      get
        {
        if (m_caption != null)
          return m_caption.Value;

        return Caption;
        }
      set
        {
        m_caption.Value = value;
        NotifyChange();
        }
      }

    public bool IsCaptionBinding
      {
      get
        {
        return m_caption != null;
        }
      }

    public ToggleStyle ToggleStyle
      {
      get; set;
      }

    public ButtonBehaviorType ButtonBehaviorType
      {
      get; set;
      }

    public BitmapSource Icon
      {
      get {
        if (ButtonBehaviorType == ButtonBehaviorType.IconAndText || ButtonBehaviorType == ButtonBehaviorType.IconOnly)
          return m_icon;

        return null;
        }
      set { m_icon = value; }
      }

    protected override bool IsCaptionVisible ()
      {
      switch (ButtonBehaviorType)
        {
        case ButtonBehaviorType.IconOnly:
        case ButtonBehaviorType.LargeIconOnly:
          return false;
        case ButtonBehaviorType.IconAndText:
        case ButtonBehaviorType.TextOnly:
          return true;
        default:
          throw new ArgumentException ();
        }
      }


    protected override void UpdateLayout ()
      {
      NotifyChange("IsEnabled");
      }

    private readonly IPropertyLinker<bool> m_linker;
    private readonly IPropertyLinker<string> m_caption;
    private BitmapSource m_icon;
    }
  }
