/*
 * Describes a split toggle ribbon item: the main part has its own checked linker and icon, and its
 * list of checkable menu entries can be filled one at a time or from a collection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonSplitToggleItem : RibbonBaseItem
  {
    protected override RibbonItemType GetItemType()
    {
      return RibbonItemType.SplitToggle;
    }
    readonly List<RibbonMenuItemCheck> m_contextualItems = new List<RibbonMenuItemCheck>();
    IconDescriptor m_icon;

    public RibbonSplitToggleItem(string caption, string hint) : base(caption, hint) { }

    public bool HasIcon
    {
      get
      {
        return Icon.IsValid;
      }
    }
    public IconDescriptor Icon
    {
      get { return m_icon; }
      set { m_icon = value; }
    }
    public RibbonMenuItemCheck[] ContextualItems
    {
      get { return m_contextualItems.ToArray(); }
    }

    public IPropertyLinker<bool> CheckedLinker { get; set; }

    public void AddContextualItem(RibbonMenuItemCheck item)
    {
      m_contextualItems.Add(item);
    }

    /// <summary>
    /// Casts each element to RibbonMenuItemCheck and adds it through AddContextualItem. An element
    /// of another type throws InvalidCastException after any earlier ones have been added.
    /// </summary>
    public void AddCollection(IEnumerable items)
    {
      foreach (RibbonMenuItemCheck item in items)
      {
        AddContextualItem(item);
      }
    }
  }
}
