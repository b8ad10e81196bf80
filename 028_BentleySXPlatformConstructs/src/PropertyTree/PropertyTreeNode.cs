/*
 * A node of the property tree, holding one item and an ordered list of child nodes. Children can
 * be added one at a time, from an array, or through a collector delegate. The collector fills a
 * fresh list synchronously, and its contents are then appended; a null collector adds nothing.
 * Children exposes the live list as read-only, so later additions are visible to existing readers.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyTreeNode
    {
        readonly PropertyBaseItem m_property;
        private readonly List<PropertyTreeNode> m_children = new List<PropertyTreeNode>();

        public PropertyTreeNode(PropertyBaseItem item)
        {
            m_property = item;
        }

        public void AddChild(PropertyTreeNode value)
        {
            m_children.Add(value);
        }

        public void AddChild(PropertyTreeNode[] items)
        {
            foreach (var item in items)
            {
                m_children.Add(item);
            }
        }
        public void AddChild(PropertyTreeNodeCollector AddChildHandler)
        {
            if (AddChildHandler != null)
            {
                List<PropertyTreeNode> treeNodesChildren = new List<PropertyTreeNode>();
                AddChildHandler(treeNodesChildren);

                foreach (var treeNodeChild in treeNodesChildren)
                {
                    m_children.Add(treeNodeChild);
                }
            }
        }

        public bool HasChildren { get { return m_children.Count > 0; } }
        public PropertyBaseItem Item { get { return m_property; } }
        public System.Collections.Generic.IReadOnlyCollection<PropertyTreeNode> Children { get { return m_children; } }
    }
}
