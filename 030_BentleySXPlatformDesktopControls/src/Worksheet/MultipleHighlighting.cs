/*
 * Tracks highlighted items in a SortedList keyed by id, with the row index as the value. Items
 * therefore enumerates in ascending id order, and each id appears at most once.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal class MultipleHighlighting
    {
        private SortedList<int, int> m_highlightedItems = new SortedList<int, int>();

        public SortedList<int, int> Items { get { return m_highlightedItems; } }

        /// <summary>
        /// With addToSelected, the id is toggled: added if absent, removed if present. Without it,
        /// the list is replaced by this one item. For example, {3,7} with id 7 and true gives {3};
        /// then id 9 with false gives {9}.
        /// </summary>
        public void AddItem(int index, int id, bool addToSelected)
        {
            if(addToSelected)
            {
                if (!m_highlightedItems.ContainsKey(id))
                    m_highlightedItems.Add(id, index);
                else
                    m_highlightedItems.Remove(id);
            }
            else
            {
                m_highlightedItems.Clear();
                m_highlightedItems.Add(id, index);
            }
        }

        /// <summary>
        /// Only adds. An id already present keeps its original index.
        /// </summary>
        public void AddItem(int index, int id)
        {
            if (!m_highlightedItems.ContainsKey(id))
                m_highlightedItems.Add(id, index);
        }

        /// <summary>
        /// Clears only when isControlkey is false, so a Ctrl gesture keeps the existing highlights.
        /// </summary>
        public void ClearItems(bool isControlkey)
        {
            if(!isControlkey)
                m_highlightedItems.Clear();
        }

        public void ClearItems()
        {
            m_highlightedItems.Clear();
        }
    }
}
