/*
 * Holds where and how one dimension appears in a DXF drawing and emits it through IDxf. The
 * constructor fixes the writer, id and start point. The offsets, texts and style stay settable and
 * default to 0, empty strings and InSide. Every DrawInX, DrawInY and DrawIn overload ends in Draw.
 * Draw wraps its output in PushAll/PopAll, so the translation and dimension settings do not leak
 * into later drawing.
 */
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
	/// <summary>
	/// This record will store values of where and how the 
	/// dimension must appear in the drawing. 
	/// </summary>
	public struct RDimensionValues
	{
		private readonly IDxf mDxf;
		private readonly int FId;
		private readonly double FStartX;
		private readonly double FStartY;
		private double FStartOffset;
		private double FEndOffset;
		private string FPreText;
		private string FPosText;
		private string FText;
		private DimStyles FStyle;

		/// <summary>
		/// The dimension runs from the translated start point to (DistanceX, DistanceY) relative to
		/// it. Each DimOffset call comes just before the vertex it precedes, so StartOffset and
		/// EndOffset are tied to the first and second vertex.
		/// </summary>
		private void Draw(double DistanceX, double DistanceY, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName)
		{

			mDxf.PushAll();
			mDxf.Translate(FStartX, FStartY);

			mDxf.DimSize(Size);

			mDxf.DimStyle(FStyle);
			mDxf.CommandId(FId);

			mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Dimension);
			mDxf.cdxfLaunchVariables(OnDxfVariable, Location, VarName, FText, FPreText, FPosText);
			mDxf.DimOffset(FStartOffset);
			mDxf.Vertex(0, 0);
			mDxf.DimOffset(FEndOffset);
			mDxf.Vertex(DistanceX, DistanceY);

			mDxf.End();

			mDxf.PopAll();
		}

		/// <summary>
		/// As a struct constructor, it must assign every field. Offsets start at 0, texts start
		/// empty, and the style is InSide.
		/// </summary>
		public RDimensionValues(IDxf Dxf, int Id, double StartX, double StartY)
		{
			mDxf = Dxf;
			FId = Id;
			FStartX = StartX;
			FStartY = StartY;
			FStartOffset = 0;
			FEndOffset = 0;
			FText = string.Empty;
			FPreText = string.Empty;
			FPosText = string.Empty;
			FStyle = DimStyles.InSide;
		}

        public RDimensionValues(IDxf Dxf, int Id, double StartX, double StartY, DimStyles Style) :
            this(Dxf, Id, StartX, StartY)
        {
            FStyle = Style;
        }

		/// <summary>
		/// The type is a struct, so setting a property on a copy leaves the original value
		/// unchanged.
		/// </summary>
		public double StartOffset
		{
			get { return FStartOffset; }
			set { FStartOffset = value; }
        }

		public double EndOffset
		{
			get { return FEndOffset; }
			set { FEndOffset = value; }
        }

		public string Text
		{
			get { return FText; }
			set { FText = value; }
        }

		public string PreText
		{
			get { return FPreText; }
			set { FPreText = value; }
        }

		public string PosText
		{
			get { return FPosText; }
			set { FPosText = value; }
        }

		public DimStyles Style
		{
			get { return FStyle; }
			set { FStyle = value; }
        }

		/// <summary>
		/// The overloads without a callback pass a null callback, location 0 and VarName −1.
		/// </summary>
		public void DrawInX(double Distance, double Size)
        {
            TOnDxfVariable OnDxfVariable = null;
            DrawInX(Distance, Size, OnDxfVariable, 0, -1);
		}

		public void DrawInX(double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName)
        {
            Draw(Distance, 0, Size, OnDxfVariable, Location, VarName);
		}

		public void DrawInY(double Distance, double Size)
        {
            TOnDxfVariable OnDxfVariable = null;
            DrawInY(Distance, Size, OnDxfVariable, 0, -1);
		}

		public void DrawInY(double Distance, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName)
        {
            Draw(0, Distance, Size, OnDxfVariable, Location, VarName);
		}

		/// <summary>
		/// This is the same as the callback overload, with a null callback, location 0 and VarName
		/// −1.
		/// </summary>
		public void DrawIn(double DistanceX, double DistanceY, double Size)
		{
			Draw(DistanceX, DistanceY, Size, null, 0, -1);
		}

		public void DrawIn(double DistanceX, double DistanceY, double Size, TOnDxfVariable OnDxfVariable, int Location, int VarName)
		{
			Draw(DistanceX, DistanceY, Size, OnDxfVariable, Location, VarName);
		}

		public void AssignTextForSectionDimension(string PreText, double ResultValue)
		{
			FPreText = PreText;
			// PosText becomes "=" followed by the value formatted with ToSmartString.
			FPosText = string.Format("={0}", ResultValue.ToSmartString());
		}

		public void AssignTextForSectionDimension(int PreTextValue, double ResultValue)
		{
			// Example: PreTextValue 4 becomes the pre-text "4x", and the result value then becomes
			// the "=" suffix.
			AssignTextForSectionDimension(string.Format("{0}x", PreTextValue), ResultValue);
		}
	}
}
