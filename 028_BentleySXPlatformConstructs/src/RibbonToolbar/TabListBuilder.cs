/*
 * Gathers tabs keyed by ID and indexes every group of every tab by group ID, so that items and
 * launch-dialog linkers can be routed to a group by number. Tabs must be added before any item or
 * linker that names one of their groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  internal class TabListBuilder : IEnumerable
  {
    /// <summary>
    /// Sorted by tab ID, so enumeration returns tabs in ascending ID order.
    /// </summary>
    readonly SortedDictionary<int,TabData> m_tabs = new SortedDictionary<int,TabData>();
    readonly Dictionary<int, GroupData> m_groups = new Dictionary<int, GroupData>();

    public void AddTab(int Id, TabData Tab)
    {
      // A duplicate tab ID throws here. Group IDs must be unique across all tabs: a repeated one
      // throws partway through the loop, after the tab has already been stored.
      m_tabs.Add(Id, Tab);
      foreach (var group in Tab.RibbonGroup)
      {
        m_groups.Add(group.Id, group);
      }
    }

    public void AddItem(int groupID, RibbonBaseItem item)
    {
      // For example, after adding a tab with groups 10 and 11, AddItem(11, item) appends to group
      // 11, while AddItem(12, item) throws ArgumentException.
      if (m_groups.ContainsKey(groupID))
      {
        m_groups[groupID].AddItem(item);
      }
      else
      {
        throw new ArgumentException(string.Format("The input item does not has a valid group. The group \"{0}\" does not exists", groupID));
      }
    }

    public void AddGroupDialogLinker(int groupID, MethodLinker method, string hint)
    {
      if (m_groups.ContainsKey(groupID))
      {
        m_groups[groupID].AddLaunchDialogLinker(method, hint);
      }
      else
      {
        throw new ArgumentException(string.Format("The launch dialog does not has a valid group. The group \"{0}\" does not exists", groupID));
      }
    }

    public IEnumerator GetEnumerator()
    {
      // Yields KeyValuePair<int, TabData> entries, not bare TabData objects.
      return m_tabs.GetEnumerator();
    }
  }
}
