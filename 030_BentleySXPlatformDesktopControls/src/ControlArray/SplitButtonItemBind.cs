/*
 * Binds a split button to a linked checked flag, an optional linked context-open flag and a
 * SplitButtonStructure, along with the base enabled, visible and undefined flags. Setting Checked
 * or IsContextOpen writes through to its linker and then raises a change notification. Orientation
 * and ButtonBehaviorType are plain settings, and ButtonBehaviorType decides icon exposure and
 * caption visibility as in the other button binds.
 */
using System;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
  {
  internal class SplitButtonItemBind : BaseItemBind
  {
    public SplitButtonItemBind (
        IPropertyLinker<bool> linker, IPropertyLinker<bool> isContextOpenLinker,
        SplitButtonStructure structure, IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible,
        IPropertyLinker<bool> isUndefined) : base (isEnabled, isVisible, isUndefined)
      {
      m_linker = linker;
      m_structure = structure;
      m_isContextOpenLinker = isContextOpenLinker;
      }

    public bool Checked
      {
      get { return m_linker.Value; }
      set
        {
        m_linker.Value = value;
        NotifyChange ();
        }
      }

    public bool IsContextOpen
      {
      // With no context-open linker, the context reads as open.
      get { if (m_isContextOpenLinker == null) { return true; } return m_isContextOpenLinker.Value; }
      set
        {
          // Without a linker the write is dropped but the notification is still raised, and the
          // value keeps reading true.
          if (m_isContextOpenLinker!=null)
            m_isContextOpenLinker.Value = value;
        NotifyChange ();
        }
      }

    public SplitButtonStructure Structure
      {
      get { return m_structure; }
      }

    public OrientationType Orientation
      {
      get;
      set;
      }

    public ButtonBehaviorType ButtonBehaviorType
      {
      get;
      set;
      }

    public BitmapSource Icon
      {
      get {
        // LargeIconOnly and TextOnly read null here whatever icon is stored.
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
    private readonly IPropertyLinker<bool> m_isContextOpenLinker;
    private readonly SplitButtonStructure m_structure;
    private BitmapSource m_icon;
  }
  }
