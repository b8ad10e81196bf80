/*
 * Draws DXF views of a column for a column-to-base joint. It draws either a prismatic or a tapered
 * column, depending on which constructor built the instance. View and title offsets start at zero
 * and eccentricities start at zero unless AssignViewsOffsets and AssignEccentricity set them; the
 * draw methods read these values when they run. Each draw wraps its transforms in
 * PushMatrix/PopMatrix, so the shared IDxf frame is restored afterwards. ViewPositionsDXF combines
 * the four position methods.
 */
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Joint
{
	public class ColumnJointDXF : JointTemplateDxf
	{
		/// <summary>
		/// The value is in inches and is multiplied by GlobalUnitSystem.Length.In wherever it is
		/// used.
		/// </summary>
		private const double OFFSET_DIST_TITLE = 5;

		private readonly IDxf m_dxf;
		/// <summary>
		/// Only one of the two drawings is assigned, matching m_isPrismatic. m_initialDepth is set
		/// only for tapered columns.
		/// </summary>
		private readonly TSupportDxfDrawing m_prismaticColumn;
		private readonly TTaperedSupportDxfDrawing m_taperedColumn;
		private readonly double m_initialDepth;
		private readonly bool m_isPrismatic;
		private readonly double m_columnLength;

		private double m_horizontalViewOffset;
		private double m_verticalViewOffset;
		private double m_horizontalOffsetDistanceTitle;
		private double m_verticalOffsetDistanceTitle;
		private double m_transversalEccentricity;
		private double m_longitudinalEccentricity;

		private double GetOffsetDistanceTitle()
		{
			// For example, a column length of 120 in gives 125 in.
			return OFFSET_DIST_TITLE * GlobalUnitSystem.Length.In + m_columnLength;
		}

		private RViewPositionsDXF GetViewPositionDXF()
		{
			return new RViewPositionsDXF(
				GetPositionTop(), GetPositionBottom(),
				GetPositionLeft(), GetPositionRight());
		}

		protected override void InitializeDxf()
		{
		}

		protected override void FinalizeDxf()
		{
		}

		protected override void DrawTitleFrontView(string Title)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(
				m_horizontalOffsetDistanceTitle,
				GetOffsetDistanceTitle());
			m_dxf.dxfTitleForView(Title);
			m_dxf.PopMatrix();
		}

		protected override void DrawTitleLateralView(string Title)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(m_horizontalOffsetDistanceTitle, GetOffsetDistanceTitle());
			m_dxf.dxfTitleForView(Title);
			m_dxf.PopMatrix();
		}

		protected override void DrawTitleTopView(string Title)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(
				m_horizontalOffsetDistanceTitle,
				m_verticalOffsetDistanceTitle + OFFSET_DIST_TITLE * GlobalUnitSystem.Length.In);
			m_dxf.dxfTitleForView(Title);
			m_dxf.PopMatrix();
		}

		protected override void DrawFrontView()
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(-m_longitudinalEccentricity, 0);

			if (m_isPrismatic)
			{
				m_prismaticColumn.DrawDXFFront();
			}
			else
			{
				// A tapered column's front view uses its lateral drawing. The drawing is flipped
				// vertically, shifted by half the initial depth and mirrored horizontally.
				// DrawLateralView likewise uses the front drawing.
				m_dxf.PushMatrix();
				m_dxf.FlipVertical();
				m_dxf.Translate(-m_initialDepth / 2, 0);
				m_dxf.FlipHorizontal();
				m_taperedColumn.DrawDXFLateral();
				m_dxf.PopMatrix();
			}

			m_dxf.PopMatrix();
		}

		protected override void DrawLateralView()
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(-m_transversalEccentricity, 0);

			if (m_isPrismatic)
			{
				m_prismaticColumn.DrawDXFLateral();
			}
			else
			{
				m_dxf.PushMatrix();
				m_dxf.FlipVertical();
				m_taperedColumn.DrawDXFFront();
				m_dxf.PopMatrix();
			}

			m_dxf.PopMatrix();
		}

		protected override void DrawTopView()
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(-m_transversalEccentricity, -m_longitudinalEccentricity);

			if (m_isPrismatic)
			{
				m_prismaticColumn.DrawDXFTop();
			}
			else
			{
				m_taperedColumn.DrawDXFTop();
			}

			m_dxf.PopMatrix();
		}

		protected override void DrawDimSetback()
		{
		}

		protected override void DrawDetailingConnector()
		{
		}

		protected override double GetPositionTop()
		{
			return 0;
		}

		protected override double GetPositionBottom()
		{
			// For example, a vertical offset of 10 in and a column length of 120 in give -(10 +
			// 120 + 15) = -145 in.
			return -m_verticalViewOffset - m_columnLength - 15 * GlobalUnitSystem.Length.In;
		}

		protected override double GetPositionDetailingX()
		{
			return GetPositionRight();
		}

		protected override double GetPositionDetailingY()
		{
			return GetPositionTop();
		}

		protected override double GetPositionLeft()
		{
			return 0;
		}

		protected override double GetPositionRight()
		{
			return m_horizontalViewOffset;
		}

		/// <summary>
		/// This sets no column drawing. The other two constructors chain through it, so their
		/// offsets start at zero, and each then adds one drawing.
		/// </summary>
		public ColumnJointDXF(IDxf Dxf, double ColumnLength) : base(Dxf)
		{
			m_dxf = Dxf;
			m_columnLength = ColumnLength;

			m_horizontalViewOffset = 0;
			m_verticalViewOffset = 0;
			m_horizontalOffsetDistanceTitle = 0;
			m_verticalOffsetDistanceTitle = 0;
		}

		public ColumnJointDXF(IDxf Dxf, RDrawingSupportData ColumnData, TOnDxfVariable OnDxfVariable)
			: this(Dxf, ColumnData.Length)
		{
			m_prismaticColumn = new TSupportDxfDrawing(Dxf, ColumnData, JointType.ColumnToBase, false, OnDxfVariable);

			m_isPrismatic = true;
		}

		public ColumnJointDXF(IDxf Dxf, RDrawingSupportData ColumnData, RDrawingTaperedData TaperedData,
			TOnDxfVariable OnDxfVariable)
			: this(Dxf, ColumnData.Length)
		{
			m_taperedColumn = new TTaperedSupportDxfDrawing(Dxf, ColumnData, TaperedData, JointType.ColumnToBase, OnDxfVariable);
			m_initialDepth = TaperedData.InitialDepth;

			m_isPrismatic = false;
		}

		public void AssignViewsOffsets(double HorizontalOffset, double VerticalOffset,
			double HorizontalTitleOffset, double VerticalTitleOffset)
		{
			// These values are read each time a view, title or position method runs, so they must
			// be assigned before drawing.
			m_horizontalViewOffset = HorizontalOffset;
			m_verticalViewOffset = VerticalOffset;
			m_horizontalOffsetDistanceTitle = HorizontalTitleOffset;
			m_verticalOffsetDistanceTitle = VerticalTitleOffset;
		}

		public void AssignEccentricity(double Longitudinal, double Transversal)
		{
			m_longitudinalEccentricity = Longitudinal;
			m_transversalEccentricity = Transversal;
		}

		public RViewPositionsDXF ViewPositionsDXF
		{
			get
			{
				// A new RViewPositionsDXF is built on every read, so it always reflects the
				// current offsets.
				return GetViewPositionDXF();
			}
		}
	}
}
