/*
 * Carries the dimensions, corner-clip size and location, and hole and slot settings that a drawing
 * routine needs for one plate, all fixed at construction and exposed through read-only properties.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
	public struct PlateDrawingInfo
	{
		private readonly double m_length;
		private readonly double m_width;
		private readonly double m_thickness;
		/// <summary>
		/// Corner-clip length and width are stored as given, with no check here that they fit
		/// within the plate's length and width.
		/// </summary>
		private readonly double m_cornerClipLength;
		private readonly double m_cornerClipWidth;
		private readonly CornerClip m_cornerClipLocation;
		/// <summary>
		/// Hole type and slot direction are stored independently; nothing here ties one to the
		/// other, so callers decide whether the slot direction applies to the chosen hole type.
		/// </summary>
		private readonly HoleTypes m_holeType;
		private readonly SlotDirection m_slotDirection;

		public PlateDrawingInfo(double length, double width, double thickness, double cornerClipLength,
			double cornerClipWidth, CornerClip cornerClipLocation, HoleTypes holeType,
			SlotDirection slotDirection)
		{
			m_length = length;
			m_width = width;
			m_thickness = thickness;
			m_cornerClipLength = cornerClipLength;
			m_cornerClipWidth = cornerClipWidth;
			m_cornerClipLocation = cornerClipLocation;
			m_holeType = holeType;
			m_slotDirection = slotDirection;
		}

		public double Length
		{
			get { return m_length; }
		}

		public double Width
		{
			get { return m_width; }
		}

		public double Thickness
		{
			get { return m_thickness; }
		}

		public double CornerClipLength
		{
			get { return m_cornerClipLength; }
		}

		public double CornerClipWidth
		{
			get { return m_cornerClipWidth; }
		}

		public CornerClip CornerClipLocation
		{
			get { return m_cornerClipLocation; }
		}

		public HoleTypes HoleType
		{
			get { return m_holeType; }
		}

		public SlotDirection SlotDirection
		{
			get { return m_slotDirection; }
		}
	}
}
