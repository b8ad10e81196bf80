using XYZ = MathExtensions.XYZ;
#region Usings


using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions;

#endregion

namespace SteelFrameConnectionElements.Drawing.Plate
{
    ///<summary>
    /// Object that draws a Plate
    ///</summary>
    ///<remarks></remarks>
    public class TPlateDXF
    {
        /// <summary>
        /// The contour is stored as given.
        /// </summary>
        readonly IDxf mDxf;  
        readonly double FThickness;
        readonly XYZ.xyz[] FContour;      

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Dxf">Object that handles the Dxf entity</param>
        /// <param name="Thickness">Plate thickness</param>
        /// <param name="Contour">Plate contour</param>
        public TPlateDXF(IDxf Dxf, double Thickness, XYZ.xyz[] Contour)
        {
            mDxf = Dxf;                        
            FContour = Contour;
            FThickness = Thickness;           
        }

        /// <summary>
        /// TPlate.TopView
        /// Draws the Plate Rectangular TopView.
        /// </summary>
        public virtual void TopView()
        {
            mDxf.PushMatrix();
            mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.LineLoop);
            for (int i = 0; i < FContour.Length; i++)
            {
                mDxf.Vertex(FContour[i].x, FContour[i].y);
            }

            mDxf.End();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// TPlate.LateralView
        /// Draws the Plate Rectangular LateralView.
        /// </summary>
        public virtual void LateralView()
        {
            mDxf.PushMatrix();
            mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.LineLoop);
          
            // The first half of the contour, up to index (n-1)/2, is drawn at Y = 0 and the rest
            // at the thickness. With 4 points, indices 0 and 1 lie at 0 and indices 2 and 3 at the
            // thickness.
            for (int i = 0; i <= (FContour.Length-1)/2; i++)
            {
                mDxf.Vertex(FContour[i].x, 0d);
            }
            for (int i = (FContour.Length -1) / 2+1; i <= FContour.Length - 1; i++)
            {
                mDxf.Vertex(FContour[i].x , FThickness);
            }
            
            mDxf.End();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// TPlate.FrontView
        /// Draws the Plate Rectangular FrontView.
        /// </summary>
        public virtual void FrontView()
        {
            mDxf.PushMatrix();
            mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.LineLoop);
     
            // Only contour points 1 and 2 are used, so the contour needs at least 3 points or an
            // index error is thrown.
            mDxf.Vertex(FContour[1].y, 0d);
            mDxf.Vertex(FContour[2].y, 0d);
            mDxf.Vertex(FContour[2].y, FThickness);
            mDxf.Vertex(FContour[1].y, FThickness);

            mDxf.End();
            mDxf.PopMatrix();
           
        }
    }
}
