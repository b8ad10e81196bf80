/*
 * Holds the drawings for collapsed, expanded and leaf tree nodes and returns the one matching a
 * NodeImageType. The three images can be given either as drawings or as visuals.
 */
using System;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    using Drawing = System.Windows.Media.Drawing;

    internal class NodeImages
	{
		private Drawing m_collapsed, m_expanded, m_leaf;

		public NodeImages(Drawing collapsed, Drawing expanded, Drawing leaf)
		{
			m_collapsed = collapsed;
			m_expanded = expanded;
			m_leaf = leaf;
		}

        public NodeImages(Visual collapsed, Visual expanded, Visual leaf)
        {
            // The Visual overload extracts each visual's drawing content once, at construction.
            m_collapsed = VisualTreeHelper.GetDrawing(collapsed);
            m_expanded = VisualTreeHelper.GetDrawing(expanded);
            m_leaf = VisualTreeHelper.GetDrawing(leaf);
        }

        public Drawing ImageFrom(NodeImageType type)
        {
            switch (type)
            {
                case NodeImageType.collapsed:
                    return m_collapsed;
                case NodeImageType.expanded:
                    return m_expanded;
                case NodeImageType.leaf:
                    return m_leaf;
                default:
                    // Any other enum value throws NotImplementedException rather than returning
                    // null.
                    throw new NotImplementedException();
            }
        }
	}
}
