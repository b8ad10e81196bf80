/*
 * Binds a button to a linked command and to the enabled, visible and undefined flags handed to the
 * base class. The command is read from the linker on every access. ButtonBehaviorType decides both
 * whether the icon is exposed and whether the caption is shown. UpdateLayout only re-raises the
 * IsEnabled notification.
 */
using System;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
  {
  internal class ButtonItemBind : BaseItemBind
    {
    public ButtonItemBind (IMethodLinker linker, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base (isEnabled, isVisible, isUndefined)
      {
      m_linker = linker;
      }

    public ICommand Action
      {
      get { return m_linker.Command; }
      }

    public BitmapSource Icon
      {
      get {
        // Only IconAndText and IconOnly expose the stored icon, so LargeIconOnly and TextOnly read
        // null even when an icon was set.
        if (ButtonBehaviorType == ButtonBehaviorType.IconAndText || ButtonBehaviorType == ButtonBehaviorType.IconOnly)
          return m_icon;

        return null;
        }
      set { m_icon = value; }
      }


    public ButtonBehaviorType ButtonBehaviorType
      {
      get;
      set;
      }

    public bool IsHomeButton
      {
      get; set;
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
          // Any behavior value outside the four listed here throws instead of falling back to a
          // default.
          throw new ArgumentException ();
        }
      }

    protected override void UpdateLayout ()
      {
      NotifyChange("IsEnabled");
      }

    private readonly IMethodLinker m_linker;
    private BitmapSource m_icon;
    }
  }
