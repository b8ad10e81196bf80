/*
 * Draws one bolt, or a set of them, into a DXF as a block in top, lateral or front view. DrawDxf
 * is the common path: it saves the full IDxf state, moves to the bolt position, sets the bolt
 * colour and emits nut, shank and head inside a block, plus a washer in the side views. DrawBolt,
 * the two DrawArrayBolts overloads and DrawRectangularArrayBolts only choose positions. All sizes
 * come from the TBoltGeometry. The protected virtual members let a subclass change single parts.
 */
using MathExtensions;

using ConnectionDesignFramework.Database;
using Bentley.SXPlatform.Core.Drawing;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions;

namespace SteelFrameConnectionElements.Drawing.Bolts
{
    public class TBoltBaseDXF
    {
        private readonly IDxf mDxf;
        private readonly TBoltGeometry FBolt;
        /// <summary>
        /// Backs FlipHorizontal, which the single-position DrawArrayBolts sets from the sign of Y.
        /// </summary>
        private bool FFlipHorizontal;
                
        /// <summary>
        /// PushAll/PopAll bracket the whole bolt, so the translation, colour and block do not leak
        /// into the caller's drawing state.
        /// </summary>
        private void DrawDxf(double X, double Y, ViewType View)
        {
            mDxf.PushAll();

            mDxf.Translate(X, Y);
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);

            mDxf.BlockBegin(0, 0);

            DrawNutDXF(View);
            DrawBodyDXF(View);
            DrawHeadDXF(View);
            // The top view gets no washer, only the polygon outline and the shank cross.
            if (View == ViewType.Lateral || View == ViewType.Front)
            {
                DrawWasherLateralView();
            }
            mDxf.BlockEnd();

            mDxf.PopAll();
        }
        /// <summary>
        /// Views other than these three draw no shank.
        /// </summary>
        private void DrawBodyDXF(ViewType View)
        {
            switch(View)
            {
                case ViewType.Top:
                    DrawBodyTopView();
                    break;
                case ViewType.Lateral:
                    DrawBodyLateralView();
                    break;
                case ViewType.Front:
                    DrawBodyFrontView();
                    break;
            }
        }
        /// <summary>
        /// Lateral and front views share one nut profile.
        /// </summary>
        private void DrawNutDXF(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top:
                    DrawNutTopView();
                    break;
                case ViewType.Lateral:                    
                case ViewType.Front:
                    DrawNutLateralView();
                    break;
            }
        }
        /// <summary>
        /// In top view the head reuses the nut polygon.
        /// </summary>
        private void DrawHeadDXF(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top:
                    DrawNutTopView();
                    break;
                case ViewType.Lateral:
                    DrawBoltHeadLateralView();
                    break;
                case ViewType.Front:
                    DrawBoltHeadFrontView();
                    break;
            }
        }
        private void DrawBodyTopView()
        {
            DrawBodyTopViewAxisLines();
            DrawBodyTopViewSolidCircle();
        }
        /// <summary>
        /// The polygon comes from the bolt geometry and is turned 90 degrees. It is drawn as a line
        /// strip through the points in order, so it closes only if the point list does.
        /// </summary>
        private void DrawNutTopView()
        {
            MathExtensions.XYZ.xyz[] Points;
            FBolt.PolygonPointsForBolts(out Points);
            mDxf.PushMatrix();
            {
                mDxf.Rotate(90);
                mDxf.Begin(Element.LineStrip);
                // GetUpperBound(0) is inclusive, so the last point is drawn too.
                for (int i = 0; i <= Points.GetUpperBound(0); i++)
                {
                    mDxf.Vertex(Points[i].x, Points[i].y);
                }
                mDxf.End();
            }
            mDxf.PopMatrix();
        }
        private void DrawHeadLateralView()
        {
        }
        private void DrawWasherLateralView()
        {            
            mDxf.PushMatrix();
            // GetWasherTranslationOnY's value is added to the X shift here, after the
            // half-thickness offset.
            mDxf.Translate(-FBolt.WasherThickness / 2 + GetWasherTranslationOnY(), 0);
            mDxf.cdxfGeneralPlate(FBolt.WasherThickness, 2 * FBolt.WasherRadius, 0, false);
            mDxf.PopMatrix();
        }
        /// <summary>
        /// Centre line of length Diameter + Length; Length 60 and Diameter 20 run it from -40 to
        /// 40. The attribute push keeps the line style local.
        /// </summary>
        private void DrawAxisLine()
        {
            mDxf.PushAttrib();
            {
                mDxf.LineStyle(LineStyles.Solid);
                mDxf.Begin(Element.Lines);                    
                    mDxf.Vertex((FBolt.Diameter + FBolt.Length) / 2, 0);
                    mDxf.Vertex(-(FBolt.Diameter + FBolt.Length) / 2, 0);
                mDxf.End();
            }
            mDxf.PopAttrib();
        }
        public TBoltBaseDXF(IDxf Dxf, TBoltGeometry Bolt)
        {
            this.mDxf = Dxf;
            FBolt = Bolt;
        }       
        /// <summary>
        /// Crosshair with arms reaching Diameter from the centre, twice the shank circle's radius.
        /// Diameter 20 gives a circle of radius 10 and arms to ±20.
        /// </summary>
        public void DrawBodyTopViewAxisLines()
        {            
            {
                mDxf.PushAttrib();
                {
                    mDxf.LineStyle(LineStyles.Solid);

                    mDxf.Begin(Element.Lines);
                    mDxf.Vertex(-FBolt.Diameter, 0);
                    mDxf.Vertex(FBolt.Diameter, 0);
                    mDxf.Vertex(0, -FBolt.Diameter);
                    mDxf.Vertex(0, FBolt.Diameter);
                    mDxf.End();
                    
                }
                mDxf.PopAttrib();
            }
        }
        public void DrawBodyTopViewSolidCircle()
        {
            {
                {
                mDxf.Begin(Element.SolidCircle);
                mDxf.Radius(FBolt.Diameter / 2);
                mDxf.Vertex(0, 0);
                mDxf.End();
                }                
            }
        }        
        /// <summary>
        /// FlipHorizontal is true for negative Y and is updated before every such call.
        /// </summary>
        public void DrawArrayBolts(double X, double Y, ViewType View)
        {
            FlipHorizontal = Y < 0;
            DrawDxf(X, Y, View);
        }
        protected virtual void DrawBodyLateralView()
        {

            mDxf.PushMatrix();
            // Shank offset is -Length/2 + NutThickness + ExtraLength; Length 60, nut 10 and extra
            // 5 give -15. The axis line is drawn in the same shifted frame.
            mDxf.Translate(-FBolt.Length / 2 + FBolt.NutThickness + FBolt.ExtraLength, 0);
            
            mDxf.cdxfGeneralPlate(FBolt.Length, FBolt.Diameter, 0, false);
            
            DrawAxisLine();
            
            mDxf.PopMatrix();
        }
        /// <summary>
        /// Same geometry as the lateral view, kept apart so a subclass can override one view only.
        /// </summary>
        protected virtual void DrawBodyFrontView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(-FBolt.Length / 2 + FBolt.NutThickness + FBolt.ExtraLength, 0);


            mDxf.cdxfGeneralPlate(FBolt.Length, FBolt.Diameter, 0, false);


            DrawAxisLine();
            mDxf.PopMatrix();
        }
        protected virtual void DrawBoltHeadFrontView()
        {
            DrawBoltHeadLateralView();
        }
        protected virtual void DrawBoltHeadLateralView()
        {
            mDxf.PushMatrix();
            // Head is pushed back by separation, washer and head thickness in turn, on the
            // negative X side.
            mDxf.Translate(-FBolt.Separation - FBolt.WasherThickness, 0);
            mDxf.Translate(-FBolt.HeadThickness, 0);

            DrawNut(0, 0, FBolt.HeadThickness);
            mDxf.PopMatrix();

        }
        /// <summary>
        /// Shifts to (X,Y) and then by half of Width. It draws an outline 2*HeadRadius high with a
        /// second one HeadRadius high inside it. Nut and head both use HeadRadius.
        /// </summary>
        protected void DrawNut(double X, double Y, double Width)
        {
            mDxf.PushMatrix();
            mDxf.Translate(X, Y);
            mDxf.Translate(Width / 2, 0);
            mDxf.cdxfGeneralPlate(Width, 2 * FBolt.HeadRadius, 0, false);
            mDxf.PushAttrib();
            mDxf.cdxfGeneralPlate(Width, FBolt.HeadRadius, 0, false);
            mDxf.PopAttrib();
            mDxf.PopMatrix();

        }
        protected virtual void DrawNutLateralView()
        {
            mDxf.PushMatrix();            
            // This -Length/2 and DrawNut's +Length/2 cancel, so the nut is placed from the block
            // origin.
            mDxf.Translate(-FBolt.Length / 2, 0);            
            DrawNut(FBolt.Length / 2, 0, FBolt.NutThickness);
            mDxf.PopMatrix();
        }
        protected virtual double GetWasherTranslationOnY()
        {
            // Default washer shift of zero.
            return 0;
        }
        /// <summary>
        /// Draws at the origin and leaves FlipHorizontal as it was.
        /// </summary>
        public void DrawBolt(ViewType View)
        {            
            DrawDxf(0, 0, View);
        }
        
        /// <summary>
        /// Top view uses (x, y). The lateral and front views put the bolt at Y = -x or Y = -y, so a
        /// point (30, -40) in front view lands at Y 40 with FlipHorizontal false. Other views draw
        /// nothing.
        /// </summary>
        public void DrawArrayBolts(MathExtensions.XYZ.xyz[] ArrayOfBolts, ViewType View)
        {            
            for(int i = 0; i < ArrayOfBolts.Length; i++)
            {
                mDxf.PushMatrix();
                switch(View)
                {
                    case ViewType.Top:
                        DrawArrayBolts(ArrayOfBolts[i].x, ArrayOfBolts[i].y, View);
                        break;
                    case ViewType.Lateral:
                        DrawArrayBolts(0, -ArrayOfBolts[i].x, View);
                        break;
                    case ViewType.Front:
                        DrawArrayBolts(0, -ArrayOfBolts[i].y, View);
                        break;
                    default:
                        break;
                }
                mDxf.PopMatrix();
            }
        }
        /// <summary>
        /// The first bolt sits at the origin, columns step along X and rows along Y; 2 rows, 3
        /// columns at 75/80 give X 0, 80, 160 and Y 0, 75. A zero count draws nothing, and
        /// FlipHorizontal is not touched.
        /// </summary>
        public void DrawRectangularArrayBolts(int RowBoltCount, int ColBoltCount , double BoltRowSeparation, double BoltColSeparation, ViewType View)
        {
            for(int ibols = 0; ibols < ColBoltCount; ibols++)
            {                
                for (int ibolr = 0; ibolr < RowBoltCount; ibolr++)
                {
                    DrawDxf(BoltColSeparation * ibols, BoltRowSeparation * ibolr , View);
                }
            }            
        }
        public bool FlipHorizontal { get { return FFlipHorizontal; } set { FFlipHorizontal = value; } }
    }
}
