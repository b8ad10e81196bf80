/*
 * Describes a checkable menu entry whose checked state is bound through a bool property linker.
 * The parameterless constructor makes a separator with a null linker instead. It is used as the
 * contextual entry type of RibbonSplitToggleItem.
 */
using System;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonMenuItemCheck : RibbonBaseItem
  {
    protected override RibbonItemType GetItemType()
    {
      return RibbonItemType.MenuItemCheck;
    }

    readonly IPropertyLinker<bool> m_propertyLinker;
    IconDescriptor m_icon;

    public RibbonMenuItemCheck(string caption, string hint, IPropertyLinker<bool> propertyLinker) : base(caption, hint)
    {
      m_propertyLinker = propertyLinker;
      m_isSeparator = false;
    }

    /// <summary>
    /// The chained constructor sets m_isSeparator to false, then this body overrides it to true.
    /// </summary>
    public RibbonMenuItemCheck() : this(String.Empty, String.Empty, null)
    {
      m_isSeparator = true;
    }

    public bool HasIcon
    {
      get
      {
        return m_icon.IsValid;
      }
    }
    public IconDescriptor Icon
    {
      get { return m_icon; }
      set { m_icon = value; }
    }

    readonly bool m_isSeparator;

    public IPropertyLinker<bool> CheckedLinker
    {
      get
      {
        return m_propertyLinker;
      }
    }

    public bool IsSeparator
    {
      get
      {
        return m_isSeparator;
      }
    }


  }

}
