using System.Collections.Generic;
using SteelFrameConnectionElements.Connector;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The connectors of a gusset joint that get their own DXF detail, each with the brace it
    /// belongs to (or none), its name and the location label. A connector position that holds no
    /// connector adds nothing, and a connector already listed is not listed twice.
    /// </summary>
    public class TConnectorInfoList
    {
        private struct RConnectorInfo
        {
            public TConnectorDXF Connector;
            public TBraceDXF Brace;
            public string Name;
            public string Position;
        }

        private readonly List<RConnectorInfo> m_items = new List<RConnectorInfo>();

        public void Add(TConnectorDXF Connector, TBraceDXF Brace, string Name, string Position)
        {
            if (Connector == null)
                return;
            foreach (var item in m_items)
                if (ReferenceEquals(item.Connector, Connector))
                    return;
            m_items.Add(new RConnectorInfo { Connector = Connector, Brace = Brace, Name = Name, Position = Position });
        }

        public int Count { get { return m_items.Count; } }

        public TConnectorDXF Connector(int Index) { return m_items[Index].Connector; }

        public TBraceDXF Brace(int Index) { return m_items[Index].Brace; }

        public string ConnectorName(int Index) { return m_items[Index].Name; }

        public string Position(int Index) { return m_items[Index].Position; }
    }
}
