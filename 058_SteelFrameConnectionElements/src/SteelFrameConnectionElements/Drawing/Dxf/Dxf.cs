/*
 * Turns requests for steel-connection drawings into primitive calls on a wrapped IDXFDrawer. It
 * covers plates, member elevations, cross-sections, dimensions, leaders, weld symbols and titles,
 * each issued as a Begin, a series of Vertex calls and End. Most shapes are drawn around the local
 * origin, and the drawer's matrix stack (PushMatrix, Translate, Rotate, Flip, PopMatrix) places
 * them. The attribute stack (PushAttrib/PopAttrib, or PushAll/PopAll for both stacks) limits
 * colour and line-style changes to the shape being drawn. Larger shapes are built from smaller
 * public methods: vertical lines are horizontal lines under a 90° rotation, and mirrored halves
 * are the same routine drawn after a flip. Dimensions, leaders, rectangles and clip angles go to
 * helper objects that get this instance back. Variable labels go through a TOnDxfVariable callback
 * when one is given, otherwise literal text is written.
 */
using XYZ = MathExtensions.XYZ;
using System;
using System.Diagnostics;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using Bentley.Structural.Units;

using SteelFrameConnectionElements.LanguageStrings;


namespace SteelFrameConnectionElements.Drawing.Dxf
{
	/// <summary>
	/// The only state is the wrapped drawer, so every method shares that drawer's matrix,
	/// attribute, layer and current-command state, and any push a method makes must be popped
	/// before it returns.
	/// </summary>
	public class Dxf : IDxf
	{
		#region Constant

		/// <summary>
		/// Given in inches: cdxfPlaceMarker multiplies it by GlobalUnitSystem.Length.In, so 3 gives
		/// a marker circle of radius 1.5 in, whatever the current length unit.
		/// </summary>
		public const double PLACE_MARKER_DIAMETER = 3;
		
		#endregion

		#region Variables
		
		/// <summary>
		/// Receives every primitive and state call. It is set once by the constructor, which does
		/// not check it, so a null drawer only shows up when the first drawing call is made.
		/// </summary>
		private readonly IDXFDrawer mDrawingDxf;
		
		#endregion

		#region IDxf members
		#region Methods

		/// <summary>
		/// Calls to this method are dropped from builds without the DEBUG symbol. It marks the
		/// local origin with a single point, and the colour change is undone by PopAttrib.
		/// </summary>
		[Conditional("DEBUG")]
		private void DrawStartPoint(RGBAColor Color)
		{
			mDrawingDxf.PushAttrib();
			mDrawingDxf.Color(Color);
			
			mDrawingDxf.Begin(Element.Points);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.End();
			
			mDrawingDxf.PopAttrib();
		}
		
		#region Seguimiento -- cdxfGeneralPlateCut
		
		/// <summary>
		/// A negative distance is measured back from the right edge, so XSide 10 and DistanceInX -2
		/// put the line at x = 8; other values are used as they are.
		/// </summary>
		private double cdxfGeneralPlateCut_GetDistanceInX(double XSide, double DistanceInX)
		{			
			if (DistanceInX < MathEx.ZERO)
				return XSide + DistanceInX;
			return DistanceInX;
		}
		
		/// <summary>
		/// Draws the edge at y = -YSide. A broken edge uses a break half-width of XSide*Factor/2
		/// and a height of XSide*Factor, so XSide 200 with Factor 0.1 gives 10 and 20.
		/// </summary>
		private void cdxfGeneralPlateCut_DrawTopLine(double XSide, double YSide, bool brokenLine, double Factor)
		{
			if (brokenLine)
				dxfHorizontalBrokenLine(XSide, XSide * Factor / 2, XSide * Factor, 0, -YSide);
			else
			{
				mDrawingDxf.Begin(Element.Lines);
				mDrawingDxf.Vertex(0, -YSide);
				mDrawingDxf.Vertex(XSide, -YSide);
				mDrawingDxf.End();
			}
		}
		
		/// <summary>
		/// Same as the helper above but on the y = 0 edge; cdxfGeneralPlateCut draws both edges
		/// after translating so that the plate is centred.
		/// </summary>
		private void cdxfGeneralPlateCut_DrawBotLine(double XSide, double YSide, bool brokenLine, double Factor)
		{
			if (brokenLine)
				dxfHorizontalBrokenLine(XSide, XSide * Factor / 2, XSide * Factor, 0, 0);
			else
			{
				mDrawingDxf.Begin(Element.Lines);
				mDrawingDxf.Vertex(0, 0);
				mDrawingDxf.Vertex(XSide, 0);
				mDrawingDxf.End();
			}
		}
		#endregion
		
		#region Seguimiento cdxfGeneralPlateWithoutLeftSide 

		/// <summary>
		/// Half the width; cdxfGeneralPlateWithoutLeftSide draws the plate centred on the origin,
		/// so the corners lie at ± this value.
		/// </summary>
		private double cdxfGeneralPlateWithoutLeftSide_XMiddle(double XSide)
		{
			double xvarFactor = 0.5;
			double xvarAnswer = xvarFactor * XSide;
			return xvarAnswer;
		}

		/// <summary>
		/// Half the height, used for the ± y of the same centred outline.
		/// </summary>
		private double cdxfGeneralPlateWithoutLeftSide_YMiddle(double YSide)
		{
			double xvarFactor = 0.5;
			double xvarAnswer = xvarFactor * YSide;
			return xvarAnswer;
		}
		
		#endregion
		
		#region Section -- cdxfSlantedBox

		/// <summary>
		/// Angle is in degrees. TanA is formed as SinA/CosA, and CosA also divides the half-height
		/// below, so every slanted-box point grows without bound as Angle approaches ±90°.
		/// </summary>
		private void cdxfSlantedBox_AssignVars(double Angle, out double SinA, out double CosA, out double TanA)
		{
			CosA = Math.Cos(Angle * Math.PI / 180);
			SinA = Math.Sin(Angle * Math.PI / 180);
			TanA = (SinA / CosA);
		}

		/// <summary>
		/// Vertical half-height of a box tilted by the angle, taken at its left end:
		/// (YSide/2)/CosA. YSide 10 at 60° gives 10.
		/// </summary>
		private double cdxfSlantedBox_GetYSideMiddleSlanted(double YSide, double CosA)
		{	return (YSide / 2) / CosA;	}

		/// <summary>
		/// Horizontal shift of the slanted end between the box axis and its long edges:
		/// (YSide/2)*TanA. YSide 10 at 45° gives 5.
		/// </summary>
		private double cdxfSlantedBox_GetExtraLength(double YSide, double TanA)
		{	return (YSide / 2) * TanA;	}

		/// <summary>
		/// Length along the axis to the top-right corner, which is shorter than XSide by the extra
		/// length.
		/// </summary>
		private double cdxfSlantedBox_GetPointRightTop_GetL(double XSide, double YSide, double TanA)
		{	return XSide - cdxfSlantedBox_GetExtraLength(YSide, TanA);	}
		
		/// <summary>
		/// Rotates that length by the angle and lifts it by the slanted half-height. XSide 20,
		/// YSide 10 and Angle 0 give (20, 5).
		/// </summary>
		private XYZ.xyz cdxfSlantedBox_GetPointRightTop(double XSide, double YSide, double SinA, double CosA, double TanA)
		{	
			return new XYZ.xyz(
				cdxfSlantedBox_GetPointRightTop_GetL(XSide, YSide, TanA) * CosA,
				cdxfSlantedBox_GetPointRightTop_GetL(XSide, YSide, TanA) * SinA + cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0);
		}

		/// <summary>
		/// The bottom edge runs past XSide by the same extra length.
		/// </summary>
		private double cdxfSlantedBox_GetPointRightBottom_GetL(double XSide, double YSide, double TanA)
		{	return cdxfSlantedBox_GetExtraLength(YSide, TanA) + XSide;	}
		
		/// <summary>
		/// Same construction as the top corner, lowered by the half-height. XSide 20, YSide 10 and
		/// Angle 0 give (-5) in y, so the corner is (20, -5).
		/// </summary>
		private XYZ.xyz cdxfSlantedBox_GetPointRightBottom(double XSide, double YSide, double SinA, double CosA, double TanA)
		{	
			return new XYZ.xyz(
				cdxfSlantedBox_GetPointRightBottom_GetL(XSide, YSide, TanA) * CosA,
				cdxfSlantedBox_GetPointRightBottom_GetL(XSide, YSide, TanA) * SinA - cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0);
		}

		/// <summary>
		/// Point on the top edge at x = Setback: y = Setback*TanA plus the half-height. Setback 4,
		/// YSide 10 and Angle 45 give about (4, 11.07).
		/// </summary>
		private XYZ.xyz cdxfSlantedBox_GetPointInSetbackTop(double YSide, double Setback, double CosA, double TanA)
		{	return new XYZ.xyz(Setback,	Setback * TanA + cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0);	}

		/// <summary>
		/// Bottom-edge counterpart: the half-height is subtracted instead of added.
		/// </summary>
		private XYZ.xyz cdxfSlantedBox_GetPointInSetbackBottom(double YSide, double Setback, double CosA, double TanA)
		{	return new XYZ.xyz(Setback, Setback * TanA - cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0);	}

		/// <summary>
		/// Closed four-sided outline whose left end is the vertical segment at x = 0. The order
		/// top-left, top-right, bottom-right, bottom-left keeps the edges from crossing.
		/// </summary>
		private void cdxfSlantedBox_DrawBox(double YSide, double CosA, XYZ.xyz P1, XYZ.xyz P2)
		{
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(0, cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
			mDrawingDxf.Vertex(P1.x, P1.y);
			mDrawingDxf.Vertex(P2.x, P2.y);
			mDrawingDxf.Vertex(0, -cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
			mDrawingDxf.End();
		}

		/// <summary>
		/// Splits the outline at the setback points into a left strip, which holds the vertical end
		/// at x = 0, and a right strip, which holds the far corners. Each strip gets its own line
		/// style.
		/// </summary>
		private void cdxfSlantedBox_DrawBoxWithDashed(
			bool IsDashedInLeft, 
			double YSide, double CosA, 
			XYZ.xyz PosRightTop, XYZ.xyz PosRightBottom, XYZ.xyz PosSetbackTop, XYZ.xyz PosSetbackBottom)
		{
			mDrawingDxf.PushAttrib();
			if (IsDashedInLeft)
				mDrawingDxf.LineStyle(LineStyles.Dash);			
			mDrawingDxf.Begin(Element.LineStrip);
			mDrawingDxf.Vertex(PosSetbackTop.x, PosSetbackTop.y);
			mDrawingDxf.Vertex(0, cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
			mDrawingDxf.Vertex(0, -cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
			mDrawingDxf.Vertex(PosSetbackBottom.x, PosSetbackBottom.y);
			mDrawingDxf.End();
			// When IsDashedInLeft is true, the left strip is dashed and the right strip is solid.
			// Otherwise the left strip keeps the inherited style and the right strip is dashed.
			mDrawingDxf.LineStyle(LineStyles.Dash);
			if (IsDashedInLeft)
				mDrawingDxf.LineStyle(LineStyles.Solid);			
			mDrawingDxf.Begin(Element.LineStrip);
			mDrawingDxf.Vertex(PosSetbackTop.x, PosSetbackTop.y);
			mDrawingDxf.Vertex(PosRightTop.x, PosRightTop.y);
			mDrawingDxf.Vertex(PosRightBottom.x, PosRightBottom.y);
			mDrawingDxf.Vertex(PosSetbackBottom.x, PosSetbackBottom.y);
			mDrawingDxf.End();
			// Restores the caller's line style, including when the left strip set Dash.
			mDrawingDxf.PopAttrib();
		}
		#endregion
		#region Section -- cdxfSlantedBox -- cdxfGetRightPointForSlantedBox

		/// <summary>
		/// Same offset as cdxfSlantedBox_GetExtraLength, here feeding the public top-right corner
		/// getter.
		/// </summary>
		private double cdxfGetTopRightPointForSlantedBox_OffsetXSide(double YSide, double TanA)
		{	
			double xvarAnswer = (YSide / 2) * TanA;
			return xvarAnswer;
		}

		/// <summary>
		/// Same value as cdxfSlantedBox_GetYSideMiddleSlanted, for the public top-right getter.
		/// </summary>
		private double cdxfGetTopRightPointForSlantedBox_GetYinTopLeft(double YSide, double CosA)
		{	
			double xvarAnswer = (YSide / 2) / CosA;
			return xvarAnswer;
		}
		
		
		/// <summary>
		/// Bottom-right twin of the top-right offset; the getter adds it to XSide instead of
		/// subtracting it.
		/// </summary>
		private double cdxfGetBottomRightPointForSlantedBox_OffsetXSide(double YSide, double TanA)
		{	return (YSide / 2) * TanA;	}

		/// <summary>
		/// Vertical half-height for the bottom-right getter, which subtracts it.
		/// </summary>
		private double cdxfGetBottomRightPointForSlantedBox_GetYinTopLeft(double YSide, double CosA)
		{	return (YSide / 2) / CosA;	}

		#endregion 
		
		#region Section -- cdxfLoopAngle

		/// <summary>
		/// Angle is in degrees, as in all cdxfLoopAngle helpers.
		/// </summary>
		private double cdxfLoopAngle_SinAngle(double Angle)
		{	return Math.Sin(Angle * Math.PI / 180);	}
		
		private double cdxfLoopAngle_CosAngle(double Angle)
		{	return Math.Cos(Angle * Math.PI / 180);	}
		
		/// <summary>
		/// Computed as sine over cosine; cdxfLoopAngle_GetDeltaXYCtt divides by it when |Angle|
		/// &gt; 20.
		/// </summary>
		private double cdxfLoopAngle_TanAngle(double Angle)
		{	return (cdxfLoopAngle_SinAngle(Angle) / cdxfLoopAngle_CosAngle(Angle));	}

		/// <summary>
		/// Returns 1 for every angle, so it never changes the sign of DeltaX.
		/// </summary>
		private double cdxfLoopAngle_GetFactDx(double Angle)
		{	return 1;	}
		
		/// <summary>
		/// The absolute sine is compared with 0, so any angle whose sine is not exactly zero gives
		/// 1; only an exactly zero sine, such as Angle 0, gives -1.
		/// </summary>
		private double cdxfLoopAngle_GetFactDy(double Angle)
		{
			if (Math.Abs(cdxfLoopAngle_SinAngle(Angle)) > 0)
				return 1;
			return -1;
		}
		
		/// <summary>
		/// Sizes the slope triangle from a base length of 1.5 in. For |Angle| up to 20 the
		/// horizontal leg is fixed at 1.5 in/0.36397 and the vertical leg follows tan: Angle 10
		/// gives about 4.12 in by 0.73 in. Above 20 the vertical leg is fixed at 1.5 in and DeltaX
		/// = 1.5 in/tan, so 45 gives 1.5 by 1.5 in, and -45 gives a DeltaX of -1.5 in.
		/// </summary>
		private void cdxfLoopAngle_GetDeltaXYCtt(double Angle, out double DeltaX, out double DeltaY)
		{
			double xvarAux = (3.0 / 2) * GlobalUnitSystem.Length.In;
			DeltaX = cdxfLoopAngle_GetFactDx(Angle) * xvarAux / 0.36397;
			DeltaY = cdxfLoopAngle_GetFactDy(Angle) * (xvarAux / 0.36397) * cdxfLoopAngle_TanAngle(Angle);
			if (Math.Abs(Angle) > 20)
			{
				DeltaX = cdxfLoopAngle_GetFactDx(Angle) * xvarAux / cdxfLoopAngle_TanAngle(Angle);
				DeltaY = cdxfLoopAngle_GetFactDy(Angle) * xvarAux;	
			}
		}

		/// <summary>
		/// The slope label |1/tan(Angle)| is written only when |Angle| exceeds
		/// 5*GlobalUnitSystem.Length.In. It uses three decimals in the current culture, so 45
		/// prints 1.000. It is placed before the loop's first vertex at the origin.
		/// </summary>
		private void cdxfLoopAngle_dxfVertex1(double Angle)
		{
			if (Math.Abs(Angle) > 5 * GlobalUnitSystem.Length.In)
			{
				if (Angle > MathEx.ZERO)
					mDrawingDxf.TextAlignment(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
				else
					mDrawingDxf.TextAlignment(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
				mDrawingDxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
				// The label is set in the fixed-section colour, and the PushAttrib in
				// cdxfLoopAngle restores the text colour and alignment afterwards.
				mDrawingDxf.Text(Math.Abs(1 / cdxfLoopAngle_TanAngle(Angle)).ToString("F3"));					
			}
			mDrawingDxf.Vertex(0,0);
		}

		/// <summary>
		/// Its alignment is the opposite of the one used in the first vertex, so the two labels sit
		/// on opposite sides of the base leg. The angle variable is sent through the callback with
		/// Text + ":" as prefix and "°" as suffix, and no label is produced when the callback is
		/// null.
		/// </summary>
		private void cdxfLoopAngle_dxfVertex2(TOnDxfVariable OnDxfVariable, 
			int Location, int VarName, double Angle, string Text, double DeltaX)
		{
			if (Angle > MathEx.ZERO)
				mDrawingDxf.TextAlignment(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
			else
				mDrawingDxf.TextAlignment(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
			if (OnDxfVariable !=  null)
				OnDxfVariable(
					Location,
					VarName,
					(Text + ":"),
					"°");
			
			mDrawingDxf.Vertex(DeltaX / 1, 0);
		}
		#endregion 

		#region Section -- cdxfSegmentLeading

		/// <summary>
		/// Negates the width for the left side, so a leader segment of width 5 runs to x = -5
		/// there.
		/// </summary>
		private double cdxfSegmentLeading_GetWidth(double Width, bool IsLeft)		
		{
			double xvarAnswer = Width;
			if (IsLeft)
				xvarAnswer = -xvarAnswer;
			return xvarAnswer;		
		}
		
		/// <summary>
		/// An empty string writes nothing. Left-side text is aligned right-top so that it ends at
		/// the anchor; otherwise the current alignment applies.
		/// </summary>
		private void cdxfSegmentLeading_SetText(string Text, bool IsLeft)		
		{
			if (Text == string.Empty) return;
			if (IsLeft)
				mDrawingDxf.TextAlignment(HorizontalTextAlignment.Right,VerticalTextAlignment.Top);
			mDrawingDxf.Text(Text);
		}
		#endregion
		
		#region Section -- cdxfVariables

		/// <summary>
		/// Opens one text element whose lines stack downward, sends every variable into it, and
		/// anchors it at StartPoint. Location and VarsName are paired by index, so Location must
		/// have at least as many entries as VarsName.
		/// </summary>
		public void cdxfVariables(XYZ.xyz StartPoint, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName)
		{
			mDrawingDxf.Begin(Element.Text);
			mDrawingDxf.TextDirection(StackedTextDirection.DOWN);			
			cdxfLaunchVariables(OnDxfVariable, Location, VarsName);
			mDrawingDxf.Vertex(StartPoint.x, StartPoint.y);
			mDrawingDxf.End();
		}
		#endregion
		#region Section -- cdxfVariables - cdxfStartPoint

		public void cdxfStartPoint(RGBAColor Color)
        {
		}
		#endregion 

		#region Section -- cdxfSolidCircle

		/// <summary>
		/// The colour change is limited by PushAttrib/PopAttrib. The filled circle is centred on
		/// the local origin.
		/// </summary>
		public void cdxfSolidCircle(double Radius, RGBAColor Color)
		{
			mDrawingDxf.PushAttrib();
			mDrawingDxf.Color(Color);
			mDrawingDxf.Begin(Element.SolidCircle);
			mDrawingDxf.Radius(Radius);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.End();
			mDrawingDxf.PopAttrib();
		}
		
		/// <summary>
		/// Uses white when no colour is given.
		/// </summary>
		public void cdxfSolidCircle(double Radius)
		{
			cdxfSolidCircle(Radius, RGBAColor.White);
		}
		#endregion
		#region Section -- dxfHorizontalBrokenLine
		
		/// <summary>
		/// Polyline from x = -3*BrokenX to Length + 3*BrokenX with a zigzag in the middle, in the
		/// broken-line colour. Length 100, BrokenX 5 and BrokenY 10 give the x values -15, 40, 45,
		/// 55, 60, 115, with y -10 at 45 and +10 at 55. The translation by (Xini, Yini) is undone
		/// by PopMatrix.
		/// </summary>
		public void dxfHorizontalBrokenLine(double Length,  double BrokenX, double BrokenY, double Xini, double Yini)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(Xini, Yini);
			mDrawingDxf.Begin(Element.LineStrip);
	
			mDrawingDxf.PushAttrib();
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_BROKEN_LINE);
			mDrawingDxf.Vertex((-BrokenX * 3), 0);
			mDrawingDxf.Vertex(Length / 2 - 2 * BrokenX, 0);
			mDrawingDxf.Vertex(Length / 2 - BrokenX, -BrokenY);
			mDrawingDxf.Vertex(Length / 2 + BrokenX, BrokenY);
			mDrawingDxf.Vertex(Length / 2 + 2 * BrokenX, 0);
			mDrawingDxf.Vertex((Length + BrokenX * 3), 0);
			mDrawingDxf.PopAttrib();
			mDrawingDxf.End(); 
			mDrawingDxf.PopMatrix();
		}

		#endregion
		#region Section -- cdxfLeaderHyphen
		
		/// <summary>
		/// Text-only form: a null callback and two empty arrays, so no variable is sent, only Text.
		/// </summary>
		public void cdxfLeaderHyphen(int Id, XYZ.xyz StartPoint, double DistanceX, double DistanceY, string Text)
		{
			int[] xvarDummyArray = new int[0];
			int[] xvarDummyArray2 = new int[0];
			TOnDxfVariable xvarDummyVar = null;
			cdxfLeaderHyphen(Id, StartPoint, DistanceX, DistanceY, xvarDummyVar, xvarDummyArray2, xvarDummyArray, Text);		
		}

		/// <summary>
		/// Variables-only form; an empty string stands for no extra text.
		/// </summary>
		public void cdxfLeaderHyphen(int Id, 
			XYZ.xyz StartPoint, 
			double DistanceX, double DistanceY, 
			TOnDxfVariable OnDxfVariable, int[] Location, int[]VarsName)
		{
			cdxfLeaderHyphen(Id, StartPoint, DistanceX, DistanceY, OnDxfVariable, Location, VarsName, string.Empty);
		}
		/// <summary>
		/// Leader through an explicit list of points instead of a start point and two distances.
		/// </summary>
		public void cdxfLeaderHyphen(int Id, 
			XYZ.xyz[] Points,  
			TOnDxfVariable OnDxfVariable, int[] Location, int[]VarsName)
		{
			var xvarDimension = new RLeaderHyphenDrawer(this,Id, Points);
			xvarDimension.Draw(OnDxfVariable, Location, VarsName, string.Empty);
		}
		
		/// <summary>
		/// Same leader geometry as the distance-based form, with the bolt count and
		/// bolt-information callback passed to the helper.
		/// </summary>
		public void cdxfLeaderWithBoltInformation(int Id, XYZ.xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount, TOnDxfVariablesBoltInfo OnBoltsVariableInfo )
		{
			var xvarDimension = new RLeaderHyphenDrawer(this,Id, StartPoint,DistanceX, DistanceY);
			xvarDimension.DrawWithBoltInformation( BoltsCount, OnBoltsVariableInfo);			
		}

		public void cdxfLeaderHyphen(int Id, 
			XYZ.xyz StartPoint, 
			double DistanceX, double DistanceY, 
			TOnDxfVariable OnDxfVariable, int[] Location, int[]VarsName, string Text)
		{
			var xvarDimension = new RLeaderHyphenDrawer(this,Id, StartPoint,DistanceX, DistanceY);
			xvarDimension.Draw(OnDxfVariable, Location, VarsName, Text);
		}
		#endregion
		#region Section -- cdxfLeader

		/// <summary>
		/// Sends the points last to first, so cdxfPlaceMarker's { P2, P1 } reaches the drawer as P1
		/// then P2. An empty array has upper bound -1 and gives a leader with no vertices.
		/// </summary>
		public void cdxfLeader(params XYZ.xyz[] Points)
		{
			mDrawingDxf.Begin(Element.Leader);
			for (int i = Points.GetUpperBound(0); i >= 0; i--)
				mDrawingDxf.Vertex(Points[i].x, Points[i].y);
			mDrawingDxf.End();
		}
		#endregion

		#region Section -- cdxfVerticalLine
		
		/// <summary>
		/// A horizontal line drawn under a 90° rotation about (X, Y); PopMatrix removes both the
		/// rotation and the translation.
		/// </summary>
		public void cdxfVerticalLine(double Length, double X, double Y, bool IsDashed)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(X, Y);
			mDrawingDxf.Rotate(90);
			cdxfHorizontalLine(Length, 0, 0, IsDashed);
			mDrawingDxf.PopMatrix();
		}
		
		/// <summary>
		/// PushAll saves both matrix and attributes, so the translation and any dash style end with
		/// this line.
		/// </summary>
		public void cdxfHorizontalLine(double Length, double X, double Y, bool IsDashed)
		{
			mDrawingDxf.PushAll();
			mDrawingDxf.Translate(X, Y);
			if (IsDashed)
				mDrawingDxf.LineStyle(LineStyles.Dash);
			mDrawingDxf.Begin(Element.Lines);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.Vertex(Length, 0);
			mDrawingDxf.End();				
			mDrawingDxf.PopAll();
		}		
		#endregion
		
		#region Section -- cdxfDimension
		
		/// <summary>
		/// The helper is anchored at the current origin (0, 0), and all placement comes from the
		/// caller's matrix.
		/// </summary>
		public void cdxfDimensionInX(int Id, 
			double Distance, double Size)
		{
			var suu = new RDimensionValues(this,Id,0,0);
			suu.DrawInX(Distance, Size);
		}
		
		/// <summary>
		/// Same as the offset form with both offsets set to zero.
		/// </summary>
		public void cdxfDimensionInX(int Id, 
			double Distance, double Size, string DimText)
		{
			cdxfDimensionInX(Id, Distance, Size, 0,0,DimText);
		}
		
		/// <summary>
		/// Offsets and text are set on the helper before DrawInX, which draws with them.
		/// </summary>
		public void cdxfDimensionInX(int Id, 
			double Distance, double Size,
			double OffsetStart, double OffsetEnd, string DimText)
		{
			var suu = new RDimensionValues(this,Id,0,0);
			suu.Text = DimText;
			suu.StartOffset = OffsetStart;
			suu.EndOffset = OffsetEnd;
			suu.DrawInX(Distance, Size);
		}
		/// <summary>
		/// The variable form passes the callback, location and name through, so the dimension text
		/// comes from the callback.
		/// </summary>
		public void cdxfDimensionInX(int Id, 
			double Distance, double Size, 
			TOnDxfVariable OnDxfVariable, int Location, int VarName)
		{
			var suu = new RDimensionValues(this,Id,0,0);
			suu.DrawInX(Distance, Size, OnDxfVariable,Location, VarName);
		}

		
		/// <summary>
		/// Vertical counterparts of the X forms, in the same order.
		/// </summary>
		public void cdxfDimensionInY(int Id, 
			double Distance, double Size)
		{
			var suu = new RDimensionValues(this,Id,0,0);
			suu.DrawInY(Distance, Size);
		}

		public void cdxfDimensionInY(int Id, 
			double Distance, double Size, string DimText)
		{
			cdxfDimensionInY(Id, Distance, Size, 0,0,DimText);
		}


		public void cdxfDimensionInY(int Id, 
			double Distance, double Size,
			double OffsetStart, double OffsetEnd, string DimText)
		{
			var suu = new RDimensionValues(this,Id,0,0);
			suu.Text = DimText;
			suu.StartOffset = OffsetStart;
			suu.EndOffset = OffsetEnd;
			suu.DrawInY(Distance, Size);
		}

		public void cdxfDimensionInY(int Id, 
			double Distance, double Size, 
			TOnDxfVariable OnDxfVariable, int Location, int VarName)
		{
			var suu = new RDimensionValues(this,Id,0,0);
			suu.DrawInY(Distance, Size, OnDxfVariable,Location, VarName);
		}			

		/// <summary>
		/// The dimension is anchored at the far end P1 + Distance and measured back by -Distance.
		/// P1 (2, 3) with Distance (5, 0) anchors at (7, 3) and calls DrawInX(-5). A non-zero x
		/// component always wins, so a diagonal Distance gets only its x part dimensioned.
		/// </summary>
		public void dxfConnectionDim(
										TOnDxfVariable OnDxfVariable,
										int Id, int Location,
										int VarName,
										XYZ.xyz P1, XYZ.xyz Distance, 
										double DimSize)
		{
			var DimPos = new XYZ.xyz(P1.x + Distance.x, P1.y + Distance.y, 0);
			if (Math.Abs(Distance.x) > MathEx.ZERO)
			{
				RDimensionValues xvarDim = new RDimensionValues(this,Id,DimPos.x, DimPos.y);
				xvarDim.DrawInX(-Distance.x, DimSize, OnDxfVariable,Location, VarName);		
			}
			else
			{
				RDimensionValues xvarDim = new RDimensionValues(this, Id, DimPos.x, DimPos.y);
				xvarDim.DrawInY(-Distance.y, DimSize, OnDxfVariable, Location, VarName);
			}
		}
		
		/// <summary>
		/// Same dimension with Location fixed at 0.
		/// </summary>
		public void dxfConnectionDim(
									TOnDxfVariable OnDxfVariable,
									int Id, 
									int VarName,
									XYZ.xyz P1, XYZ.xyz Distance, 
									double DimSize)									
		{
			dxfConnectionDim(OnDxfVariable, Id, 0, VarName, P1, Distance, DimSize);
		}

		/// <summary>
		/// Dimensions every polygon edge, including the closing edge from the last vertex back to
		/// the first. The offset is 20% of the smaller bounding-box side: a 100 by 40 polygon gives
		/// -8, or +8 when Invert is true. Each edge gets its own command id.
		/// </summary>
		public void cdxfPolygonDimensions(int Location, 
			XYZ.xyz[] VertexPoints, bool Invert)
		{
			int xvarB;
			double xvarXIni = 0;
			double xvarXEnd = 0;
			double xvarYIni = 0;
			double xvarYEnd = 0;
			
			XYZ.MathXYZ.LimitsXY(VertexPoints, out xvarXIni, out xvarXEnd, out xvarYIni, out xvarYEnd);
			double Factor = Math.Min(xvarXEnd - xvarXIni, xvarYEnd - xvarYIni);
			
			mDrawingDxf.PushAll();
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			mDrawingDxf.LineWidth(Bentley.SXPlatform.Core.Drawing.LineWidth.Default);

			// The sign of the size chooses the side of the edge on which the dimension is drawn;
			// Invert flips it.
			mDrawingDxf.DimSize((Invert?1:-1) * 0.2 * Factor);
			mDrawingDxf.DimStyle(DimStyles.InSide);
			for (int A = 0; A < VertexPoints.Length; A++)
			{
				if (A == VertexPoints.Length - 1)
					xvarB = 0;
				else
					xvarB = A + 1;
				// Ids run from Location + 300 upward, so four vertices with Location 10 use 310 to
				// 313.
				mDrawingDxf.CommandId(Location + 300 + A);
				mDrawingDxf.Begin(Element.Dimension);
				mDrawingDxf.Vertex(VertexPoints[A].x, VertexPoints[A].y);
				mDrawingDxf.Vertex(VertexPoints[xvarB].x, VertexPoints[xvarB].y);
				mDrawingDxf.End();
			}
			mDrawingDxf.PopAll();
		}	
		#endregion

		#region Section -- cdxfGeneralPlate
		
		/// <summary>
		/// Plate drawn from its corner rather than its centre, with at most one interior line.
		/// </summary>
		public void cdxfGeneralPlateFromCorner(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed)
		{	cdxfGeneralPlate(XSide, YSide, LineDistanceInX, 0, IsLineDashed, true);		}
		
		/// <summary>
		/// Plain outline: an interior distance of 0 means that no interior line is added.
		/// </summary>
		public void cdxfGeneralPlate(double XSide, double YSide)
		{	cdxfGeneralPlate(XSide, YSide, 0, false);					}
		
		
		public void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX)
		{	cdxfGeneralPlate(XSide, YSide, LineDistanceInX, false);			}
		
		
		public void cdxfGeneralPlate(double XSide, double YSide, double LineDistanceInX, bool IsLineDashed)
		{	cdxfGeneralPlate(XSide, YSide, LineDistanceInX, 0, IsLineDashed, false);	}

		public void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX, bool IsLineDashed = false)
		{	cdxfGeneralPlate(XSide, YSide, Line1DistanceInX, Line2DistanceInX, IsLineDashed, false);		}
		
		/// <summary>
		/// The dash style is set before Draw and is in effect for the whole Draw call. A distance
		/// within MathEx.ZERO of zero means no line, so zero cannot place a line on the left edge.
		/// </summary>
		public void cdxfGeneralPlate(double XSide, double YSide, double Line1DistanceInX, double Line2DistanceInX, bool IsLineDashed, bool FromTheCorner)
		{
			var suu = new TDxfRectangle(this, XSide, YSide, FromTheCorner); 
			mDrawingDxf.PushAttrib();		
			if (IsLineDashed)
				mDrawingDxf.LineStyle(LineStyles.Dash);
			if (Math.Abs(Line1DistanceInX) > MathEx.ZERO)
				suu.AddLine(Line1DistanceInX);
			if (Math.Abs(Line2DistanceInX) > MathEx.ZERO)
				suu.AddLine(Line2DistanceInX);
			suu.Draw();
			mDrawingDxf.PopAttrib();
		}
		
		/// <summary>
		/// Plate centred on the origin through the first translation. The left and right sides are
		/// drawn as two separate segments, then the y = -YSide and y = 0 edges are drawn, straight
		/// or broken with factor 0.1. An optional interior vertical line is drawn at DistanceInX,
		/// where a negative value counts from the right edge.
		/// </summary>
		public void cdxfGeneralPlateCut(double XSide, double YSide, double DistanceInX,  bool brokenLineTop, bool brokenLineBottom, bool IsLineDashed)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(-XSide / 2, YSide / 2);
			mDrawingDxf.Begin(Element.Lines);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.Vertex(0, -YSide);
			mDrawingDxf.Vertex(XSide, 0);
			mDrawingDxf.Vertex(XSide, -YSide);
			mDrawingDxf.End();
			cdxfGeneralPlateCut_DrawTopLine(XSide, YSide, brokenLineTop, 0.1);
			cdxfGeneralPlateCut_DrawBotLine(XSide, YSide, brokenLineBottom, 0.1);
			// The optional dash applies only to the interior line, because the outline has already
			// been drawn.
			mDrawingDxf.PushAttrib();
			if (IsLineDashed)
				mDrawingDxf.LineStyle(LineStyles.Dash);
			if (Math.Abs(DistanceInX) > MathEx.ZERO)
			{
				mDrawingDxf.Begin(Element.Lines);
				mDrawingDxf.Vertex(cdxfGeneralPlateCut_GetDistanceInX(XSide, DistanceInX), 0);
				mDrawingDxf.Vertex(cdxfGeneralPlateCut_GetDistanceInX(XSide, DistanceInX), -YSide);
				mDrawingDxf.End();
			}
			mDrawingDxf.PopAttrib();
			mDrawingDxf.PopMatrix();
		}

		/// <summary>
		/// Draws the left side as well by default.
		/// </summary>
		public void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX)
		{	cdxfGeneralPlateWithDashed(XSide, YSide, DashedInX, true); }
		/// <summary>
		/// The rectangle helper draws the dashed line at DashedInX and omits the left side when
		/// includeLeftSide is false.
		/// </summary>
		public void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX, bool includeLeftSide)
		{
			var suu = new TDxfRectangle(this, XSide, YSide); 
			suu.DrawWithDashed(DashedInX, includeLeftSide, true);
		}
		
		/// <summary>
		/// Two-value form: the helper dashes between StartDashed and EndDashed.
		/// </summary>
		public void cdxfGeneralPlateWithDashed(double XSide, double YSide, double StartDashed, double EndDashed)
		{
			var suu = new TDxfRectangle(this, XSide, YSide); 
			suu.DrawWithDashed(StartDashed, EndDashed);
		}
		
		/// <summary>
		/// The corner clip geometry and which corner it cuts are both decided by the rectangle
		/// helper.
		/// </summary>
		public void cdxfGeneralPlateWithCornerTop(double XSide, double YSide, double CornerClipLength, double CornerClipWidth, CornerClipType CornerPosition)
		{
			var suu = new TDxfRectangle(this, XSide, YSide);
			suu.DrawWithCornerTop(CornerClipLength, CornerClipWidth, CornerPosition);
		}
		
		/// <summary>
		/// Open strip from top-left to top-right, down the right side and to bottom-left, so the
		/// left side is never drawn. The plate is centred on the origin.
		/// </summary>
		public void cdxfGeneralPlateWithoutLeftSide(double XSide, double YSide)
		{
			mDrawingDxf.Begin(Element.LineStrip);
			mDrawingDxf.Vertex(-cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide),
			                   cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
			mDrawingDxf.Vertex(cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide),
			                   cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
			mDrawingDxf.Vertex(cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide),
			                   -cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
			mDrawingDxf.Vertex(-cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide),
			                   -cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
			mDrawingDxf.End();
		}
		
		/// <summary>
		/// Dibuja una Pieza de forma cualquiera
		/// </summary>
		public void cdxfPlate(XYZ.xyz[] Points)
		{
			// Closes the outline by hand, repeating the first point at the end of the strip, so
			// Points must hold at least one element.
			mDrawingDxf.Begin(Element.LineStrip);
			for (int i = 0; i < Points.Length; i++)
				mDrawingDxf.Vertex(Points[i].x, Points[i].y);			
			mDrawingDxf.Vertex(Points[0].x, Points[0].y); 
			mDrawingDxf.End();			
		}
		#endregion

		#region Slanted Box
		
		/// <summary>
		/// Falls back to a plain box when Setback is near zero or the top-right corner lies before
		/// the setback. Otherwise the outline is split at the setback. XSide 20, YSide 10, Angle 0
		/// and Setback 5 give a left strip (5,5)-(0,5)-(0,-5)-(5,-5) and a right strip
		/// (5,5)-(20,5)-(20,-5)-(5,-5).
		/// </summary>
		public void cdxfSlantedBox(double XSide, double YSide,  double Angle, double Setback, bool IsDashedInLeft)
		{
			double SinA;
			double CosA;
			double TanA;
			
			cdxfSlantedBox_AssignVars(Angle, out SinA, out CosA, out TanA);
			XYZ.xyz PosRightTop = cdxfSlantedBox_GetPointRightTop(XSide, YSide, SinA, CosA, TanA);
			XYZ.xyz PosRightBottom = cdxfSlantedBox_GetPointRightBottom(XSide, YSide, SinA, CosA, TanA);
			if (Math.Abs(Setback) < MathEx.ZERO || PosRightTop.x < Setback)						
				cdxfSlantedBox_DrawBox(YSide, CosA, PosRightTop, PosRightBottom);			
			else
			{
				XYZ.xyz PosSetbackBottom = PosRightBottom;
				// When the bottom corner itself lies before the setback, that corner is used as
				// the split point on the bottom edge.
				if (PosRightBottom.x > Setback)
					PosSetbackBottom = cdxfSlantedBox_GetPointInSetbackBottom(YSide, Setback, CosA, TanA);				
				cdxfSlantedBox_DrawBoxWithDashed(IsDashedInLeft, 
				                                 YSide, CosA, 
				                                 PosRightTop, PosRightBottom, 
				                                 cdxfSlantedBox_GetPointInSetbackTop(YSide, Setback, CosA, TanA),
				                                 PosSetbackBottom);
			}
		}

		/// <summary>
		/// Gives the same top-right corner that cdxfSlantedBox draws, so callers can attach
		/// dimensions without drawing. Angle 0 gives (XSide, YSide/2).
		/// </summary>
		public XYZ.xyz cdxfGetTopRightPointForSlantedBox(double XSide,  double YSide, double Angle)
		{
			double xvarCosAngle = Math.Cos(Angle * Math.PI / 180);
			double xvarSinAngle = Math.Sin(Angle * Math.PI / 180);
			double xvarTanAngle = (xvarSinAngle / xvarCosAngle);
			
			return new XYZ.xyz(
				(XSide - cdxfGetTopRightPointForSlantedBox_OffsetXSide(YSide, xvarTanAngle)) * xvarCosAngle,
				(XSide - cdxfGetTopRightPointForSlantedBox_OffsetXSide(YSide, xvarTanAngle)) * xvarSinAngle + cdxfGetTopRightPointForSlantedBox_GetYinTopLeft(YSide, xvarCosAngle), 0);			
		}
		
		/// <summary>
		/// Bottom-right twin; Angle 0 gives (XSide, -YSide/2).
		/// </summary>
		public XYZ.xyz cdxfGetBottomRightPointForSlantedBox(double XSide,  double YSide, double Angle)
		{
			double xvarCosAngle = Math.Cos(Angle * Math.PI / 180);
			double xvarSinAngle = Math.Sin(Angle * Math.PI / 180);
			double xvarTanAngle = (xvarSinAngle / xvarCosAngle);
			
			return new XYZ.xyz(
				(XSide + cdxfGetBottomRightPointForSlantedBox_OffsetXSide(YSide, xvarTanAngle)) * xvarCosAngle,
				(XSide + cdxfGetBottomRightPointForSlantedBox_OffsetXSide(YSide, xvarTanAngle)) * xvarSinAngle - cdxfGetBottomRightPointForSlantedBox_GetYinTopLeft(YSide, xvarCosAngle), 0);			
		}
		#endregion
		
		#region Angle value
		/// <summary>
		/// Draws a slope triangle with vertices at the origin, at (DeltaX, 0) and at (DeltaX,
		/// DeltaY). The first vertex carries the numeric slope label and the second the angle
		/// variable. Angles within MathEx.ZERO of zero draw nothing.
		/// </summary>
		public void cdxfLoopAngle(TOnDxfVariable OnDxfVariable, int Location, int VarName, double Angle, string Text)
		{
			double DeltaX;
			double DeltaY;
			
			if (Math.Abs(Angle) < MathEx.ZERO) return;
			
			cdxfLoopAngle_GetDeltaXYCtt(Angle, out DeltaX, out DeltaY);
			// Limits the text alignment and colour changes made by the vertex helpers to this
			// triangle.
			mDrawingDxf.PushAttrib();			
			mDrawingDxf.Begin(Element.LineLoop);
			cdxfLoopAngle_dxfVertex1(Angle);
			cdxfLoopAngle_dxfVertex2(OnDxfVariable, Location, VarName, Angle, Text, DeltaX);
			mDrawingDxf.Vertex(DeltaX, DeltaY);
			mDrawingDxf.End();
			mDrawingDxf.PopAttrib();				
		}
		#endregion 

		

		/// <summary>
		/// Draws a leader from P1 toward P2 and ends it in a circle that holds the caption. The
		/// layers, font size, width and colour are set inside PushAttrib and are undone at the end.
		/// </summary>
		public void cdxfPlaceMarker(XYZ.xyz P1, XYZ.xyz P2, string Caption)
		{
			mDrawingDxf.PushAttrib();
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerPlaceMarkers);
			mDrawingDxf.FontSize((2.5) * GlobalUnitSystem.Length.In);
			mDrawingDxf.LineWidth(Bentley.SXPlatform.Core.Drawing.LineWidth.Default);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			cdxfLeader(new XYZ.xyz[] { P2, P1 });
			// The circle centre comes from the library interpolation between P2 and P1 with an
			// offset of minus the marker radius. The caption is then centred on that same point.
			XYZ.xyz xvarP = XYZ.MathXYZ.LinearInterpolation(P2, P1, 
				-(PLACE_MARKER_DIAMETER * GlobalUnitSystem.Length.In) / 2);
			mDrawingDxf.Begin(Element.Circle);
			mDrawingDxf.Radius(PLACE_MARKER_DIAMETER * GlobalUnitSystem.Length.In/2);
			mDrawingDxf.Vertex(xvarP.x, xvarP.y);
			mDrawingDxf.End();
			mDrawingDxf.Begin(Element.Text);
			mDrawingDxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			mDrawingDxf.TextAlignment(HorizontalTextAlignment.Center, VerticalTextAlignment.Center);
			mDrawingDxf.Text(Caption);
			mDrawingDxf.Vertex(xvarP.x, xvarP.y);
			mDrawingDxf.End();
			mDrawingDxf.PopAttrib();
		}
		/// <summary>
		/// Filled rectangle of Length by Size centred on the origin, in the weld colour.
		/// </summary>
		public void cdxfWeld(double Length, double Size)
		{
			mDrawingDxf.PushAttrib();			
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_WELD);
			mDrawingDxf.Begin(Element.SolidPolygon);
	    	mDrawingDxf.Vertex(-Length / 2, -Size / 2);
			mDrawingDxf.Vertex(Length / 2, -Size / 2);
			mDrawingDxf.Vertex(Length / 2, Size / 2);
			mDrawingDxf.Vertex(-Length / 2, Size / 2);
    		mDrawingDxf.End();
    		mDrawingDxf.PopAttrib();
		}

		/// <summary>
		/// Draws a baseline from 0 to Length and then trunc(|Length|/(HatchHeight/2)) diagonal
		/// ticks below it. Length 10 with HatchHeight 2 gives ten ticks from x = 0 to x = 9, each
		/// running one unit right and two units down.
		/// </summary>
		public void cdxfGroundHatch(double Length, double HatchHeight)
		{			
			double HatchWidth = HatchHeight / 2;
			mDrawingDxf.PushAll();
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerPlaceMarkers);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			mDrawingDxf.Begin(Element.Lines);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.Vertex(Length, 0);
			mDrawingDxf.End();
			// For a negative Length the ticks start one hatch width left of the origin and step
			// left. Length -10 then covers -10 to 0 with the same tick shape.
			if (Length > 0)
				mDrawingDxf.Translate(0, 0);
			else
				mDrawingDxf.Translate(-HatchWidth, 0);

			for (int i = 0; i < Math.Truncate(Math.Abs(Length) / HatchWidth); i++)
			{
				mDrawingDxf.Begin(Element.Lines);
				mDrawingDxf.Vertex(0, 0);
				mDrawingDxf.Vertex(HatchWidth, -HatchHeight);
				mDrawingDxf.End();
				// The translations pile up inside PushAll, so each tick starts one width further
				// along, and PopAll removes all of them.
				mDrawingDxf.Translate(HatchWidth * Math.Sign(Length), 0);
			}
			mDrawingDxf.PopAll();
		}

		#region Section -- dxfTrapecio
		
		/// <summary>
		/// Inset of the short side from each end of the long side: LongSide 10 and ShortSide 6 give
		/// 2.
		/// </summary>
		private double dxfTrapecio_GetDistLongToShortSide(double LongSide, double ShortSide)
		{	return (LongSide - ShortSide) / 2;	}
		#endregion

		#region Section -- dxfMemberSupport -- Flange

		/// <summary>
		/// Vertical flange line at x = -Width/2 + Thickness, starting at -SupportLength/2 so that
		/// it is centred on y = 0.
		/// </summary>
		private void dxfMemberSupportFlange_DrawLineFlangeLeft(double SupportLength, double Width, double Thickness)
		{	dxfVerticalLine(SupportLength, (-Width / 2) +Thickness, -SupportLength / 2);			}

		/// <summary>
		/// The horizontal flip mirrors the left line to x = Width/2 - Thickness; PopMatrix removes
		/// the flip.
		/// </summary>
		private void dxfMemberSupportFlange_DrawLineFlangeRight(double SupportLength, double Width, double Thickness)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.FlipHorizontal();
			dxfMemberSupportFlange_DrawLineFlangeLeft(SupportLength, Width, Thickness);
			mDrawingDxf.PopMatrix();
		}
		#endregion
			
		#region Section -- dxfMemberSupportWithHSSCircleSection

		/// <summary>
		/// The outer wall at x = -D/2 is solid and the inner wall, Tp further in, is dashed. Both
		/// are centred vertically on the current origin.
		/// </summary>
		private void dxfMemberSupportWithHSSCircleSection_DrawVerticalLineLeft(
			double SupportLength, double D, double Tp)
		{
			dxfVerticalLine(SupportLength, - D / 2, - SupportLength / 2);		
		
			mDrawingDxf.PushAttrib();					
			mDrawingDxf.LineStyle(LineStyles.Dash);										
			dxfVerticalLine(SupportLength, 
			                (-D / 2) + Tp, 
			                -SupportLength/2);										
			mDrawingDxf.PopAttrib();
		}
		#endregion

		#region Section -- GetDeltaEndBeam

		/// <summary>
		/// Half the web thickness, which is the offset of each web line from the centre line.
		/// </summary>
		private double GetDeltaEndBeam_ThicknessMiddle(double Thickness)
		{	return Thickness / 2;	}
		#endregion
				
		#region Section -- dxfTaperedISectionLateral

		#region Section -- dxfTaperedISectionLateral -- Bottom Flange
		
		/// <summary>
		/// Flange quadrilateral under web points 1 and 2, with the left side at x = 0. The depth is
		/// measured vertically as BotTf/cos(slope), so BotTf 1 at 60° gives 2. WebCoordinates needs
		/// at least three points.
		/// </summary>
		private void dxfTaperedISectionLateral_DrawBottomFlange(XYZ.xyz[] WebCoordinates, double BotTf, double BotSlopeAngle)
		{
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(0, WebCoordinates[1].y);
			mDrawingDxf.Vertex(0, WebCoordinates[1].y - BotTf / Math.Cos(MathEx.DegToRad(BotSlopeAngle)));
			mDrawingDxf.Vertex(WebCoordinates[2].x, WebCoordinates[2].y - BotTf / Math.Cos(MathEx.DegToRad(BotSlopeAngle)));
			mDrawingDxf.Vertex(WebCoordinates[2].x , WebCoordinates[2].y);
			mDrawingDxf.End();			
		}
		#endregion

		#region Section -- dxfBuiltUpIShape

		#region Section -- dxfBuiltUpIShape -- cdxfTaperedISectionFrontal
		
		/// <summary>
		/// The wider flange sets the outline height of the frontal view.
		/// </summary>
		private double dxfTaperedISectionFrontal_GetMaxWidth(
			double BfTop, double BfBot)			
		{	return Math.Max(BfTop, BfBot);	}
		
		/// <summary>
		/// The narrower flange gets the extra inner pair of lines.
		/// </summary>
		private double dxfTaperedISectionFrontal_GetMinxWidth(
			double BfTop, double BfBot)
		{	return Math.Min(BfTop, BfBot);	}
		
		/// <summary>
		/// Widths within MathEx.ZERO count as equal, and then the inner lines are not drawn.
		/// </summary>
		private bool dxfTaperedISectionFrontal_UnEqualWidthFLanges(
			double BfTop, double BfBot)
		{	return Math.Abs(BfTop - BfBot) > MathEx.ZERO;	}
		#endregion
		#region Section -- dxfBuiltUpIShape -- dxfSectionBuiltUpI
		
		/// <summary>
		/// Flange rectangle sitting against the top face at Depth/2; dxfSectionBuiltUpI draws it
		/// again after FlipVertical for the bottom flange.
		/// </summary>
		private void dxfSectionBuiltUpI_DrawFlange(double Depth, double Tf, double Bf)
		{
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(-Bf / 2, Depth / 2 - Tf);
			mDrawingDxf.Vertex(-Bf / 2, Depth / 2);
			mDrawingDxf.Vertex(Bf / 2, Depth/ 2);
			mDrawingDxf.Vertex(Bf / 2 , Depth/ 2 - Tf);
			mDrawingDxf.End();	
		}
		
		/// <summary>
		/// The two web faces are separate lines at ±Tw/2, running between the inner faces of the
		/// two flanges, which lie TfTop and TfBot from the outer faces.
		/// </summary>
		private void dxfSectionBuiltUpI_DrawWeb(double Depth, double TfTop, double TfBot, double Tw)
		{
			mDrawingDxf.Begin(Element.LineStrip);
			mDrawingDxf.Vertex(-Tw / 2, Depth / 2 - TfTop);
			mDrawingDxf.Vertex(-Tw / 2, -Depth / 2 + TfBot);
			mDrawingDxf.End();
			
			mDrawingDxf.Begin(Element.LineStrip);
			mDrawingDxf.Vertex(Tw / 2, Depth / 2 - TfTop);
			mDrawingDxf.Vertex(Tw / 2, -Depth / 2 + TfBot);
			mDrawingDxf.End();			
		}
		#endregion
		#endregion

		#region Section -- dxfSectionI	

		#region Section -- dxfSectionI -- Head Top			
		
		/// <summary>
		/// Open strip around the flange that stops k1 short of each web face, leaving room for the
		/// fillet arcs. Tw 0.5 and k1 0.3 leave the gap from x = -0.55 to 0.55.
		/// </summary>
		private void dxfSectionI_DrawHeadTop(double Depth, double BfTop, double TfTop, double Tw, double k1)
		{
			mDrawingDxf.Begin(Element.LineStrip);
			mDrawingDxf.Vertex(-Tw / 2 - k1, Depth / 2 - TfTop);
			mDrawingDxf.Vertex(-BfTop / 2, Depth / 2 - TfTop);
			mDrawingDxf.Vertex(-BfTop / 2 , Depth / 2);
			mDrawingDxf.Vertex(BfTop / 2, Depth / 2);
			mDrawingDxf.Vertex(BfTop / 2, Depth / 2 - TfTop);
			mDrawingDxf.Vertex(Tw / 2 + k1, Depth / 2 - TfTop);
			mDrawingDxf.End();
		}
		#endregion
		#region Section -- dxfSectionI -- Head Bottom
		
		/// <summary>
		/// FlipVertical mirrors the top head into the bottom one, using the bottom width and
		/// thickness; PopMatrix undoes the flip.
		/// </summary>
		private void dxfSectionI_DrawHeadBottom(double Depth, double BfBot, double TfBot, double Tw, double k1) 
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.FlipVertical();
			dxfSectionI_DrawHeadTop(Depth, BfBot, TfBot, Tw, k1);
			mDrawingDxf.PopMatrix();
		}
		#endregion

		#region Section -- dxfSectionI -- Extreme Lines
		/// <summary>
		/// Distance from the outer flange face to the end of the fillet.
		/// </summary>
		private double dxfSectionI_DrawExtremeLines_GetK(double Tf, double k1)
		{	return Tf + k1;								}
		
		/// <summary>
		/// Straight part of each web face: Depth 20, Tf 1 and k1 0.5 give 20 - 2*1.5 = 17.
		/// </summary>
		private double dxfSectionI_DrawExtremeLines_GetLengthVerticalLine(double Depth, double Tf, double k1)
		{	return Depth - (dxfSectionI_DrawExtremeLines_GetK(Tf,k1) * 2);	}
		
		/// <summary>
		/// Web face at x = -Tw/2, centred vertically so that it fits between the two fillets.
		/// </summary>
		private void dxfSectionI_DrawExtremeLines_DrawLeftLine(double Depth, double Tf, double Tw, double k1)
		{	dxfVerticalLine(dxfSectionI_DrawExtremeLines_GetLengthVerticalLine(Depth, Tf, k1), -Tw / 2, -dxfSectionI_DrawExtremeLines_GetLengthVerticalLine(Depth, Tf, k1) / 2);	}		
		
		/// <summary>
		/// The right face is the left face drawn again under a horizontal flip.
		/// </summary>
		private void dxfSectionI_DrawExtremeLines(double Depth, double Tf, double Tw, double k1)
		{
			dxfSectionI_DrawExtremeLines_DrawLeftLine(Depth, Tf, Tw, k1);
			mDrawingDxf.PushMatrix();
			mDrawingDxf.FlipHorizontal();
			dxfSectionI_DrawExtremeLines_DrawLeftLine(Depth, Tf, Tw, k1);
			mDrawingDxf.PopMatrix();
		}
		#endregion
		#region Section -- dxfSectionI -- Angles

		/// <summary>
		/// Quarter-circle fillets of radius k1 centred k1 outside each web face and KBot or KTop in
		/// from the outer faces. All arcs share one Arc element, each set by its own Angles, Radius
		/// and Vertex. A negative k1 draws nothing. The top pair is drawn only with the top head.
		/// </summary>
		private void dxfSectionI_DrawAngles(double Depth, double Tw, 
			double KTop, double KBot, 
			double k1, bool WithHeadTop)
		{
			if (k1 < MathEx.ZERO) return;
			mDrawingDxf.Begin(Element.Arc);			
			mDrawingDxf.Angles(270, 360, ArrowPosition.Both); 
			mDrawingDxf.Radius(k1);
			mDrawingDxf.Vertex(-Tw/2 - k1, -Depth/2 + KBot);
			
			mDrawingDxf.Angles(180, 270, ArrowPosition.Both);
			mDrawingDxf.Radius(k1); 
			mDrawingDxf.Vertex(Tw/2 + k1,-Depth/2 + KBot);
			
			if (WithHeadTop)
			{
				mDrawingDxf.Angles(0, 90, ArrowPosition.Both); 
				mDrawingDxf.Radius(k1);
				mDrawingDxf.Vertex(-Tw/2 - k1, Depth/2 - KTop);
				
				mDrawingDxf.Angles(90, 180, ArrowPosition.Both); 
				mDrawingDxf.Radius(k1);
				mDrawingDxf.Vertex(Tw/2 + k1,Depth/2 - KTop);
			}
						
			mDrawingDxf.End();
		}
		
		#endregion 
		
		#region Section -- dxfSectionC
		
		/// <summary>
		/// Right half of a channel outline for y &gt;= 0: back edge at x = 0 up to Depth/2, flange
		/// out to x = -Bf, down by Tf, then back toward the web, stopping k short of it. The web's
		/// inner face at x = -Tw is drawn separately from the end of the fillet down to y = 0.
		/// </summary>
		private void dxfSectionC_CHalfShapeTop(
			double Depth, double Bf, double Tf, double Tw, double k)
		{
			mDrawingDxf.Begin(Element.LineStrip);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.Vertex(0, Depth/2);
			mDrawingDxf.Vertex(-(Bf), Depth/2);
			mDrawingDxf.Vertex(-(Bf) , (Depth/2) - Tf);
			mDrawingDxf.Vertex(-Tw - k, (Depth/2) - Tf);
			mDrawingDxf.End();

			mDrawingDxf.Begin(Element.Lines);
			mDrawingDxf.Vertex(-Tw, (Depth/2) - Tf - k);
			mDrawingDxf.Vertex(-Tw, 0);
			mDrawingDxf.End();
		}
		
		/// <summary>
		/// Fillet of radius k joining the inner flange face and the web face, centred at (-k - Tw,
		/// Depth/2 - k - Tf).
		/// </summary>
		private void dxfSectionC_CornerFillet(double Depth, double Tf, double Tw, double k)
		{
			mDrawingDxf.Begin(Element.Arc);
			mDrawingDxf.Angles(0, 90, ArrowPosition.Both);
			mDrawingDxf.Radius(k);
			mDrawingDxf.Vertex(-k - Tw, (Depth / 2) - k - Tf);
			mDrawingDxf.End();			
		}
		
		/// <summary>
		/// Draws the upper half and then the lower half under FlipVertical. There is no PopMatrix
		/// here, so the flip stays in effect until dxfSectionC pops the matrix it pushed.
		/// </summary>
		private void dxfSectionC_CompleteShape(double Depth, double Bf, double Tf, double Tw, double k)
		{
			dxfSectionC_CHalfShapeTop(Depth, Bf, Tf, Tw, k);
			dxfSectionC_CornerFillet(Depth, Tf, Tw, k);
			mDrawingDxf.FlipVertical();
			dxfSectionC_CHalfShapeTop(Depth, Bf, Tf, Tw, k);
			dxfSectionC_CornerFillet(Depth, Tf, Tw, k);
		}
		#endregion

		#region Section -- dxfSectionHSS

		/// <summary>
		/// Half the HSS width, the x of the outer walls.
		/// </summary>
		private double dxfSectionHSS_MiddleB(double Width)
		{	return Width / 2;	}

		/// <summary>
		/// Half the HSS height, the y of the outer walls.
		/// </summary>
		private double dxfSectionHSS_MiddleH(double Height)
		{	return Height / 2;	}
		
		#endregion
		#endregion
		#endregion 

		#region Section -- dxfSectionTitle 


		/// <summary>
		/// Centred, top-aligned, bold and underlined title on the title layer. PushAttrib restores
		/// every text setting afterwards.
		/// </summary>
		public void dxfTitleForView(string Title)
		{
			mDrawingDxf.PushAttrib();
			mDrawingDxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			mDrawingDxf.FontName(FontFamily.Arial);
			mDrawingDxf.FontSize(dxfConnectionConstants.dxfGetFontSizeTitle());
			mDrawingDxf.FontDecoration(Bentley.SXPlatform.Core.Drawing.FontDecoration.Underline);
			mDrawingDxf.FontWeights(Bentley.SXPlatform.Core.Drawing.FontWeights.Bold);
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerLabels);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerTitles);
			mDrawingDxf.TextAlignment(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);
			mDrawingDxf.Begin(Element.Text);
			mDrawingDxf.Text(Title);
			mDrawingDxf.Vertex(0,0);
			mDrawingDxf.End();
			mDrawingDxf.PopAttrib();
			
		}
		
		/// <summary>
		/// Same as the view title but not underlined and with no alignment call, so whatever
		/// alignment is current is used.
		/// </summary>
		public void dxfMainTitleViews(string Title)
		{
			mDrawingDxf.PushAttrib();
			mDrawingDxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			mDrawingDxf.FontName(FontFamily.Arial);
			mDrawingDxf.FontSize(dxfConnectionConstants.dxfGetFontSizeTitle());
			mDrawingDxf.FontWeights(Bentley.SXPlatform.Core.Drawing.FontWeights.Bold);
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerLabels);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerTitles);
			mDrawingDxf.Begin(Element.Text);
			mDrawingDxf.Text(Title);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.End();
			mDrawingDxf.PopAttrib();			
		}
		#endregion

		#region Section -- Dxf Member Geometry

		/// <summary>
		/// Runs from (X, Y) along local +x for Length; the translation stays local to this call.
		/// </summary>
		public void dxfHorizontalLine(double Length, double X, double Y)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(X, Y);
			mDrawingDxf.Begin(Element.Lines);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.Vertex(Length, 0);
			mDrawingDxf.End();
			mDrawingDxf.PopMatrix();
		}
		
		public void dxfHorizontalLine(double Length)
		{	dxfHorizontalLine(Length, 0);				}
		
		public void dxfHorizontalLine(double Length, double X)
		{	dxfHorizontalLine(Length, X, 0);				}
		
		/// <summary>
		/// A horizontal line under a 90° rotation about (X, Y), the basis of every vertical line in
		/// this class.
		/// </summary>
		public void dxfVerticalLine(double Length, double X, double Y)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(X, Y);
			mDrawingDxf.Rotate(90);
			dxfHorizontalLine(Length);
			mDrawingDxf.PopMatrix();
		}
		
		public void dxfVerticalLine(double Length)
		{	dxfVerticalLine(Length, 0);				}
		
		public void dxfVerticalLine(double Length, double X)
		{	dxfVerticalLine(Length, X, 0);			}
		
		/// <summary>
		/// Plate of Height by Width centred on the origin, with a SmallWidth tab on its right edge,
		/// all in one closed loop. The tab is centred on the plate's mid-height and shifted by
		/// offsetY; Height 10 and SmallHeight 4 put it between y = -2 and 2 before the shift. The
		/// nested matrix push moves only the four tab vertices.
		/// </summary>
		public void dxfExtendedSinglePlateConnector(double Height, double Width, double SmallHeight, double SmallWidth,
		                                            double offsetY)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(-Width/2, Height/2);
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(0,0);
			mDrawingDxf.Vertex(0,-Height);
			mDrawingDxf.Vertex(Width, -Height);
			
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(0, offsetY);
			mDrawingDxf.Vertex(Width, -Height+(Height-SmallHeight)/2);
			mDrawingDxf.Vertex(Width+SmallWidth, -Height+(Height-SmallHeight)/2);
			mDrawingDxf.Vertex(Width+SmallWidth, -(Height-SmallHeight)/2);
			mDrawingDxf.Vertex(Width, -(Height-SmallHeight)/2);	
			mDrawingDxf.PopMatrix();
			
			mDrawingDxf.Vertex(Width, 0);
			mDrawingDxf.End();
			mDrawingDxf.PopMatrix();
		}
		
		/// <summary>
		/// At SkewAngle 0 the loop is (Tp, Tp+R), (Tp+R, Tp), (WBeam, Tp), (WBeam, 0), (Tp+R, 0),
		/// (0, Tp+R), (0, WSupp), (Tp, WSupp). That is an L of thickness Tp with a WBeam leg along
		/// x and a WSupp leg along y, and the bend is shown as chamfers across R. A non-zero skew
		/// rotates the beam leg and raises every point by the same offset.
		/// </summary>
		public void dxfBentPlateRight(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw)
		{
		var xvarCosAngle = Math.Cos(SkewAngle * Math.PI / 180);
			var xvarSinAngle = Math.Sin(SkewAngle * Math.PI / 180);
			var xvarTanAngle = (xvarSinAngle / xvarCosAngle);
			// Offset (BeamTw/2)*(1/cos - 1), which is zero with no skew; 60° gives BeamTw/2.
			var xvarOffsetLengthHalfFlange = (BeamTw / 2) * ((1 / xvarCosAngle) - 1);
			
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(Tp, 
			                   ((Tp + R) * (xvarSinAngle + 1) * xvarTanAngle) + 
			                   ((Tp + R) * xvarCosAngle) +
			                   xvarOffsetLengthHalfFlange);
			
			mDrawingDxf.Vertex((Tp + R) + (xvarSinAngle * R), 
			                   (((Tp + R) * (xvarSinAngle + 1) * xvarTanAngle) + 
			                    (Tp * xvarCosAngle) + xvarOffsetLengthHalfFlange));
			
			mDrawingDxf.Vertex(((WBeam * xvarCosAngle) - (Tp * xvarSinAngle)), 
			                   (((WBeam * xvarSinAngle) + (Tp * xvarCosAngle)) + xvarOffsetLengthHalfFlange));
			
			mDrawingDxf.Vertex(WBeam * xvarCosAngle, 
			                   ((WBeam * xvarSinAngle) + xvarOffsetLengthHalfFlange));
			
			mDrawingDxf.Vertex((Tp + R) * (xvarSinAngle + 1), 
			                   ((Tp + R) * (xvarSinAngle + 1) * xvarTanAngle) + 
			                   xvarOffsetLengthHalfFlange);
			
			mDrawingDxf.Vertex(0, ((Tp + R) * (xvarSinAngle + 1) * xvarTanAngle) + ((Tp + R) * xvarCosAngle) +
			                   xvarOffsetLengthHalfFlange);
			
			mDrawingDxf.Vertex(0, WSupp + xvarOffsetLengthHalfFlange);
			
			mDrawingDxf.Vertex(Tp, (WSupp + xvarOffsetLengthHalfFlange));
			
			mDrawingDxf.End();
		}
		
		/// <summary>
		/// Bracket centred vertically: the full Width along the top, down ShortHeigth on the right,
		/// a sloped edge to (ShortWidth, -Heigth), and back to x = 0.
		/// </summary>
		public void dxfBracketPlate(double Heigth, double Width, double ShortHeigth, double ShortWidth)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(0, Heigth/2);
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(0,0);
			mDrawingDxf.Vertex(Width,0);
			mDrawingDxf.Vertex(Width, -ShortHeigth);
			mDrawingDxf.Vertex(ShortWidth, -Heigth);
			mDrawingDxf.Vertex(0, -Heigth);
			
			mDrawingDxf.End();
			mDrawingDxf.PopMatrix();
			
		}
		
		/// <summary>
		/// At SkewAngle 0 the loop is (Tp+R, -BeamTw), (WBeam, -BeamTw), (WBeam, -BeamTw-Tp),
		/// (Tp+R, -BeamTw-Tp), (Tp, -BeamTw-Tp-R), (Tp, -BeamTw-WSupp), (0, -BeamTw-WSupp), (0,
		/// -BeamTw-Tp-R). That is an L hanging below y = -BeamTw with chamfers across R. A skew
		/// rotates the beam leg.
		/// </summary>
		public void dxfBentPlateLeft(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw)
		{
			
			
			var xvarCosAngle = Math.Cos(SkewAngle * Math.PI / 180);
			var xvarSinAngle = Math.Sin(SkewAngle * Math.PI / 180);
			var xvarTanAngle = (xvarSinAngle / xvarCosAngle);
			var xvarOffsetLengthHalfFlange = (BeamTw / 2) * ((1 / xvarCosAngle) - 1);
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex((Tp + R) * (1 - xvarSinAngle), 
			                   (xvarOffsetLengthHalfFlange) + ((Tp + R) * (1 - xvarSinAngle) * xvarTanAngle) -
			                   (BeamTw / xvarCosAngle));
			
			mDrawingDxf.Vertex((WBeam * xvarCosAngle), 
			                   (- BeamTw - xvarOffsetLengthHalfFlange) + (WBeam * xvarSinAngle));
			
			
			mDrawingDxf.Vertex((WBeam * xvarCosAngle) + (Tp * xvarSinAngle), 
			                   (- BeamTw - xvarOffsetLengthHalfFlange) + (WBeam * xvarSinAngle) - (Tp * xvarCosAngle));
			
			mDrawingDxf.Vertex(Tp + R * (1 - xvarSinAngle), 
			                   (xvarOffsetLengthHalfFlange) + ((Tp + R) * (1 - xvarSinAngle) * xvarTanAngle) -
			                   (BeamTw / xvarCosAngle) - (Tp * xvarCosAngle));
			
			mDrawingDxf.Vertex(Tp, 
			                   (xvarOffsetLengthHalfFlange) + ((Tp + R) * (1 - xvarSinAngle) * xvarTanAngle) -
			                   (BeamTw / xvarCosAngle) - ((Tp + R) * xvarCosAngle));
			
			mDrawingDxf.Vertex(Tp, -BeamTw - WSupp);
			mDrawingDxf.Vertex(0, -BeamTw - WSupp);
			
			mDrawingDxf.Vertex(0, (xvarOffsetLengthHalfFlange) + ((Tp + R) * (1 - xvarSinAngle) * xvarTanAngle) -
			                   (BeamTw / xvarCosAngle) - (Tp + R) * xvarCosAngle);
			
			
			mDrawingDxf.End();
		}
		
		/// <summary>
		/// At zero skew and slope the loop is a part Y1 wide and X1 long, then a taper over X2 to
		/// width Y2, then a tail Y2 wide and X3 long. The tail ends at x = X1+X2+X3, with y = ±Y1/2
		/// and ±Y2/2. The skew rotates the taper and tail by SkewAngle, and cos(SlopeAngle)
		/// shortens their x projection.
		/// </summary>
		public void dxfFlangePlateBCW(double X1, double X2, double X3, double Y1, double Y2, double SkewAngle,
		                              double SlopeAngle)
		{
		var xvarCosAngle = Math.Cos(SkewAngle * Math.PI / 180);
			var xvarSinAngle = Math.Sin(SkewAngle * Math.PI / 180);
			var xvarTanAngle = (xvarSinAngle / xvarCosAngle);
			var xvarCosSlopeAngle = Math.Cos(SlopeAngle * Math.PI / 180);
			
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(0,Y1/2);
			
			mDrawingDxf.Vertex(X1, Y1 / 2);
			
			mDrawingDxf.Vertex(X1 + (X2 * xvarCosAngle * xvarCosSlopeAngle) - (Y2 * xvarSinAngle / 2),
			                   (X1 * xvarTanAngle) + (X2 * xvarSinAngle) + (Y2 * xvarCosAngle / 2));
			
			mDrawingDxf.Vertex(((X1 + (X2 * xvarCosAngle * xvarCosSlopeAngle) - (Y2 * xvarSinAngle / 2)) +
			                   (X3 * xvarCosAngle * xvarCosSlopeAngle)), 
			                   ((X1 * xvarTanAngle) + (X2 * xvarSinAngle) + (Y2 * xvarCosAngle / 2) + (X3 * xvarSinAngle)));
			
			mDrawingDxf.Vertex(((X1 + (X2 * xvarCosAngle * xvarCosSlopeAngle) + 
			                    (Y2 * xvarSinAngle / 2)) + (X3 * xvarCosAngle * xvarCosSlopeAngle)), 
			                   ((X1 * xvarTanAngle) + (X2 * xvarSinAngle) - (Y2 * xvarCosAngle / 2) + (X3 * xvarSinAngle)));
			
			mDrawingDxf.Vertex((X1 + (X2 * xvarCosAngle * xvarCosSlopeAngle) + (Y2 * xvarSinAngle / 2)),
			                   ((X1 * xvarTanAngle) + (X2 * xvarSinAngle) - (Y2 * xvarCosAngle / 2)));
			
			mDrawingDxf.Vertex(X1, -Y1 / 2);
			
			mDrawingDxf.Vertex(0,-Y1/2);
			
			mDrawingDxf.End();		
		}
		
		/// <summary>
		/// Outline symmetric about the x axis, Y1 + 2*Y2 wide from x = -X1 to X2, then tapering to
		/// Y3 at X2 + X3. The closing edge runs along x = 0, so a slot Y1 wide and X1 deep stays
		/// open on the left.
		/// </summary>
		public void dxfFlangePlateHSS(double X1, double X2, double X3, double Y1, double Y2, double Y3)
		{
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(0,Y1/2);
			mDrawingDxf.Vertex(-X1, Y1/2);
			mDrawingDxf.Vertex(-X1, Y1/2 + Y2);
			mDrawingDxf.Vertex(X2, Y1/2 + Y2);
			mDrawingDxf.Vertex(X2+X3, Y3/2);
			mDrawingDxf.Vertex(X2+X3, -Y3/2);
			mDrawingDxf.Vertex(X2, -(Y1/2 + Y2));
			mDrawingDxf.Vertex(-X1, -(Y1/2 + Y2));
			mDrawingDxf.Vertex(-X1, -Y1/2);
			mDrawingDxf.Vertex(0,-Y1/2);
			mDrawingDxf.End();		
		}
			
		
		/// <summary>
		/// The long side lies on x = 0 and the short side at x = L; the translation centres the
		/// long side on y = 0. LongSide 10, ShortSide 6 and L 4 give (0,0), (4,2), (4,8), (0,10)
		/// before the shift.
		/// </summary>
		public void dxfTrapecio(double LongSide, double ShortSide, double L)
		{			
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(0, -LongSide / 2);
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.Vertex(L, dxfTrapecio_GetDistLongToShortSide(LongSide, ShortSide));
			mDrawingDxf.Vertex(L, LongSide - dxfTrapecio_GetDistLongToShortSide(LongSide, ShortSide));
			mDrawingDxf.Vertex(0, LongSide);
			mDrawingDxf.End();			
			mDrawingDxf.PopMatrix();
		}
		
		/// <summary>
		/// The clip-angle helper draws the angle; ContinuousValue is passed to its DrawAngle.
		/// </summary>
		public void dxfAngleL(double XSide, double YSide, double T, double ContinuousValue, double Angle)
		{
			TDxfClipAngled suu = new TDxfClipAngled(this, XSide, YSide, T, Angle);	
			suu.DrawAngle(ContinuousValue);
		}
		#endregion

		#region Section -- Member Support
				
		/// <summary>
		/// Support outline centred on the origin: solid sides at x = 0 and x = Width, broken ends
		/// at y = 0 and y = Length. Each broken end overshoots the sides by 3*BrokenX.
		/// </summary>
		public void dxfMemberSupportBase(double Length, double Width, double BrokenX, double BrokenY)
		{
			mDrawingDxf.PushMatrix();
			
			mDrawingDxf.Translate(-Width / 2,
			                      -Length / 2);
			dxfVerticalLine(Length);
			dxfHorizontalBrokenLine(Width, BrokenX, BrokenY, 0, Length);
			dxfHorizontalBrokenLine(Width, BrokenX, BrokenY, 0, 0);
			dxfVerticalLine(Length, Width, 0);
			
			mDrawingDxf.PopMatrix();
		}		
		
		/// <summary>
		/// Flange lines go inside the base outline, LeftThickness in from the left side and
		/// RightThickness in from the right side, dashed when requested.
		/// </summary>
		public void dxfMemberSupportFlange(double SupportLength, double Width, 
			double LeftThickness, double RightThickness, double BrokenX, double BrokenY, bool IsFlangeDashed)
		{			
			dxfMemberSupportBase(SupportLength, Width, BrokenX, BrokenY);
			mDrawingDxf.PushAttrib();
			if (IsFlangeDashed)
				mDrawingDxf.LineStyle(LineStyles.Dash);
			dxfMemberSupportFlange_DrawLineFlangeLeft(SupportLength, Width, LeftThickness);
			dxfMemberSupportFlange_DrawLineFlangeRight(SupportLength, Width, RightThickness);
			mDrawingDxf.PopAttrib();
		}
		
		/// <summary>
		/// The web lines are centred on x = 0 and shifted by the broken-line delta so that they
		/// meet the zigzag ends.
		/// </summary>
		public void dxfMemberSupportWeb(double Length, double Width, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed)
		{
			dxfMemberSupportBase(Length, Width, BrokenX, BrokenY);
			
			mDrawingDxf.PushAttrib();
			if (IsWebDashed)
				mDrawingDxf.LineStyle(LineStyles.Dash);
			dxfVerticalBrokenLineWeb(Length, Thickness, BrokenX,BrokenY, 0, -Length / 2);
			mDrawingDxf.PopAttrib();
		}
		#endregion

		#region Section -- Member Beam
		
		/// <summary>
		/// Default flags: solid left end and broken right end.
		/// </summary>
		public void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY)
		{
			dxfMemberBeamBase(Length,Heigth,BrokenX, BrokenY, false, false);
		}	
		/// <summary>
		/// Beam outline from x = 0 to Length, centred on y = 0. The left end is broken when
		/// doubleBrokenLine or leftBroken is set, and the right end when doubleBrokenLine is set or
		/// leftBroken is not. So (false, false) breaks only the right end, (false, true) only the
		/// left, and doubleBrokenLine both.
		/// </summary>
		public void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY, bool doubleBrokenLine, bool leftBroken)
		{
			mDrawingDxf.PushMatrix();				
			mDrawingDxf.Translate(0, -Heigth / 2);
			if (doubleBrokenLine || leftBroken)
				dxfVerticalBrokenLine(Heigth, BrokenX, BrokenY, 0, 0);
			else
				dxfVerticalLine(Heigth);
			dxfHorizontalLine(Length, 0, Heigth);
			if (doubleBrokenLine || !leftBroken)
				dxfVerticalBrokenLine(Heigth, BrokenX, BrokenY, Length, 0);
			else
				dxfVerticalLine(Heigth, Length);
			dxfHorizontalLine(Length);
			mDrawingDxf.PopMatrix();
		}

		/// <summary>
		/// LeftThickness places the lower inner line and RightThickness the upper one, each
		/// measured in from its outer edge.
		/// </summary>
		public void dxfMemberBeamFlange(double Length, double Height, double LeftThickness, double RightThickness, double BrokenX, double BrokenY, bool IsFlangeDashed)
		{			
			dxfMemberBeamBase(Length, Height, BrokenX, BrokenY);
			mDrawingDxf.PushAttrib();					
			if (IsFlangeDashed)
				mDrawingDxf.LineStyle(LineStyles.Dash);										
			dxfHorizontalLine(Length, 0, - Height / 2 + LeftThickness);
			dxfHorizontalLine(Length, 0, Height / 2 - RightThickness);																	
			mDrawingDxf.PopAttrib();			
		}


		public void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed)
		{
			dxfMemberBeamWeb(Length,Height, Thickness, BrokenX,BrokenY, IsWebDashed, false,false);
		}
			
		
		/// <summary>
		/// The two web faces sit at ±Thickness/2 around y = 0, and their lengths are adjusted by
		/// the zigzag delta so that they end on the broken right end.
		/// </summary>
		public void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed, bool doubleBrokenLine, bool leftBroken)
		{
			dxfMemberBeamBase(Length, Height, BrokenX, BrokenY, doubleBrokenLine, leftBroken);
			mDrawingDxf.PushAttrib();
			if (IsWebDashed)
				mDrawingDxf.LineStyle(LineStyles.Dash);
			dxfHorizontalBrokenLineWeb(Length, Thickness, BrokenX, BrokenY, 0, 0, false);
			mDrawingDxf.PopAttrib();			
		}
		
		/// <summary>
		/// Three elliptical arcs in one element, with x radius 0.25*Diameter and y radius
		/// 0.08*Diameter; the last arc uses 60% of that y radius. They span x from -0.5*Diameter to
		/// 0.5*Diameter. Diameter 10 gives radii 2.5 by 0.8 and 2.5 by 0.48.
		/// </summary>
		public void dxfHorizontalCircularBrokenLine(double Diameter)
		{
			mDrawingDxf.Begin(Element.ArrowArc);
			
			mDrawingDxf.Radius(Diameter * 0.25, Diameter * 0.08);
			mDrawingDxf.Angles(0, 180, ArrowPosition.None);
			mDrawingDxf.Vertex(-Diameter * 0.25, 0);
			
			mDrawingDxf.Radius(Diameter * 0.25, Diameter * 0.08);
			mDrawingDxf.Angles(180, 360, ArrowPosition.None);
			mDrawingDxf.Vertex(Diameter * 0.25, 0);
			
			mDrawingDxf.Radius(Diameter * 0.25, (Diameter * 0.08) * 0.6);
			mDrawingDxf.Angles(0, 180, ArrowPosition.None);
			mDrawingDxf.Vertex(+Diameter * 0.25, 0);
			
			mDrawingDxf.End();
		}
		
		/// <summary>
		/// Vertical form with the two radii swapped: four arcs centred at y = ±0.25*Diameter. The
		/// lower pair uses the 60% x radius and sweeps 0 to 270 and 270 to 360.
		/// </summary>
		public void dxfVerticalCircularBrokenLine(double Diameter)
		{
			mDrawingDxf.Begin(Element.ArrowArc);
			
			mDrawingDxf.Radius(Diameter * 0.08, Diameter * 0.25);
			mDrawingDxf.Angles(0, 90, ArrowPosition.None);
			mDrawingDxf.Vertex(0, Diameter * 0.25);
			
			mDrawingDxf.Radius(Diameter * 0.08, Diameter * 0.25);
			mDrawingDxf.Angles(270, 360, ArrowPosition.None);
			mDrawingDxf.Vertex(0, Diameter * 0.25);
			
			mDrawingDxf.Radius((Diameter * 0.08) * 0.6, Diameter * 0.25);
			mDrawingDxf.Angles(0, 270, ArrowPosition.None);
			mDrawingDxf.Vertex(0, -Diameter * 0.25);
			
			mDrawingDxf.Radius((Diameter * 0.08) * 0.6, Diameter* 0.25);
			mDrawingDxf.Angles(270, 360, ArrowPosition.None);
			mDrawingDxf.Vertex(0, -Diameter * 0.25);
			
			mDrawingDxf.End();
		}
		
		/// <summary>
		/// Breaks both ends by default.
		/// </summary>
		public void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle, double YMiddle)
		{
			dxfMemberSupportWithHSSCircleSection( D,  Tp,  SupportLength,  XMiddle,  YMiddle, true, true);
		}

		/// <summary>
		/// Walls are drawn about (XMiddle, YMiddle), the right pair by mirroring the left pair.
		/// Each end is either a circular break centred on XMiddle, with the bottom one rotated
		/// 180°, or a straight line of length D starting at x = 2*XMiddle.
		/// </summary>
		public void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle, double YMiddle, bool DrawTopBrokenLine, bool DrawBottomBrokeLine)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(XMiddle, YMiddle);			
			dxfMemberSupportWithHSSCircleSection_DrawVerticalLineLeft(SupportLength, D, Tp);						
			mDrawingDxf.PushMatrix();
			mDrawingDxf.FlipHorizontal();
			dxfMemberSupportWithHSSCircleSection_DrawVerticalLineLeft(SupportLength, D, Tp);						
			mDrawingDxf.PopMatrix();
			mDrawingDxf.PopMatrix();
			
			mDrawingDxf.PushMatrix();
			if (DrawTopBrokenLine)
			{
				mDrawingDxf.Translate(XMiddle, YMiddle + SupportLength / 2);
				dxfHorizontalCircularBrokenLine(D);
			}
			else
			{
				mDrawingDxf.Translate(2 * XMiddle, YMiddle + SupportLength / 2);
				dxfHorizontalLine(D);
			}
			mDrawingDxf.PopMatrix();
			mDrawingDxf.PushMatrix();
			if (DrawBottomBrokeLine)
			{
				mDrawingDxf.Translate(XMiddle, YMiddle - SupportLength / 2);
				mDrawingDxf.Rotate(180);
				dxfHorizontalCircularBrokenLine(D);
			}
			else
			{
				mDrawingDxf.Translate(2 * XMiddle, YMiddle - SupportLength / 2);
				dxfHorizontalLine(D);
			}
			mDrawingDxf.PopMatrix();
		}
		
		
		/// <summary>
		/// Break sizes follow the member height: 3% wide and 10% high, so height 20 gives 0.6 and
		/// 2.
		/// </summary>
		public void dxfMemberBeamTWeb(
			double Length, double Height, double Thickness, bool IsWebDashed)
		{	dxfMemberBeamWeb(Length, Height, Thickness, Height * 0.03, Height * 0.1, IsWebDashed);	}

		/// <summary>
		/// Both inner flange lines are solid and equally thick.
		/// </summary>
		public void dxfMemberIFlange(
			double Length, double Height, double Thickness)
		{	dxfMemberBeamFlange(Length, Height, Thickness, Thickness, Height * 0.03, Height * 0.1, false);		}

		public void dxfMemberTFlange(
			double Length, double Height, double Thickness, int Rotation)
		{	dxfMemberTFlange(Length,Height,  Thickness,  Rotation, false, false); }
		/// <summary>
		/// Rotation 0 puts the flange line below the top edge and Rotation 2 above the bottom edge;
		/// any other value draws only the outline.
		/// </summary>
		public void dxfMemberTFlange(
			double Length, double Height, double Thickness, int Rotation, bool doubleBrokenLine, bool leftBroken)
			{
			dxfMemberBeamBase(Length, Height, Height * 0.03, Height * 0.1, doubleBrokenLine, leftBroken);												
			switch (Rotation)
			{
				case 0:
					dxfHorizontalLine(Length, 0, Height / 2 - Thickness);
					break;
				case 2:
					dxfHorizontalLine(Length, 0, - Height / 2 + Thickness);
					break;
			}
		}
		
		public void dxfMemberTWeb(
			double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg)
		{	dxfMemberTWeb(Length, Height, Thickness, DoubleSection, isRotation90deg, false, false);	}
		/// <summary>
		/// The web is dashed only for a single section rotated 90°; a double section is always
		/// solid.
		/// </summary>
		public void dxfMemberTWeb(double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg, bool doubleBrokenLine, bool leftBroken)
			{
			bool IsWebDashed = false;
			if (!DoubleSection)
				if(isRotation90deg) 
					IsWebDashed = true;
			dxfMemberBeamWeb(Length, Height, Thickness, Height * 0.03, Height * 0.1, IsWebDashed, doubleBrokenLine, leftBroken);
		}
		
		public void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation)
		{
			dxfMemberLFlange( Length,  Height,  Thickness,  DoubleSection,  Rotation, false, false);				
		}
		/// <summary>
		/// Rotations 0 and 1 put the leg line near the bottom and 2 and 3 near the top. Rotations 1
		/// and 2 dash it for a single section, and PushAttrib limits the dash to this member.
		/// </summary>
		public void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation, bool doubleBrokenLine, bool leftBroken)
			{
			dxfMemberBeamBase(Length, Height, Height * 0.03, Height * 0.1, doubleBrokenLine, leftBroken);
			mDrawingDxf.PushAttrib();
				switch (Rotation)
			{
				case 0:
					dxfHorizontalLine(Length, 0, - Height / 2 + Thickness);
					break;
				case 1:
					if (!DoubleSection)
						mDrawingDxf.LineStyle(LineStyles.Dash);
					dxfHorizontalLine(Length, 0, - Height / 2 + Thickness);
					break;
				case 2:
					if (!DoubleSection)
						mDrawingDxf.LineStyle(LineStyles.Dash);
					dxfHorizontalLine(Length, 0, Height / 2 - Thickness);
					break;
				case 3:
					dxfHorizontalLine(Length, 0, Height / 2 - Thickness);
					break;
			}
			mDrawingDxf.PopAttrib();
		}
		
		/// <summary>
		/// Both wall lines are dashed.
		/// </summary>
		public void dxfMemberHSSRectangular(double Length, double Height, double Thickness)
		{
			dxfMemberBeamBase(Length, Height, Height * 0.03, Height * 0.1);
			mDrawingDxf.PushAttrib();
			mDrawingDxf.LineStyle(LineStyles.Dash);
			dxfHorizontalLine(Length, 0, - Height/2 + Thickness);
			dxfHorizontalLine(Length, 0, Height/2 - Thickness);
			mDrawingDxf.PopAttrib();
		}
		
		/// <summary>
		/// BrokeBothSides draws the support outline, with broken ends at both y extremes. Otherwise
		/// the beam outline is drawn, broken only on the right. The break height is 20% of
		/// Thickness.
		/// </summary>
		public void dxfMemberGeneric(double Length, double Thickness, bool BrokeBothSides)
		{
			if (BrokeBothSides)
				dxfMemberSupportBase(Length, Thickness, Thickness*0.03, Thickness*0.1*2);
			else
				dxfMemberBeamBase(Length, Thickness, Thickness*0.03, Thickness*0.1*2);
		}


		/// <summary>
		/// The outline and the dashed inner walls are drawn inside PushAll, which removes the
		/// -Height/2 shift and the dash. The circular break is then centred on y = 0 at x = Length.
		/// </summary>
		public void dxfMemberHSSCircular(double Length, double Height, double Thickness)
		{
			mDrawingDxf.PushAll();
			mDrawingDxf.Translate(0, -Height/2);
			dxfVerticalLine(Height);
			dxfHorizontalLine(Length, 0, Height);
			dxfHorizontalLine(Length);
			
			mDrawingDxf.LineStyle(LineStyles.Dash);
			dxfHorizontalLine(Length, 0, Height - Thickness);
			dxfHorizontalLine(Length, 0, Thickness);
			
			mDrawingDxf.PopAll();
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(Length, 0);
			dxfVerticalCircularBrokenLine(Height);
			mDrawingDxf.PopMatrix();
		}
		#endregion 

		#region Section -- Members Dxf Common Instructions
		
		/// <summary>
		/// Horizontal broken line under a 90° rotation about (Xini, Yini).
		/// </summary>
		public void dxfVerticalBrokenLine(double Length,  double BrokenX, double BrokenY, double Xini, double Yini)
		{
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Translate(Xini, Yini);
			mDrawingDxf.Rotate(90);
			dxfHorizontalBrokenLine(Length, BrokenX, BrokenY, 0, 0);
			mDrawingDxf.PopMatrix();
		}
		
		
		/// <summary>
		/// Finds where a line Thickness/2 off the centre line meets the zigzag, whose peak is
		/// BrokenY high at BrokenX from the middle. With BrokenX 1 and BrokenY 4: Thickness 1 gives
		/// 2 on the rising side, Thickness 3 gives 4 - 2 = 2 on the falling side, and Thickness 5
		/// lies beyond 2*BrokenX and gives 0.
		/// </summary>
		public double GetDeltaEndBeam(double Thickness, double BrokenX, double BrokenY)
		{
			double xvarDelta = 0;
			if (GetDeltaEndBeam_ThicknessMiddle(Thickness) <= (BrokenX * 2))
			{
				xvarDelta = ((GetDeltaEndBeam_ThicknessMiddle(Thickness) / BrokenX) * BrokenY);
				if (GetDeltaEndBeam_ThicknessMiddle(Thickness) > BrokenX)
					xvarDelta = BrokenY - (((GetDeltaEndBeam_ThicknessMiddle(Thickness) - BrokenX) / BrokenX) * BrokenY);
			}
			return xvarDelta;
		}
		
		/// <summary>
		/// When PushInitialBroken is false, both lines start at Xini and the upper one is shorter
		/// and the lower one longer by Delta. When it is true, both keep Length and the upper line
		/// shifts right by Delta and the lower one left.
		/// </summary>
		public void dxfHorizontalBrokenLineWeb(double Length,double Thickness, double BrokenX, double BrokenY, double Xini, double Yini, bool PushInitialBroken)
		{
			double Delta = GetDeltaEndBeam(Thickness, BrokenX, BrokenY);
			
			if (!PushInitialBroken)
				dxfHorizontalLine(Length - Delta, Xini, Yini + Thickness / 2);
			else
				dxfHorizontalLine(Length, Xini + Delta, Yini + Thickness / 2);
			
			if (!PushInitialBroken)
				dxfHorizontalLine(Length + Delta, Xini, Yini - Thickness/2);	
			else
				dxfHorizontalLine(Length, Xini - Delta, Yini - Thickness/2);
		}
		
		/// <summary>
		/// Vertical form: the left face shifts down by Delta and the right face up, matching the
		/// rotated zigzag.
		/// </summary>
		public void dxfVerticalBrokenLineWeb(double Length,double Thickness, double BrokenX, double BrokenY, double Xini, double Yini)
		{
			double Delta = GetDeltaEndBeam(Thickness, BrokenX, BrokenY);
			
			dxfVerticalLine(Length, Xini - Thickness / 2, Yini - Delta);
			dxfVerticalLine(Length, Xini + Thickness / 2, Yini + Delta);
		}		
		
		#endregion
		#region Section -- dxfTaperedISection 		
		
		/// <summary>
		/// Accepts three or four web points and draws nothing for any other count. The web outline
		/// is drawn first. The top flange spans from x = 0 to the last web point, with depth
		/// TopTf/cos(slope). The bottom flange always uses web points 1 and 2.
		/// </summary>
		public void dxfTaperedISectionLateral(XYZ.xyz[] WebCoordinates, double TopTf, double BotTf, 
		                                      double TopSlopeAngle, double BotSlopeAngle)
		{
			switch(WebCoordinates.Length)
			{
				case 3:
					mDrawingDxf.Begin(Element.LineLoop);
					mDrawingDxf.Vertex(WebCoordinates[0].x, WebCoordinates[0].y);
					mDrawingDxf.Vertex(WebCoordinates[1].x, WebCoordinates[1].y);
					mDrawingDxf.Vertex(WebCoordinates[2].x , WebCoordinates[2].y);
					mDrawingDxf.End();
					mDrawingDxf.Begin(Element.LineLoop);
					mDrawingDxf.Vertex(0, WebCoordinates[0].y);
					mDrawingDxf.Vertex(WebCoordinates[2].x , WebCoordinates[2].y);
					mDrawingDxf.Vertex(WebCoordinates[2].x , WebCoordinates[2].y + TopTf/Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
					mDrawingDxf.Vertex(0, WebCoordinates[0].y + TopTf/Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
					mDrawingDxf.End();			
					dxfTaperedISectionLateral_DrawBottomFlange(WebCoordinates, BotTf, BotSlopeAngle);
					break;
				case 4:
					mDrawingDxf.Begin(Element.LineLoop);
					mDrawingDxf.Vertex(WebCoordinates[0].x, WebCoordinates[0].y);
					mDrawingDxf.Vertex(WebCoordinates[1].x, WebCoordinates[1].y);
					mDrawingDxf.Vertex(WebCoordinates[2].x, WebCoordinates[2].y);
					mDrawingDxf.Vertex(WebCoordinates[3].x , WebCoordinates[3].y);
					mDrawingDxf.End();			
					mDrawingDxf.Begin(Element.LineLoop);
					mDrawingDxf.Vertex(0, WebCoordinates[0].y);
					mDrawingDxf.Vertex(WebCoordinates[3].x , WebCoordinates[3].y);
					mDrawingDxf.Vertex(WebCoordinates[3].x , WebCoordinates[3].y + TopTf/Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
					mDrawingDxf.Vertex(0, WebCoordinates[0].y + TopTf/Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
					mDrawingDxf.End();	
					dxfTaperedISectionLateral_DrawBottomFlange(WebCoordinates, BotTf, BotSlopeAngle);
					break;
			}
		}
		#endregion
		#region Section -- dxfSectionT
		
		/// <summary>
		/// Tee with the stem from y = 0 to Depth - Tf and the flange on top. DividedFlange adds the
		/// segment across the top of the stem that separates it from the flange.
		/// </summary>
		public void dxfSectionT(double Depth, double Bf, double Tf, double Tw, bool DividedFlange)
		{
			mDrawingDxf.Begin(Element.LineLoop);
			mDrawingDxf.Vertex(Tw / 2, 0);
			mDrawingDxf.Vertex(Tw / 2, Depth - Tf);
			mDrawingDxf.Vertex(Bf / 2 , Depth - Tf);
			mDrawingDxf.Vertex(Bf / 2, Depth);	
			mDrawingDxf.Vertex(-Bf / 2, Depth);
			mDrawingDxf.Vertex(-Bf / 2 , Depth - Tf);	
			mDrawingDxf.Vertex(-Tw / 2, Depth - Tf);
			mDrawingDxf.Vertex(-Tw / 2, 0);
			mDrawingDxf.End();			
			
			if (DividedFlange)
			{
				mDrawingDxf.Begin(Element.Lines);
				mDrawingDxf.Vertex(Tw / 2, Depth - Tf);
				mDrawingDxf.Vertex(-Tw / 2, Depth - Tf);
				mDrawingDxf.End();
			}
		}
		#endregion

		#region Section -- dxfBuiltUpIShape		
		
		/// <summary>
		/// Frontal view turned by -90°. The outline height is the wider flange, the web lines are
		/// dashed, and when the widths differ the narrower flange's edges are added at ±half its
		/// width. The outer push pair undoes the rotation and every style change.
		/// </summary>
		public void dxfTaperedISectionFrontal(double BfTop, double BfBot, double Tw, double Length, double BrokenX, double BrokenY, bool LittleFlangeDashed)
		{
			mDrawingDxf.PushAttrib();
			mDrawingDxf.PushMatrix();
			mDrawingDxf.Rotate(-90);
			dxfMemberBeamBase(Length, dxfTaperedISectionFrontal_GetMaxWidth(BfTop,BfBot), BrokenX, BrokenY);
			mDrawingDxf.PushAttrib();
			mDrawingDxf.LineStyle(LineStyles.Dash);
			dxfHorizontalBrokenLineWeb(Length, Tw, BrokenX, BrokenY, 0, 0, false);
			mDrawingDxf.PopAttrib();
			if (dxfTaperedISectionFrontal_UnEqualWidthFLanges(BfTop, BfBot))
			{
				mDrawingDxf.PushAttrib();
				if (LittleFlangeDashed)
					mDrawingDxf.LineStyle(LineStyles.Dash);
				mDrawingDxf.Begin(Element.LineStrip);
				mDrawingDxf.Vertex(0, dxfTaperedISectionFrontal_GetMinxWidth(BfTop,BfBot)/2);
				mDrawingDxf.Vertex(Length, dxfTaperedISectionFrontal_GetMinxWidth(BfTop,BfBot)/2);
				mDrawingDxf.End();
				mDrawingDxf.Begin(Element.LineStrip);
				mDrawingDxf.Vertex(0, -dxfTaperedISectionFrontal_GetMinxWidth(BfTop,BfBot)/2);
				mDrawingDxf.Vertex(Length, -dxfTaperedISectionFrontal_GetMinxWidth(BfTop,BfBot)/2);
				mDrawingDxf.End();
				mDrawingDxf.PopAttrib();
			}			
			mDrawingDxf.PopMatrix();
			mDrawingDxf.PopAttrib();			
		}				
		
		/// <summary>
		/// Web first, then the top flange, then the bottom flange with its own sizes under
		/// FlipVertical. PopMatrix removes the flip.
		/// </summary>
		public void dxfSectionBuiltUpI(double Depth, double BfTop, double TfTop, double BfBot, double TfBot, double Tw)
		{		
			mDrawingDxf.PushMatrix();
			dxfSectionBuiltUpI_DrawWeb(Depth, TfTop, TfBot, Tw);
			dxfSectionBuiltUpI_DrawFlange(Depth, TfTop, BfTop);
			mDrawingDxf.FlipVertical();
			dxfSectionBuiltUpI_DrawFlange(Depth, TfBot, BfBot);			
			mDrawingDxf.PopMatrix();
		}		
		#endregion

		#region Section -- dxfSectionI
		
		/// <summary>
		/// The fillet radius is K - Tf, never below 0: K 1.5 and Tf 1 give 0.5, and K below Tf
		/// gives 0. The arc centres use K itself, which matches Tf + k1 whenever K &gt;= Tf.
		/// </summary>
		public void dxfSectionI(double Depth, double Bf, double Tf, double Tw, double K, bool WithHeadTop)
		{
			double xvarK1 = Math.Max(0, K - Tf);

			if (WithHeadTop)
				dxfSectionI_DrawHeadTop(Depth, Bf, Tf, Tw, xvarK1);	
			dxfSectionI_DrawHeadBottom(Depth, Bf, Tf, Tw, xvarK1);	
			dxfSectionI_DrawExtremeLines(Depth, Tf, Tw, xvarK1);
			dxfSectionI_DrawAngles(Depth,Tw, K,K, xvarK1, WithHeadTop);
		}
		#endregion 
		
		#region Section -- dxfSectionC
		public void dxfSectionC(double Depth, double Bf, double Tf, double Tw, double k)
		{
			mDrawingDxf.PushMatrix();
			dxfSectionC_CompleteShape(Depth, Bf, Tf, Tw, k);
			mDrawingDxf.PopMatrix();
		}
		#endregion 
				
		#region Section -- dxfSectionHSS 		

		/// <summary>
		/// Corner radius K = 1.5*Thickness. Each rounded corner is replaced by chamfers through its
		/// 45° point: C is the outer inset, K*(1 - √2/2), and H1 is the inner offset, (K -
		/// Thickness)*√2/2. Thickness 0.5 gives K 0.75, C about 0.22 and H1 about 0.18.
		/// </summary>
		public void dxfSectionHSS(double Height, double Width, double Thickness)
		{
			double xvarK = 1.5 * Thickness;			
			double xvarC = xvarK * (1 - (Math.Sqrt(2) / 2));
				
			double xvarH1 = (xvarK - Thickness) * (Math.Sqrt(2) / 2);
			
			double xvarB_Middle = dxfSectionHSS_MiddleB(Width);
			double xvarH_Middle = dxfSectionHSS_MiddleH(Height);
				
			mDrawingDxf.Begin(Element.LineLoop);
		
			mDrawingDxf.Vertex((dxfSectionHSS_MiddleB(Width) - xvarK), xvarH_Middle);
			mDrawingDxf.Vertex(xvarB_Middle - xvarC, xvarH_Middle- xvarC);
			mDrawingDxf.Vertex(xvarB_Middle, xvarH_Middle - xvarK);
			mDrawingDxf.Vertex(xvarB_Middle, -xvarH_Middle + xvarK);
			
			mDrawingDxf.Vertex(xvarB_Middle - xvarC, -xvarH_Middle + xvarC);			
			mDrawingDxf.Vertex(xvarB_Middle - xvarK, -xvarH_Middle);
			mDrawingDxf.Vertex(-xvarB_Middle + xvarK, -xvarH_Middle);
			mDrawingDxf.Vertex(-xvarB_Middle + xvarC, -xvarH_Middle + xvarC);
			
			mDrawingDxf.Vertex(-xvarB_Middle, -xvarH_Middle +xvarK);
			mDrawingDxf.Vertex(-xvarB_Middle, xvarH_Middle - xvarK);	
			mDrawingDxf.Vertex(-xvarB_Middle + xvarC, xvarH_Middle- xvarC);	
			mDrawingDxf.Vertex(-xvarB_Middle + xvarK, xvarH_Middle);
			
      		// Returns to the first outer vertex, drops to the inner top face, traces the inner
      		// outline and comes back. One LineLoop therefore draws both walls, joined by a short
      		// seam on the top wall.
      		mDrawingDxf.Vertex(xvarB_Middle - xvarK, xvarH_Middle);
			mDrawingDxf.Vertex(xvarB_Middle - xvarK, xvarH_Middle - Thickness);
			mDrawingDxf.Vertex(xvarB_Middle - xvarK + xvarH1, xvarH_Middle - xvarK + xvarH1);
			mDrawingDxf.Vertex(xvarB_Middle - Thickness, xvarH_Middle - xvarK);
			
			mDrawingDxf.Vertex(xvarB_Middle - Thickness, -xvarH_Middle + xvarK);
			mDrawingDxf.Vertex(xvarB_Middle - xvarK + xvarH1, -xvarH_Middle + xvarK - xvarH1);
			mDrawingDxf.Vertex(xvarB_Middle - xvarK, -xvarH_Middle + Thickness);
			mDrawingDxf.Vertex(-xvarB_Middle + xvarK, -xvarH_Middle + Thickness);
			
			mDrawingDxf.Vertex(-xvarB_Middle + xvarK - xvarH1, -xvarH_Middle + xvarK - xvarH1);
			mDrawingDxf.Vertex(-xvarB_Middle + Thickness, -xvarH_Middle + xvarK);
			mDrawingDxf.Vertex(-xvarB_Middle + Thickness, xvarH_Middle - xvarK);
			mDrawingDxf.Vertex(-xvarB_Middle + xvarK - xvarH1, xvarH_Middle - xvarK + xvarH1);
			mDrawingDxf.Vertex(-xvarB_Middle + xvarK, xvarH_Middle - Thickness);
			mDrawingDxf.Vertex(xvarB_Middle - xvarK, xvarH_Middle - Thickness);
			mDrawingDxf.Vertex(xvarB_Middle - xvarK, xvarH_Middle);
			mDrawingDxf.End();
		}

		#endregion 
		#region Section -- dxfRoundSection
		/// <summary>
		/// One circle element with two vertices, radius D/2 and D/2 - Thickness, giving outer and
		/// inner walls on the same centre.
		/// </summary>
		public void dxfHssRound(double Diameter, double Thickness)
		{
			mDrawingDxf.Begin(Element.Circle);
			mDrawingDxf.Radius(Diameter / 2);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.Radius(Diameter / 2 - Thickness);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.End();	
		}
		#endregion
		
		#region Section Curved Plate
		
		/// <summary>
		/// Two concentric arcs from -Angle/2 to Angle/2, with radius D/2 and D/2 + Thickness,
		/// closed by radial segments at each end. Angle 90 puts the ends at ±45°.
		/// </summary>
		public void dxfCurvedPlate(double Diameter, double Thickness, double Angle)
		{
			mDrawingDxf.Begin(Element.Arc);					
			mDrawingDxf.Angles(-Angle / 2, Angle / 2, ArrowPosition.Both);
			mDrawingDxf.Radius(Diameter / 2);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.End();
			mDrawingDxf.Begin(Element.Arc);					
			mDrawingDxf.Angles(-Angle / 2, Angle / 2, ArrowPosition.Both);
			mDrawingDxf.Radius(Diameter / 2 + Thickness);
			mDrawingDxf.Vertex(0, 0);
			mDrawingDxf.End();
			
			// Closing segment at the +Angle/2 end; the next segment mirrors it at -Angle/2.
			mDrawingDxf.Begin(Element.Lines);
			mDrawingDxf.Vertex((Diameter / 2) * Math.Cos(MathEx.DegToRad(Angle / 2)),
				(Diameter / 2) * Math.Sin(MathEx.DegToRad(Angle / 2)));
			mDrawingDxf.Vertex(((Diameter / 2) + Thickness) * Math.Cos(MathEx.DegToRad(Angle / 2)),
				((Diameter / 2) + Thickness) * Math.Sin(MathEx.DegToRad(Angle / 2)));
			mDrawingDxf.End();
			
			mDrawingDxf.Begin(Element.Lines);
			mDrawingDxf.Vertex((Diameter / 2) * Math.Cos(MathEx.DegToRad(Angle / 2)),
				-(Diameter / 2) * Math.Sin(MathEx.DegToRad(Angle / 2)));
			mDrawingDxf.Vertex(((Diameter / 2) + Thickness) * Math.Cos(MathEx.DegToRad(Angle / 2)),
				-((Diameter / 2) + Thickness) * Math.Sin(MathEx.DegToRad(Angle / 2)));
			mDrawingDxf.End();
		}
		
		#endregion 
		#region Section -- Drawing Tools
		
		/// <summary>
		/// Circle of the given diameter centred on the origin.
		/// </summary>
		public void DrawingToolsCircle(double Diameter)
		{
			mDrawingDxf.Begin(Element.Circle);
			mDrawingDxf.Radius(Diameter / 2);
			mDrawingDxf.Vertex(0,0);
			mDrawingDxf.End();
		}
		#endregion 
		#endregion

		#region Constructor

		/// <summary>
		/// The drawer is stored as given, and every later call goes to it.
		/// </summary>
		public Dxf(IDXFDrawer DrawingDxf)
		{
			mDrawingDxf = DrawingDxf;
		}
		#endregion

		#region IDxfBase			

		/// <summary>
		/// These members forward one to one to the drawer, so code holding this object as an
		/// interface can issue raw primitives.
		/// </summary>
		public void Begin(Element Mode)
		{			mDrawingDxf.Begin(Mode);}

		public void End()
		{			mDrawingDxf.End();		}

		public void BaseCommandId(int Value)
		{			mDrawingDxf.BaseCommandId(Value);		}

		public void CommandId(int Id)
		{			mDrawingDxf.CommandId(Id);		}

		public void GroupLayer(string GroupLayer)
		{			mDrawingDxf.GroupLayer(GroupLayer);		}

		public void Layer(string Layer)
		{			mDrawingDxf.Layer(Layer);		}

		public void Vertex(double X, double Y)
		{			mDrawingDxf.Vertex(X, Y);		}

		/// <summary>
		/// Passes the same value for both radii, so circles and arcs drawn this way are round, not
		/// elliptical.
		/// </summary>
		public void Radius(double Radius)
		{			mDrawingDxf.Radius(Radius, Radius);		}

		public void Angles(double StartAngle, double EndAngle, ArrowPosition ArrowIn)
		{			mDrawingDxf.Angles(StartAngle, EndAngle, ArrowIn);		}

		public void LineStyle(LineStyles Style)
		{			mDrawingDxf.LineStyle(Style);		}

		public void LineWidth(LineWidth Width)
		{			mDrawingDxf.LineWidth(Width);		}

		public void LineScale(double scale)
		{			mDrawingDxf.LineScale(scale);			}

		public void Color(RGBAColor Color)
		{			mDrawingDxf.Color(Color);		}

		public void TextID(int Id)
		{			mDrawingDxf.TextID(Id);		}

		public void JustificationTextEnabled(bool Value)
		{			mDrawingDxf.JustificationTextEnabled(Value);		}

		public void Disable(Element Mode)
		{			mDrawingDxf.Disable(Mode);		}

		public bool CommandEnabled(Element Mode)
		{			return mDrawingDxf.CommandEnabled(Mode);		}

		public void DimSize(double Size)
		{			mDrawingDxf.DimSize(Size);		}

		public void DimStyle(DimStyles Style)
		{			mDrawingDxf.DimStyle(Style);		}

		public void DimOffset(double Offset)
		{			mDrawingDxf.DimOffset(Offset);		}

		public void ArrowHeadSize(double Size)
		{			mDrawingDxf.ArrowHeadSize(Size);		}

		public void FontSize(double Size)
		{			mDrawingDxf.FontSize(Size);		}

		public void FontStyle(FontStyles Style)
		{			mDrawingDxf.FontStyle(Style);		}
		
		public void PushMatrix()
		{			mDrawingDxf.PushMatrix();        }

		public void PopMatrix()
		{			mDrawingDxf.PopMatrix();        }


		public void Rotate(double Angle)
		{			mDrawingDxf.Rotate(Angle);        }

		public void FlipHorizontal()
		{			mDrawingDxf.FlipHorizontal();        }


		public void FlipVertical()
		{			mDrawingDxf.FlipVertical();        }


		public void Translate(double X, double Y)
		{			mDrawingDxf.Translate(X, Y);        }

		public void Scale(double X, double Y)
		{			mDrawingDxf.Scale(X, Y);        }

		public void PushAttrib()
		{			mDrawingDxf.PushAttrib();        }

		public void PopAttrib()
		{			mDrawingDxf.PopAttrib();        }

		public void PushAll()
		{			mDrawingDxf.PushAll();        }

		public void PopAll()
		{			mDrawingDxf.PopAll();        }

		public void Text(string Text)
		{			mDrawingDxf.Text(Text);        }

		/// <summary>
		/// Maps to the drawer's TextAlignment call.
		/// </summary>
		public void TextJustify(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical)
		{			mDrawingDxf.TextAlignment(Horizontal, Vertical);        }

		public void TextColor(RGBAColor Color)
		{			mDrawingDxf.TextColor(Color);        }

		public void FontDecoration(FontDecoration fontDecoration)
		{			mDrawingDxf.FontDecoration(fontDecoration);        }

		public void FontWeights(FontWeights fontWeight)
		{			mDrawingDxf.FontWeights(fontWeight);}

		public void TextDirection(StackedTextDirection Direction)
		{			mDrawingDxf.TextDirection(Direction);        }

		public void BlockBegin(double X, double Y)
		{			mDrawingDxf.BlockBegin(X, Y);        }

		public void BlockEnd()
		{			mDrawingDxf.BlockEnd();        }

		public XYZ.xyz ToGlobal(XYZ.xyz Location)
		{			return mDrawingDxf.ToGlobal(Location);        }
		#endregion

		#region Interface implemetation  IDxf

		/// <summary>
		/// Sets the layer pair and colour for member dimensions. Nothing is pushed, so these
		/// settings stay in force until changed.
		/// </summary>
		public void MemberDimension()
		{
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerDimensions);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerMemberDimensions);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
		}

		/// <summary>
		/// Geometry layer group, members layer and member colour for the primitives that follow.
		/// </summary>
		public void MemberGeometry()
		{
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerMembers);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_MEMBERS);
		}
		
		/// <summary>
		/// Connector geometry shares the geometry group with members but has its own layer and
		/// colour.
		/// </summary>
		public void ConnectorGeometry()
		{
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerConnectors);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
		}
		
		/// <summary>
		/// Stiffeners go on the connectors layer and differ only in colour.
		/// </summary>
		public void StiffenerGeometry()
		{
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerConnectors);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
		}		
		/// <summary>
		/// Unlike the member preset, this one also resets the line width to the default.
		/// </summary>
		public void ConnectorDimension()
		{
			mDrawingDxf.LineWidth(Bentley.SXPlatform.Core.Drawing.LineWidth.Default);
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerDimensions);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerConnectorDimensions);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
		}	
		
		/// <summary>
		/// Dims later primitives with DXF_COLOR_TENUOUS and the default width, leaving layers
		/// unchanged; it is a different call from Disable(Element).
		/// </summary>
		public void Disable()
		{
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_TENUOUS);
			mDrawingDxf.LineWidth(Bentley.SXPlatform.Core.Drawing.LineWidth.Default);
		}
		
		public void Welding()
		{
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			mDrawingDxf.Layer(LanguageDXF.DxfLayerWelds);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
			mDrawingDxf.LineWidth(Bentley.SXPlatform.Core.Drawing.LineWidth.Default);
		}				
		/// <summary>
		/// Concrete base geometry is put on the layer named by DxfDiagramName, in the
		/// reference-line colour.
		/// </summary>
		public void ConcreteBaseGeometry()
		{
			mDrawingDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			mDrawingDxf.Layer(LanguageDXF.DxfDiagramName);
			mDrawingDxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
		}
		#endregion 
		
		#region variables
		/// <summary>
		/// Each overload fills in empty strings for the missing arguments and ends in the
		/// six-argument form.
		/// </summary>
		public void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int Location, int VariableName)
		{
			cdxfLaunchVariables(OnDxfVariable, Location, VariableName, string.Empty, string.Empty);
		}

		/// <summary>
		/// Walks VarsName and uses the entry of Location at the same index, so Location must be at
		/// least as long as VarsName.
		/// </summary>
		public void cdxfLaunchVariables(TOnDxfVariable OnDxfVariable, int[] Location, int[]VarsName)
		{
			for (int A = 0; A <= VarsName.GetUpperBound(0); A++)
				cdxfLaunchVariables(OnDxfVariable, Location[A], VarsName[A]);
		}

		public void cdxfLaunchVariables(
			TOnDxfVariable OnDxfVariable, int Location, int VariableName, string PreText, string PostText)
		{
			cdxfLaunchVariables(OnDxfVariable, Location, VariableName, string.Empty, PreText, PostText);
		}

		/// <summary>
		/// Writes nothing when the drawer's current command is disabled.
		/// </summary>
		public void cdxfLaunchVariables(
			TOnDxfVariable OnDxfVariable, int Location, int VariableName, string Text, string PreText, string PostText)
		{
			if (!mDrawingDxf.CurrentCommandEnabled())
				return;
				
			// With a callback, the callback produces the label from the location, name and
			// pre/post text, and Text is ignored.
			if (OnDxfVariable !=  null)
				OnDxfVariable(
					Location, 
					VariableName, 
					PreText, 
					PostText);
			else
			{
				// Text made only of whitespace counts as empty.
				string xvarTextTotal = string.Empty;
				if (Text.Trim() != string.Empty)
					xvarTextTotal = Text;
				
				// Pre and post text are added only when at least one of them is not blank. Text
				// "5" with pre "L=" gives "L=5", but with pre " " and post "" it stays "5".
				if (PreText.Trim() != string.Empty || PostText.Trim() != string.Empty)
					xvarTextTotal = PreText + xvarTextTotal + PostText;
				
				if (xvarTextTotal != string.Empty)
					mDrawingDxf.Text(xvarTextTotal);
			}
		}
		#endregion 
		#endregion
		
		#region Wekinf

		/// <summary>
		/// Bevel mark below the reference line, placed half a symbol past the weld length. Within
		/// dxfWeldFullPenetration the caller has already flipped for the left side, so for
		/// RightSide false the two flips cancel for the shape while the position stays mirrored.
		/// </summary>
		private void DrawWeldFullPenetrationWeldSymbol(XYZ.xyz StartPoint, bool RightSide)
		{
			PushMatrix();
			Translate(GetWeldLength() + GetWeldSymbolSize()/2, 0);
			if (!RightSide)
				FlipHorizontal();

			Begin(Element.LineStrip);
			Vertex(-GetWeldSymbolSize()/2, -GetWeldSymbolSize());
			Vertex(-GetWeldSymbolSize()/2, 0);
			Vertex(GetWeldSymbolSize()/2, -GetWeldSymbolSize());
			End();
			PopMatrix();
		}
		
		/// <summary>
		/// Vertical staff of symbol size at the current origin, with a filled flag between half and
		/// full height. Together with the caller's flip, exactly one horizontal flip is in effect
		/// for either side, so the flag is drawn the same way for both.
		/// </summary>
		private void DrawWeldFullPenetrationFlagSymbol(XYZ.xyz StartPoint, bool RightSide)
		{
			PushMatrix();
			cdxfVerticalLine(GetWeldSymbolSize(), 0, 0, false);
			if (RightSide)
				FlipHorizontal();

			Begin(Element.SolidPolygon);
			Vertex(0, GetWeldSymbolSize()/2);
			Vertex(0, GetWeldSymbolSize());
			Vertex(-GetWeldSymbolSize()/2, GetWeldSymbolSize() * 0.75);
			End();
			PopMatrix();
		}


		/// <summary>
		/// Same bevel shape as the full-penetration mark; dxfWeldPartialPenetration draws it a
		/// second time under FlipVertical to mark both sides of the line.
		/// </summary>
		private void DrawWeldPartialPenetrationWeldSymbol(XYZ.xyz StartPoint, 
			bool RightSide, int VarName,  TOnDxfVariable OnDxfVariable)
		{
			PushMatrix();
			Translate(GetWeldLength() + GetWeldSymbolSize()/2, 0);
			if (!RightSide)
				FlipHorizontal();

			Begin(Element.LineStrip);
			Vertex(-GetWeldSymbolSize()/2, -GetWeldSymbolSize());
			Vertex(-GetWeldSymbolSize()/2, 0);
			Vertex(GetWeldSymbolSize()/2, -GetWeldSymbolSize());
			End();
			PopMatrix();
		}
				
		
		/// <summary>
		/// Reference-line length before the symbol, 3 in expressed in current units.
		/// </summary>
		public double GetWeldSize()
		{	return 3 * GlobalUnitSystem.Length.In;}
		/// <summary>
		/// Symbol height and width, 1 in.
		/// </summary>
		public double GetWeldSymbolSize()
		{	return 1 * GlobalUnitSystem.Length.In;}
		/// <summary>
		/// Distance to the symbol centre offset, 2.5 in; the reference line is GetWeldSize() +
		/// GetWeldLength() = 5.5 in long.
		/// </summary>
		public double GetWeldLength()
		{	return 2.5 * GlobalUnitSystem.Length.In;}
				
		/// <summary>
		/// Draws the whole symbol as one block. The finally clause closes the block even when
		/// drawing throws.
		/// </summary>
		public void dxfWeldFullPenetration(XYZ.xyz StartPoint, bool RightSide)
		{
			this.BlockBegin(0, 0);
			try
			{
				PushMatrix();
				Translate(StartPoint.x, StartPoint.y);
				// Mirrors the reference line and symbols for the left side.
				if (!RightSide)
					FlipHorizontal();
					
				cdxfHorizontalLine(GetWeldSize() + GetWeldLength(), 0, 0, false);

				DrawWeldFullPenetrationWeldSymbol(StartPoint, RightSide);
				DrawWeldFullPenetrationFlagSymbol(StartPoint, RightSide);
				PopMatrix();
			}
			finally
			{
				this.BlockEnd();
			}
		}

		/// <summary>
		/// Same block structure as the full-penetration symbol, with a text element at the start
		/// point that shows the variable through the callback.
		/// </summary>
		public void dxfWeldPartialPenetration(XYZ.xyz StartPoint, 
		                                      bool RightSide, int Location, int VarName, TOnDxfVariable OnDxfVariable)
		{
			this.BlockBegin(0, 0);
			try
			{
				PushMatrix();
				Translate(StartPoint.x, StartPoint.y);

				Begin(Element.Text);

				TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);

				// A null callback leaves the text element empty; the callback receives null as its
				// post text.
				if (OnDxfVariable !=  null)
					OnDxfVariable(
						Location, 
						VarName, 
						string.Empty,
						null);
				
				
				End();				
				
				// The flip comes after the text element, so the label is never mirrored.
				if (!RightSide)
					FlipHorizontal();
				
				cdxfHorizontalLine(GetWeldSize() + GetWeldLength(), 0, 0, false);

				DrawWeldPartialPenetrationWeldSymbol(StartPoint, RightSide, VarName, OnDxfVariable);
				// This flip stays inside the pushed matrix, so PopMatrix removes it together with
				// the horizontal flip and the translation.
				FlipVertical();
				DrawWeldPartialPenetrationWeldSymbol(StartPoint, RightSide, VarName, OnDxfVariable);
				PopMatrix();
			}
			finally
			{
				this.BlockEnd();
			}
		}
		
		#endregion 	
	}
}
