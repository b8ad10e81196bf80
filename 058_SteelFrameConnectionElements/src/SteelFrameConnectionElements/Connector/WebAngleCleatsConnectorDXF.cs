/*
 * Draws a web angle cleat connection by handing each of the top, lateral and front views to a
 * WebAngleCleatsDXF built from the stored cleat, division plate, bolt group and filler data. Each
 * view wraps that call in PushMatrix with a PopMatrix in finally, so the shared IDxf transform is
 * restored even if drawing throws. Titles are empty, the dimension, custom and detailing hooks
 * draw nothing, and view origins come straight from the supplied view positions.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
	public class WebAngleCleatsConnectorDXF : TConnectorTemplateDXF
	{
		private readonly IDxf mDxf;
		private readonly AngleCleatDrawingInfo mTopAngleCleatInfo;
		private readonly AngleCleatDrawingInfo mBottomAngleCleatInfo;
		private readonly DivisionPlateDrawingInfo mDivisionPlateInfo;
		private readonly RBoltsGroup[] mTopBoltGroup;
		private readonly RBoltsGroup[] mBottomBoltGroup;
		private readonly RBoltsGroup[] mConnectionBoltGroup;
		private double mVerticalEccentricity;
		private double mHorizontalEccentricity;
		private readonly double mTopFillerThickness;
		private readonly double mBottomFillerThickness;
		private readonly bool mSymmetricalAngles;

		private Definitions.Graphics.RViewPositionsDXF mViewPositions;

		/// <summary>
		/// Only stores the arguments; nothing is checked or drawn until a view method runs.
		/// </summary>
		public WebAngleCleatsConnectorDXF(IDxf Dxf,
												 AngleCleatDrawingInfo TopAngleCleatInfo, AngleCleatDrawingInfo BottomAngleCleatInfo,
												 DivisionPlateDrawingInfo DivisionPlateInfo,
												 RBoltsGroup[] TopBoltGroup, RBoltsGroup[] BottomBoltGroup, RBoltsGroup[] ConnectionBoltGroup,
												 double HorizontalEccentricity, double VerticalEccentricity,
												 Definitions.Graphics.RViewPositionsDXF viewPositions, double TopFillerThickness,
												 double BottomFillerThickness, bool SymmetricalAngles)
			: base(Dxf)
		{
			mDxf = Dxf;
			mTopAngleCleatInfo = TopAngleCleatInfo;
			mBottomAngleCleatInfo = BottomAngleCleatInfo;
			mDivisionPlateInfo = DivisionPlateInfo;
			mTopBoltGroup = TopBoltGroup;
			mBottomBoltGroup = BottomBoltGroup;
			mConnectionBoltGroup = ConnectionBoltGroup;
			mHorizontalEccentricity = HorizontalEccentricity;
			mVerticalEccentricity = VerticalEccentricity;
			mViewPositions = viewPositions;
			mTopFillerThickness = TopFillerThickness;
			mBottomFillerThickness = BottomFillerThickness;
			mSymmetricalAngles = SymmetricalAngles;
		}

		/// <summary>
		/// Builds a new drawing object on every call and passes the handler given by the caller,
		/// which is the current OnDxfVariable, so a handler set after construction is still used.
		/// </summary>
		private void DrawWebAngleCleats(ViewType View, TOnDxfVariable OnDXFVariable)
		{
			var drawing = new WebAngleCleatsDXF(mDxf, mTopAngleCleatInfo, mBottomAngleCleatInfo,
												mDivisionPlateInfo, mTopBoltGroup, mBottomBoltGroup, mConnectionBoltGroup,
												OnDXFVariable, mTopFillerThickness, mBottomFillerThickness, mSymmetricalAngles);

			drawing.DrawDXF(View);
		}

		/// <summary>
		/// Reports zero vertical eccentricity to the template.
		/// </summary>
		protected override double GeConnectorVerticalEccentricity()
		{
			return 0.0;
		}

		/// <summary>
		/// Each view origin is taken unchanged from the positions given to the constructor.
		/// </summary>
		protected override void GetDxfEccentricityTopView(out double X, out double Y)
		{
			X = mViewPositions.TopViewX;
			Y = mViewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityFrontView(out double X, out double Y)
		{
			X = mViewPositions.FrontViewX;
			Y = mViewPositions.FrontViewY;
		}

		protected override void GetDxfEccentricityLateralView(out double X, out double Y)
		{
			X = mViewPositions.LateralViewX;
			Y = mViewPositions.LateralViewY;
		}

		/// <summary>
		/// Returns an empty title, as do the other title getters here.
		/// </summary>
		protected override string GetBottomConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetFrontConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetLateralConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetTopConnectorTitle()
		{
			return string.Empty;
		}

		/// <summary>
		/// The finally block keeps push and pop balanced if the delegate throws part way through
		/// the view.
		/// </summary>
		protected override void DrawTopConnectorView()
		{
			mDxf.PushMatrix();
			try
			{
				DrawWebAngleCleats(ViewType.Top, OnDxfVariable);
			}
			finally
			{
				mDxf.PopMatrix();
			}
		}
		protected override void DrawTopCustomView()
		{

		}

		/// <summary>
		/// No dimensions are drawn in any view of this connector.
		/// </summary>
		protected override void DrawTopDimension()
		{
		}

		protected override void DrawLateralConnectorView()
		{
			mDxf.PushMatrix();
			try
			{
				DrawWebAngleCleats(ViewType.Lateral, OnDxfVariable);
			}
			finally
			{
				mDxf.PopMatrix();
			}
		}

		protected override void DrawLateralCustomView()
		{

		}

		protected override void DrawLateralDimension()
		{
		}

		protected override void DrawFrontConnectorView()
		{
			mDxf.PushMatrix();
			try
			{
				DrawWebAngleCleats(ViewType.Front, OnDxfVariable);
			}
			finally
			{
				mDxf.PopMatrix();
			}
		}

		protected override void DrawFrontCustomView()
		{

		}

		protected override void DrawFrontDimension()
		{
		}
		protected override void DrawDetailingConnectorView()
		{
		}

		protected override void DrawDetailingCustomView()
		{
		}

		protected override void DrawDetailingDimension()
		{
		}
	}
}
