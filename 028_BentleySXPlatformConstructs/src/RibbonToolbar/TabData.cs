/*
 * Internal record for one ribbon tab while it is being built: its ID, header and GroupData array,
 * plus settable context ID, context header, context and selection linkers, and access text.
 */
namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  class TabData
  {
    readonly string m_header;
    readonly GroupData[] m_ribbonGroup;
    readonly int m_id;

    public TabData(int id, string header, GroupData[] ribbonGroup)
    {
      m_id = id;
      m_header = header;
      m_ribbonGroup = ribbonGroup;
    }

    public string Header { get { return m_header; } }
    public GroupData[] RibbonGroup { get { return m_ribbonGroup; } }
    public int ID { get { return m_id; } }

    public string ContextID { get; set; }
    public string ContextHeader { get; set; }
    public PropertyLinker<bool> ContextAction { get; set; }
    public PropertyLinker<bool> IsSelected { get; set; }

    public string AccessText { get; set; }
  }
}
