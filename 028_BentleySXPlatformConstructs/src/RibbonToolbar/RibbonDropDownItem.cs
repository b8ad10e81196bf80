/*
 * Describes a drop-down ribbon button whose menu is a list of RibbonMenuItem entries. Entries are
 * added one at a time or from a collection, and are returned in the order they were added.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonDropDownItem : RibbonBaseItem
    {
    protected override RibbonItemType GetItemType()
    {
      return RibbonItemType.DropDownButton;
    }
    readonly List<RibbonMenuItem> m_contextualItems = new List<RibbonMenuItem>();

    public RibbonDropDownItem(string caption, string hint) : base(caption, hint) { }

    public bool HasIcon
    {
      get
      {
        return Icon.IsValid;
      }
    }
    public IconDescriptor Icon { get; set; }
    public RibbonMenuItem[] ContextualItems
    {
      get { return m_contextualItems.ToArray(); }
    }

    public void AddContextualItem(RibbonMenuItem item)
    {
      m_contextualItems.Add(item);
    }

    /// <summary>
    /// Each element is cast to RibbonMenuItem as it is read. An element of another type throws
    /// InvalidCastException, and any earlier elements stay added.
    /// </summary>
    public void AddCollection(IEnumerable items)
    {
      foreach (RibbonMenuItem item in items)
      {
        m_contextualItems.Add(item);
      }
    }

  }
}
