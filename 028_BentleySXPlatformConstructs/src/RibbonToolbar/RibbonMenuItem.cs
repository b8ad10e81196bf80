/*
 * Describes one entry in a drop-down menu: either an action entry with a caption, hint, method
 * linker and optional icon, or a separator made by the parameterless constructor.
 */
using System;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonMenuItem : RibbonBaseItem
    {
    protected override RibbonItemType GetItemType()
    {
      return RibbonItemType.MenuItem;
    }

    readonly IMethodLinker m_actionLinker;
    IconDescriptor m_icon;

    public RibbonMenuItem(string caption, string hint, IMethodLinker actionLinker) : base(caption, hint)
    {
      m_actionLinker = actionLinker;
      m_isSeparator = false;
    }

    /// <summary>
    /// The chained constructor first sets m_isSeparator to false. This body runs afterwards, so the
    /// field ends up true, and the action linker is null.
    /// </summary>
    public RibbonMenuItem() : this(String.Empty, String.Empty, null)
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
    public IMethodLinker ActionLinker
    {
      get
      {
        return m_actionLinker;
      }
    }
    public IconDescriptor Icon
    {
      get { return m_icon; }
      set { m_icon = value; }
    }

    readonly bool m_isSeparator;
    public bool IsSeparator
    {
      get
      {
        return m_isSeparator;
      }
    }

  }
}
