using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A set that keeps its items in the order they were added or inserted.
    /// </summary>
    public class HashSetList<T> : IEnumerable<T>
    {
        private readonly LinkedList<T> m_list = new LinkedList<T>();
        private readonly Dictionary<T, LinkedListNode<T>> m_nodes = new Dictionary<T, LinkedListNode<T>>();

        /// <summary>
        /// Adds the item at the end; false when it is already in the set.
        /// </summary>
        public bool Add(T item)
        {
            if (m_nodes.ContainsKey(item))
                return false;

            m_nodes.Add(item, m_list.AddLast(item));
            return true;
        }

        /// <summary>
        /// Inserts the item before the reference item, or at the end when the reference is not in
        /// the set; false when the item is already in the set.
        /// </summary>
        public bool Insert(T reference, T item)
        {
            LinkedListNode<T> next;
            if (!m_nodes.TryGetValue(reference, out next))
                return Add(item);
            if (m_nodes.ContainsKey(item))
                return false;

            m_nodes.Add(item, m_list.AddBefore(next, item));
            return true;
        }

        public bool Remove(T item)
        {
            LinkedListNode<T> node;
            if (!m_nodes.TryGetValue(item, out node))
                return false;

            m_list.Remove(node);
            m_nodes.Remove(item);
            return true;
        }

        public bool Contains(T item)
        {
            return m_nodes.ContainsKey(item);
        }

        public void Clear()
        {
            m_list.Clear();
            m_nodes.Clear();
        }

        public bool TryGetPreviousKey(T item, out T previous)
        {
            var node = m_nodes[item].Previous;
            previous = node == null ? default(T) : node.Value;
            return node != null;
        }

        public bool TryGetNextKey(T item, out T next)
        {
            var node = m_nodes[item].Next;
            next = node == null ? default(T) : node.Value;
            return node != null;
        }

        public int Count
        {
            get { return m_list.Count; }
        }

        public IEnumerable<T> Items
        {
            get { return m_list; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_list.GetEnumerator();
        }
    }
}
