/*
 * Keeps the layout of a panel made of a heading area above a column of row nodes, and maps points
 * to rows. Assign must be called first; it stores the sizes and nodes and records whether the
 * nodes' summed heights fit in the content height. Points are shifted up by the heading height
 * before nodes are tested, and data rectangles are shifted down by it, so node geometry is
 * relative to the area below the heading.
 */
using System;
using System.Linq;
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
	internal class GeometryPanel
	{
		private System.Windows.Size m_headingSize;
		private System.Windows.Size m_contentSize;
		private GeometryNode[] m_items = null;
		private bool m_AreaIncludeAllNodes = false;

		private bool IsValidHeading()
		{
			return m_headingSize.Height > double.Epsilon && m_headingSize.Width > double.Epsilon;
		}

		public void Assign(System.Windows.Size headingSize, System.Windows.Size contentSize, GeometryNode[] items)
		{
			m_headingSize = headingSize; 
			m_contentSize = contentSize;
			m_items = items;
			double totalHeightNodes = 0.0;

			foreach (GeometryNode geometryNode in items)
			{
				totalHeightNodes += geometryNode.Height;
			}

			// Example: content height 100 with three nodes of height 40 gives a total of 120, so
			// the last node is cut and UnbrokenNodeCount is 2.
			if (totalHeightNodes <= contentSize.Height)
				m_AreaIncludeAllNodes = true;
			else
			{
				m_AreaIncludeAllNodes = false;
			}
		}

		public GeometryNode[] Nodes
		{
			get
			{
				return m_items;
			}
		}

		public int NodeCount
		{
			get
			{
				return m_items?.Length ?? 0;
			}
		}

		public int UnbrokenNodeCount
		{
			get => Math.Max(0, m_AreaIncludeAllNodes ? NodeCount : NodeCount - 1);
		}

		public System.Windows.Size HeadingSize
		{
			get { return m_headingSize; }
		}

		public System.Windows.Size ContentSize
		{
			get { return m_contentSize; }
		}

		public double CalculateNodeHeight()
		{ 	
			return NodeCount > 0 ? m_items[0].Height : 0;
		}

		public bool IsPointInTitle(System.Windows.Point p)
		{
			if (!IsValidHeading())
				return false;

			return new Rect(m_headingSize).Contains(p);
		}

		public int NodePositionFromPoint(System.Windows.Point p) 
		{
			if(IsPointInTitle(p))
				return -1;

			if(m_items == null)
				return -1;
            // Moves the point into node coordinates; the first node that contains it wins.
            p.Offset(0, -m_headingSize.Height);

			int position = 0;
			foreach (var geometryItem in m_items)
			{
				if (geometryItem.Contains(p))
					return position;

				position++;
			}
			return -1;
		}

		public System.Windows.Rect DataRectangleFrom(int position)
		{
			if (position < 0 || position >= NodeCount)
				throw new ArgumentOutOfRangeException(string.Format("The position {0} is not a visible node", position));
			
			System.Windows.Rect theRect= m_items[position].DataRect;
			theRect.Offset(0,m_headingSize.Height);
			return theRect;
		}
	}
}
