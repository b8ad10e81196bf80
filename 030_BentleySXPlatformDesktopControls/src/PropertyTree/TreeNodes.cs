using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    /// <summary>
    /// Whether a node shows its children, hides them, or has none.
    /// </summary>
    public enum NodeState
    {
        Expanded,
        Collapsed,
        NoChild
    }

    /// <summary>
    /// A node of a tree: its value, its parent and children, its depth and its state. Selected
    /// marks the nodes that are to be shown.
    /// </summary>
    public class Node<T>
    {
        private readonly List<Node<T>> m_childs = new List<Node<T>>();

        internal Node(T value, Node<T> parent)
        {
            Value = value;
            Parent = parent;
            Level = parent == null ? 0 : parent.Level + 1;
            State = NodeState.NoChild;
            Selected = true;
        }

        public T Value { get; private set; }

        public Node<T> Parent { get; private set; }

        public int Level { get; private set; }

        public IList<Node<T>> Childs
        {
            get { return m_childs; }
        }

        /// <summary>A node with children toggles between expanded and collapsed; a leaf stays a leaf.</summary>
        public NodeState State { get; set; }

        public bool Selected { get; set; }
    }

    /// <summary>
    /// The nodes of a tree, each parent before its children; a node added under a leaf makes that
    /// leaf an expanded parent.
    /// </summary>
    public class TreeNodes<T>
    {
        private readonly List<Node<T>> m_nodes = new List<Node<T>>();

        /// <summary>Adds a top node, and gives its index.</summary>
        public int Add(T value)
        {
            m_nodes.Add(new Node<T>(value, null));
            return m_nodes.Count - 1;
        }

        /// <summary>Adds a node after its parent's last descendant, and gives its index.</summary>
        public int Add(int parentIndex, T value)
        {
            Node<T> parent = m_nodes[parentIndex];
            var node = new Node<T>(value, parent);
            int index = parentIndex + 1;
            while (index < m_nodes.Count && m_nodes[index].Level > parent.Level)
                index++;
            m_nodes.Insert(index, node);
            parent.Childs.Add(node);
            if (parent.State == NodeState.NoChild)
                parent.State = NodeState.Expanded;
            return index;
        }

        public IReadOnlyList<Node<T>> Nodes
        {
            get { return m_nodes; }
        }

        /// <summary>The selected nodes whose ancestors are all expanded, in order.</summary>
        public IReadOnlyList<Node<T>> Visible
        {
            get { return m_nodes.Where(node => node.Selected && IsOpen(node.Parent)).ToList(); }
        }

        private static bool IsOpen(Node<T> node)
        {
            for (; node != null; node = node.Parent)
            {
                if (node.State != NodeState.Expanded)
                    return false;
            }
            return true;
        }
    }
}
