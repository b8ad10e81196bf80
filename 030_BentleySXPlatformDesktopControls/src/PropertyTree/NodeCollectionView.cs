/*
 * Caches the node list returned by a supplied function and calls the function again only after
 * Invalidate. Every read goes through TryUpdateCollectionView, so the first read after
 * construction or after Invalidate fetches a fresh list, and later reads reuse it.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Data;
using Bentley.SXPlatform.DesktopControls.PropertyTree;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    /// <summary>
    /// View for handling several lists of items and to avoid to recalculate lists 
    /// if the original list has not been changed (with modifications). 
    /// </summary>
    internal class NodeCollectionView
    {
        /// <summary>
        /// False by default, so the list is fetched on first use.
        /// </summary>
        private bool m_validNodes;
        private readonly Func<IReadOnlyList<Node<PropertyDefinition>>> m_GetNodesHandler;
        private IReadOnlyList<Node<PropertyDefinition>> m_nodesView;

        private void TryUpdateCollectionView()
        {
            if (m_validNodes)
                return;

            // With no handler the flag is still set, so the previous list, null at first, stays in
            // use.
            if (m_GetNodesHandler != null)
                m_nodesView = m_GetNodesHandler();

            m_validNodes = true;
        }

        public NodeCollectionView(Func<IReadOnlyList<Node<PropertyDefinition>>> GetNodesHandler)
        {
            m_GetNodesHandler = GetNodesHandler;
        }

        public void Invalidate()
        {
            m_validNodes = false;
        }

        public int Count { 
            get { 
                TryUpdateCollectionView();
                return m_nodesView.Count; 
            } 
        }

        public Node<PropertyDefinition> this[int index] { 
            get { 
                TryUpdateCollectionView();
                return m_nodesView[index]; 
            } 
        }

        public bool HasItem
        {
            get { 
                TryUpdateCollectionView();

                // A null list, as with no handler, reports no items.
                if (m_nodesView == null) return false;
                return m_nodesView.Count > 0; 
            }
        }
    }
}
