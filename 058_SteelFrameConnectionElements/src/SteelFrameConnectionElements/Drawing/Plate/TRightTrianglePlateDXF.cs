/*
 * Draws a right-triangle plate in three views: a filled triangle in front, and rectangles for the
 * lateral and top views.
 */
using MathExtensions.XYZ;

using Bentley.SXPlatform.Core.Drawing;

using SteelFrameConnectionElements.Drawing.Dxf;


using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    /// <summary>
    /// TRightTrianglePlateDXF
    /// </summary>
    public class TRightTrianglePlateDXF
    {
        private readonly IDxf mDxf;
        private readonly double FBase;
        private readonly double FHeight;
        private readonly double FThickness;
        

        /*
         * Class constructor
         */
        public TRightTrianglePlateDXF(IDxf Dxf, double Base, double Height, double Thickness)
        {
            mDxf = Dxf;
            FBase = Base;
            FHeight = Height;
            FThickness = Thickness;
        }

        /// <summary>
        /// FrontView
        /// </summary>
        public void FrontView()
        {   
        	
            mDxf.PushMatrix();
            
            // The right angle sits at the origin, with the base along X and the height along Y.
            // For base 4 and height 3, the vertices are (0,0), (4,0) and (0,3).
            mDxf.Begin(Element.SolidPolygon);
            mDxf.Vertex(0.0, 0.0);
            mDxf.Vertex(FBase, 0.0);
            mDxf.Vertex(0.0, FHeight);
            mDxf.End();
            
            mDxf.PopMatrix();
        }


        public void LateralView()
        {
            //Side view
            TDxfRectangle FSectionLDxf = new TDxfRectangle(mDxf, FThickness, FHeight);
            // The side view shows thickness by height, matching the triangle's vertical leg.
            FSectionLDxf.Draw();
        }

        public void TopView()
        {
            //Top view
            TDxfRectangle FSectionTDxf = new TDxfRectangle(mDxf, FBase, FThickness);

            // The top view shows base by thickness, matching the triangle's horizontal leg.
            FSectionTDxf.Draw();
        }


    }
}
