using System;
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    /// <summary>
    ///  Class to store all the sizes of an element drawn in the tree
    /// </summary>
    internal class GeometryNode
    {
        /// <summary>
        /// Positions are derived on request from top, height and the part widths. Y is always the
        /// row top, and X adds the parts up with 15 as each gap.
        /// </summary>
        private readonly double m_top;
        private readonly double m_height;
        private readonly GeometryElementsSizing m_elements;

        public GeometryNode(double top, double height, GeometryElementsSizing elementsSizing)
        {
            m_top = top;
            m_height = height; 
            m_elements = elementsSizing;
        }
                
        /// <summary>
        /// an specific node height
        /// </summary>
        public double Height { get { return m_height; } }

        /// <summary>
        /// prefix space start point for each node
        /// </summary>
        public Point SpaceStartPoint { get { return new Point(0, m_top); } }

        /// <summary>
        /// an specific node prefix space size
        /// </summary>
        public double SpaceSize { get { return m_elements.Space; } }

        /// <summary>
        /// an specific node image start point
        /// </summary>
        public Point ImageStartPoint { get { return new Point(m_elements.Space, m_top); } }

        /// <summary>
        /// an specific node Image size
        /// </summary>
        public double ImageSize { get { return m_elements.Image; } }

        /// <summary>
        /// an specific node property start point
        /// </summary>
        public Point PropertyStartPoint { get { return new Point(ImageStartPoint.X + ImageSize + 15, m_top); } }

        /// <summary>
        /// an specific node property width
        /// </summary>
        public double PropertyWidth { get { return m_elements.Property; } }

        /// <summary>
        /// an specific node value start point
        /// </summary>
        public Point ValueStartPoint { get { return new Point(PropertyStartPoint.X + PropertyWidth + (HasValue ? 15 : 0), m_top); } }

        /// <summary>
        /// an specific node property value size
        /// </summary>
        public double ValueSize { get { if (!HasValue) return 0; return m_elements.Data; } }

        /// <summary>
        ///  does it have a value?
        /// </summary>
        public bool HasValue
        {
            // NaN and zero or negative widths both mean there is no value column.
            get
            {
                var elements = m_elements;
                if (!double.IsNaN(elements.Data))
                    return m_elements.Data > double.Epsilon;
                return false;
            }
        }

        /// <summary>
        /// an specific node width
        /// </summary>
        public double Width { get { return ValueStartPoint.X + ValueSize; } }

        /// <summary>
        ///  A rectangle with a width from the start of property till the end of the value.
        /// </summary>
        public Rect OperableRect { get { return new Rect(PropertyStartPoint, new Size(Width, Height)); } }

        /// <summary>
        /// Rectangle where the data should be showed.It is empty if there isn't any data.
        /// </summary>
        public Rect DataRect
        {
            get { if (!HasValue) return Rect.Empty; return new Rect(ValueStartPoint, new Size(ValueSize, Height)); }
        }

        /// <summary>
        /// A rectangle with the total size of the element
        /// </summary>
        public Rect Rectangle { get { return new Rect(SpaceStartPoint, new Size(Width, Height)); } }

        /// <summary>
        /// Check if a specific point is within the total size of the element
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool Contains(Point p)
        {
            return Rectangle.Contains(p);
        }
    }
}
