/*
 * Collects the items of one ribbon group while a tab list is being built, along with an optional
 * launch-dialog linker and its hint. Items are kept in the order they are added.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class GroupData
  {
    public int Id { get; private set; }
    public string Header { get; private set; }

    IMethodLinker m_launchDialogLinker;
    string m_launchDialogHint;

    public bool HasLaunchDialogAssigned
    {
      get
      {
        return m_launchDialogLinker != null;
      }
    }
    public IMethodLinker LaunchDialogLinker { get { return m_launchDialogLinker; } }
    public string LaunchDialogHint { get { return m_launchDialogHint; } }

    readonly List<RibbonBaseItem> m_items = new List<RibbonBaseItem>();

    public GroupData(int Id, string Header)
    {
      this.Id = Id;
      this.Header = Header;
    }

    public void AddItem(RibbonBaseItem item)
    {
      m_items.Add(item);
    }

    /// <summary>
    /// Each call replaces the previous linker and hint. Passing null makes HasLaunchDialogAssigned
    /// false again.
    /// </summary>
    public void AddLaunchDialogLinker(IMethodLinker method, string hint)
    {
      m_launchDialogLinker = method;
      m_launchDialogHint = hint;
    }

    public RibbonBaseItem[] ItemList
    {
      // ToArray builds a new array on each read, so changes to it do not reach the group.
      get { return m_items.ToArray(); }
    }


  }
}
