/*
 * Holds what is needed to draw one row of the property tree: a GeometryNode with the row's layout,
 * the kind of image to draw, and whether the row is the cursor row. The position and size
 * properties pass straight through to the GeometryNode. The formatted label text and the data
 * editor are set after construction, so they are null until a caller assigns them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    internal struct DrawingConfiguration
    {
        /// <summary>
        /// Chaining to this() zero-initialises the struct so the auto-property setters below can be
        /// called inside the constructor.
        /// </summary>
        public DrawingConfiguration(bool showDataValue, double divisionPercent, bool considerFixedWidths, double imageSize) : this()
        {
            ShowDataValue = showDataValue;
            DivisionPercent = divisionPercent;
            ConsiderFixedWidths = considerFixedWidths;
            ImageSize = imageSize;
        }

        public double ImageSize { get; private set; }

        public double DivisionPercent { get; private set; }

        public bool ShowDataValue { get; private set; }

        public bool ConsiderFixedWidths { get; private set; }
    }

	internal class DrawingNode
	{
		private readonly GeometryNode m_geometryNode;
        private readonly NodeImageType m_imageType;
        private readonly bool m_isCursor;

		private FormattedText m_formattedPropText;
        private IDataEditorHandler m_dataEditor;

        public DrawingNode(GeometryNode rowGeometry, NodeImageType imageType, bool isCursor)
		{
			m_geometryNode = rowGeometry;
			m_imageType = imageType;
			m_isCursor = isCursor;
		}

        public GeometryNode GeometryNode
        {
            get
            {
                return m_geometryNode;
            }
        }

        public double SpaceSize
		{
			get
			{
				return m_geometryNode.SpaceSize;
			}
		}

		public System.Windows.Point ImageStartPoint
		{
			get 
			{
				return m_geometryNode.ImageStartPoint; 
			}
		}

		public double Image_Size
		{
			get
			{
				return m_geometryNode.ImageSize;
			}
		}

		public System.Windows.Point PropertyStartPoint 
		{
			get 
			{
				return m_geometryNode.PropertyStartPoint; 
				
			}
		}

		public System.Windows.Point ValueStartPoint 
		{
			get 
			{
				return m_geometryNode.ValueStartPoint;
			}
		}

        public NodeImageType ImageType
		{
            get { return m_imageType;  }
		}

		public FormattedText FormattedPropertyText 
		{
			get { return m_formattedPropText; }
			set { m_formattedPropText = value; }
		}

        public IDataEditorHandler DataEditor
        {
            get { return m_dataEditor; }
            set { m_dataEditor = value; }
        }

        /// <summary>
        /// True only when the geometry reports a value and a data editor has been assigned, so it
        /// stays false until DataEditor is set.
        /// </summary>
        public bool HasDataValue
        {
            get { return m_geometryNode.HasValue && m_dataEditor != null; }
        }

        public bool IsCursor
        {
            get { return m_isCursor;  }
        }

        /// <summary>
        /// The cursor rectangle is the row's full GeometryNode rectangle.
        /// </summary>
        public Rect CursorRect
        {
            get { return m_geometryNode.Rectangle;  }
        }
	}
}
