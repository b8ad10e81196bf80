/*
 * Draws a two-beam splice into a DXF drawing. The right beam is drawn in the current frame, and
 * the left beam is drawn inside a PushMatrix/PopMatrix pair after FlipHorizontal, so the two beams
 * extend to opposite sides. InitializeDxf builds both beam drawings from the base class's drawing
 * data and FinalizeDxf clears them, so every Draw override must run between those two calls. Both
 * calls negate the left beam's horizontal eccentricity, which flips the sign for the drawing pass
 * and flips it back afterwards. Titles and view positions are sums of section sizes, beam lengths
 * and fixed spacings in inches.
 */
using System;
using MathExtensions;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;

namespace ConnectionDesignFramework.Joint

{
	public abstract class BeamSpliceJointDXFDeprecated : BeamSpliceJointDeprecated
	{
		protected TBeamDxfDrawing m_leftBeamDrawing;
		protected TBeamDxfDrawing m_rightBeamDrawing;

		private double GetDistanceBeamTitle()
		{
			return 3 * GlobalUnitSystem.Length.In;
		}

		private double GetDistanceVerticalView()
		{
			return 5 * GlobalUnitSystem.Length.In;
		}

		private double GetDistanceHorizontalView()
		{
			return 5 * GlobalUnitSystem.Length.In;
		}

		private int GetCompleteDimensionID(int Id)
		{
			return Id;
		}

		/// <summary>
		/// Half the wider top flange plus the 3 in title gap; for example, flanges of 8 in and 10
		/// in give 5 + 3 = 8 in above the beam axis.
		/// </summary>
		private double GetTitleTopViewPointYForTitle()
		{
			return GetDistanceBeamTitle() +
						 Math.Max(GetBeamRight().Section.bfTop, GetBeamLeft().Section.bfTop) / 2;
		}

		protected override void InitializeDxf(IDxf Dxf)
		{
			TBeam beamLeft = GetBeamLeft();

			// The sign flip runs before GetLeftBeamDataToDraw, so the left drawing is built with
			// the negated value. Values within MathEx.ZERO are left alone. FinalizeDxf applies the
			// same flip, so the two calls must be paired to get the original sign back.
			if (Math.Abs(beamLeft.HorizontalEccentricity) > MathEx.ZERO)
			{
				beamLeft.HorizontalEccentricity = beamLeft.HorizontalEccentricity * -1;
			}

			m_leftBeamDrawing = new TBeamDxfDrawing(Dxf, GetLeftBeamDataToDraw(), null, null, OnDxfVariable);
			m_rightBeamDrawing = new TBeamDxfDrawing(Dxf, GetRightBeamDataToDraw(), null, null, OnDxfVariable);
		}

		protected override void FinalizeDxf()
		{
			TBeam beamLeft = GetBeamLeft();

			if (Math.Abs(beamLeft.HorizontalEccentricity) > MathEx.ZERO)
			{
				beamLeft.HorizontalEccentricity = beamLeft.HorizontalEccentricity * -1;
			}

			m_leftBeamDrawing = null;
			m_rightBeamDrawing = null;
		}

		protected override void DrawTitleTopView(IDxf Dxf, string Title)
		{
			Dxf.PushMatrix();
			// The title starts at the far end of the left beam, which lies on the negative x side.
			Dxf.Translate(-GetBeamLeftLength(), GetTitleTopViewPointYForTitle());
			Dxf.dxfTitleForView(Title);
			Dxf.PopMatrix();
		}

		protected override void DrawTitleLateralView(IDxf Dxf, string Title)
		{
			Dxf.PushMatrix();
			Dxf.Translate(-GetBeamLeftLength(),
				Math.Max(GetBeamRightSectionDepth(), GetBeamLeftSectionDepth()) / 2 + GetDistanceBeamTitle());
			Dxf.dxfTitleForView(Title);
			Dxf.PopMatrix();
		}

		protected override void DrawTitleFrontView(IDxf Dxf, string Title)
		{
			Dxf.PushMatrix();
			Dxf.Translate(-GetBeamLeftSectionWidth() / 2,
				Math.Max(GetBeamRightSectionDepth(), GetBeamLeftSectionDepth()) / 2 + GetDistanceBeamTitle());
			Dxf.dxfTitleForView(Title);
			Dxf.PopMatrix();
		}

		protected override void DrawDxfTopView(IDxf Dxf)
		{
			// The right beam is drawn unmirrored. The left beam reuses the same drawing call in a
			// horizontally flipped frame, and PopMatrix removes the flip before later drawing.
			m_rightBeamDrawing.DrawDxfTop(0, false);

			Dxf.PushMatrix();
			Dxf.FlipHorizontal();

			m_leftBeamDrawing.DrawDxfTop(0, false);

			Dxf.PopMatrix();
		}

		protected override void DrawDxfBottomView(IDxf Dxf)
		{
			m_rightBeamDrawing.DrawDxfBottom(0, true);

			Dxf.PushMatrix();
			Dxf.FlipHorizontal();

			m_leftBeamDrawing.DrawDxfBottom(0, true);

			Dxf.PopMatrix();
		}

		protected override void DrawDxfLateralView(IDxf Dxf)
		{
			m_rightBeamDrawing.DrawDXFLateral(0);

			Dxf.PushMatrix();
			Dxf.FlipHorizontal();

			m_leftBeamDrawing.DrawDXFLateral(0);

			Dxf.PopMatrix();
		}

		protected override void DrawDxfFrontView(IDxf Dxf)
		{
			// Unlike the other views, neither beam is mirrored here; both are drawn in the same
			// frame.
			m_leftBeamDrawing.DrawDXFFront();
			m_rightBeamDrawing.DrawDXFFront();
		}

		protected override void DrawDimSetback(IDxf Dxf)
		{
			// The setback dimension is only drawn for the Top and Lateral views. Any other view
			// type draws nothing.
			switch (GetDxfDimSetbackPositionView())
			{
				case ViewType.Top:
					{
						m_rightBeamDrawing.cdxfDimSetbackForTwoBeamsTopView(GetCompleteDimensionID(157),
							-5 * GlobalUnitSystem.Length.In);
						break;
					}

				case ViewType.Lateral:
					{
						m_rightBeamDrawing.cdxfDimSetbackForTwoBeamsLateralView(GetCompleteDimensionID(158),
							5 * GlobalUnitSystem.Length.In);
						break;
					}
			}
		}

		protected override void DrawDxfDetailingConnector(IDxf Dxf)
		{

		}

		protected override double GetPositionTop()
		{
			// Half the wider section width, plus the 3 in title gap, plus 5 in view spacing; for
			// example, widths of 8 in and 10 in give 5 + 3 + 5 = 13 in.
			double distance = Math.Max(GetBeamLeftSectionWidth(), GetBeamRightSectionWidth()) / 2 + GetDistanceBeamTitle();
			distance += GetDistanceVerticalView();

			return distance;
		}

		protected override double GetPositionBottom()
		{
			// This uses depth rather than width, and the result is negated; for example, depths of
			// 12 in and 18 in give -(9 + 3 + 5) = -17 in.
			double distance = Math.Max(GetBeamLeftSectionDepth(), GetBeamRightSectionDepth()) / 2 + GetDistanceBeamTitle();
			distance = -(distance + GetDistanceVerticalView());

			return distance;
		}

		protected override double GetPositionLeft()
		{
			// For example, a right plate setback of 0.5 in and a right beam length of 24 in give
			// -(24.5 + 5) = -29.5 in.
			double distance = GetPlateRightSetBack() + GetBeamRightLength();
			distance = -(distance + GetDistanceHorizontalView());

			return distance;
		}

		protected override double GetPositionRight()
		{
			// Half the wider section width plus 5 in of view spacing.
			double distance = Math.Max(GetBeamLeftSectionWidth(), GetBeamRightSectionWidth()) / 2;
			distance += GetDistanceHorizontalView();

			return distance;
		}
	}
}
