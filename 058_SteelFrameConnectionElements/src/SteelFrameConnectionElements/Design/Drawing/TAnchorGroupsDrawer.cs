/*
 * Draws a plan view of a concrete support with its anchor groups and numbered anchors through a
 * DXF graphics drawer. Draw saves the drawing attributes and then paints in layers: the support
 * polygon in silver, each anchor group as a filled polygon followed by a blue outline, and finally
 * each anchor as a small black circle with its number. Text and circle sizes scale with the
 * support's larger XY extent.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Design.Drawing
{
	public class TAnchorGroupsDrawer
	{
		private readonly IDXFGraphicsDrawer mGraphicsDrawer;
		private RAnchorGroups FAnchorGroups;
		private readonly xyz[] FSupportCoordinates;
		private readonly xyz[] FAnchorsCoordinates;
		private static double Space = 1.0 * GlobalUnitSystem.Length.mm;

		public TAnchorGroupsDrawer(IDXFGraphicsDrawer GraphicsDrawer, RAnchorGroups AnchorGroups, xyz[] AnchorsCoordinates, xyz[] SupportCoordinates)
		{
			mGraphicsDrawer = GraphicsDrawer;
			FAnchorGroups = AnchorGroups;
			FAnchorsCoordinates = AnchorsCoordinates;
			FSupportCoordinates = SupportCoordinates;
		}

		private double GetTextSize()
		{
			// Text height is 7.5% of the support's larger side: for a 400 by 300 support this
			// gives 0.075 * 400 = 30.
			return 0.075 * GetTextSizeMaximumDistance();
		}

		private void DrawConcreteSupport()
		{
			mGraphicsDrawer.Color(RGBAColor.Silver);
			mGraphicsDrawer.Polygon(FSupportCoordinates);
		}

		private void DrawAnchors()
		{
			mGraphicsDrawer.Color(RGBAColor.Black);
			for (int i = 0; i < FAnchorsCoordinates.Length; i++)
			{
				mGraphicsDrawer.PushMatrix();
				try
				{
					mGraphicsDrawer.Translate(FAnchorsCoordinates[i].x, FAnchorsCoordinates[i].y);
					// The anchor circle's diameter is a fifth of the text height, so 6 for the 400
					// by 300 example.
					mGraphicsDrawer.Circle(GetTextSize() / 5);
				}
				finally
				{
					// Popping the matrix undoes this anchor's translation, so the next anchor is
					// placed from the same origin rather than from this one.
					mGraphicsDrawer.PopMatrix();
				}

				mGraphicsDrawer.PushMatrix();
				try
				{
					mGraphicsDrawer.TextFontSize(GetTextSize());
					mGraphicsDrawer.Translate(FAnchorsCoordinates[i].x, FAnchorsCoordinates[i].y);
					// Labels are numbered from 1, following the order of the coordinate array.
					mGraphicsDrawer.Text((i + 1).ToString());
				}
				finally
				{
					mGraphicsDrawer.PopMatrix();
				}
			}
		}

		private void DrawAnchorGroups()
		{
			xyz[][] Points = GetAnchorGroupsPoints();
			DrawSolids(Points);
			DrawBorders(Points);
		}

		private double GetTextSizeMaximumDistance()
		{
			MathXYZ.LimitsXY(FSupportCoordinates, out double Xmin, out double Xmax, out double Ymin, out double Ymax);
			// Only X and Y are measured, so any Z values in the support points do not affect the
			// size.
			return Math.Max(Math.Abs(Xmax - Xmin), Math.Abs(Ymax - Ymin));
		}

		private xyz[][] GetAnchorGroupsPoints()
		{
			// The array has one entry per anchor group, and each entry holds that group's points
			// in order.
			xyz[][] Points = new xyz[FAnchorGroups.Count][];
			for (int j = 0; j < FAnchorGroups.Count; j++)
			{
				Points[j] = new xyz[FAnchorGroups.PointsCount(j)];
				for (int i = 0; i < FAnchorGroups.PointsCount(j); i++)
				{
					Points[j][i] = FAnchorGroups.Point(j, i);
				}
			}
			return Points;
		}

		private void DrawSolids(xyz[][] Points)
		{
			mGraphicsDrawer.Color(RGBAColor.FromRGB(255, 119, 119));
			mGraphicsDrawer.PushMatrix();
			for (int i = 0; i < FAnchorGroups.Count; i++)
			{
				mGraphicsDrawer.Polygon(Points[i]);
			}
			mGraphicsDrawer.PopMatrix();
		}

		private void DrawBorders(xyz[][] Points)
		{
			mGraphicsDrawer.Color(RGBAColor.Blue);
			mGraphicsDrawer.PushMatrix();
			for (int i = 0; i < FAnchorGroups.Count; i++)
			{
				mGraphicsDrawer.LineLoop(Points[i]);
			}
			mGraphicsDrawer.PopMatrix();
		}

		public void Draw()
		{
			mGraphicsDrawer.PushAttribute();
			{
				// Later calls paint over earlier ones, so the anchors stay visible on top of the
				// groups and the support.
				DrawConcreteSupport();
				DrawAnchorGroups();
				DrawAnchors();
			}
			mGraphicsDrawer.PopAttribute();
		}
	}
}
