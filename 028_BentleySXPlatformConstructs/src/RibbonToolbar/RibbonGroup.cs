/*
 * Final form of a ribbon group: a header, an optional icon, the item array and an optional
 * launch-dialog linker with its hint. The linker and hint can be set after construction. Reading
 * the hint is only allowed once a linker is present.
 */
using System;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonGroup
  {
    readonly string m_header;
    readonly RibbonBaseItem[] m_items;
    readonly IconDescriptor m_icon;
    IMethodLinker m_launchDialogLinker;
    string m_launchDialogHint;

    public RibbonGroup(string header, RibbonBaseItem[] items)
    {
      m_header = header;
      // The array reference is stored as given, so later changes by the caller show through Items.
      m_items = items;
    }

    public RibbonGroup(string header, IconDescriptor icon, RibbonBaseItem[] items) :
      this(header, items)
    {
      m_icon = icon;
    }

    public string Header
    {
      get
      {
        return m_header;
      }
    }
    public RibbonBaseItem[] Items
    {
      get
      {
        return m_items;
      }
    }
    public IconDescriptor Icon
    {
      get { return m_icon; }
    }

    public bool HasIcon
    {
      get
      {
        // With the two-argument constructor, m_icon keeps its default value.
        return m_icon.IsValid;
      }
    }

    public IMethodLinker LaunchDialogLinker
    {
      get
      {
        return m_launchDialogLinker;
      }
      set
      {
        m_launchDialogLinker = value;
      }
    }

    public bool HasLaunchButton
    {
      get
      {
        return m_launchDialogLinker != null;
      }
    }

    public string LaunchDialogHint
    {
      get
      {
        // Throws even when a hint was set but no linker was set, so callers should check
        // HasLaunchButton first. The two setters can be called in either order.
        if (!HasLaunchButton)
        {
          throw new InvalidOperationException("There is no launch dialog assigned");
        }
        return m_launchDialogHint;
      }
      set
      {
        m_launchDialogHint = value;
      }
    }

  }
}
