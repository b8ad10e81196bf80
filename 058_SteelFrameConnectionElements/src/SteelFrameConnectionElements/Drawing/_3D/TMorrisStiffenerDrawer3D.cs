/*
 * Draws a Morris stiffener as two pairs of plates, a diagonal pair and a horizontal pair, with one
 * plate of each pair on each side of the XY plane. The constructor builds both clipped contours
 * once. Draw places each plate by translating to its insertion point, with Z negated for the
 * mirrored copy. It then rotates the plate into the member's local axes and offsets it by the
 * plate width before drawing.
 */
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TMorrisStiffenerDrawer3D
    {
        #region Private Fields

        private readonly Id3d md3d;
        private readonly RStiffenerGeometry FDiagonalGeometry;
        private readonly RStiffenerGeometry FHorizontalGeometry;
        private readonly RWeldInfo FWeldInfo;
        private readonly xyz[] FDiagonalContour;
        private readonly xyz[] FHorizontalContour;

        #endregion

        #region Private Methods
        
        /// <summary>
        /// Sign applied to the insertion point's Z: -1 for the mirrored copy, 1 otherwise.
        /// </summary>
        private double GetMirrorSign(bool MirrorXY)
        {
            return MirrorXY ? -1 : 1;
        }

        private void DrawHorizontaPlate(bool MirrorXY)
        {
            md3d.PushMatrix();
            md3d.Translate(FHorizontalGeometry.InsertionPoint.x, FHorizontalGeometry.InsertionPoint.y, GetMirrorSign(MirrorXY) * FHorizontalGeometry.InsertionPoint.z);
            md3d.RotateAboutZ(90); //-->El eje Y queda sobre el CNTL (eje local del momento)
            if (MirrorXY)
            {
                md3d.RotateAboutY(-90); //-->El eje (X local del momento queda sobre el -X;
            }
            else
            {
                md3d.RotateAboutY(90); //-->El eje (X local del momento queda sobre el X;
            }
            // Offsets the contour by its width along the rotated X axis; which way that axis
            // points depends on the Y rotation chosen above.
            md3d.Translate(-FHorizontalGeometry.Width, 0, 0);
            md3d.DrawPlate(FHorizontalGeometry.Thickness, FHorizontalContour, PlateTypes.Stiffener);
            md3d.PopMatrix();            
        }

        private void DrawDiagonalPlate(bool MirrorXY)
        {
            md3d.PushMatrix();
            md3d.Translate(FDiagonalGeometry.InsertionPoint.x, FDiagonalGeometry.InsertionPoint.y, GetMirrorSign(MirrorXY) * FDiagonalGeometry.InsertionPoint.z);
            // Same placement as the horizontal plate, except the geometry's Angle is added to the
            // Z rotation to tilt the plate into the diagonal.
            md3d.RotateAboutZ(90 + FDiagonalGeometry.Angle); //-->El eje Y queda sobre el CNTL (eje local del momento)
            if (MirrorXY)
            {
                md3d.RotateAboutY(-90); //-->El eje (X local del momento queda sobre el -X;
            }
            else
            {
                md3d.RotateAboutY(90); //-->El eje (X local del momento queda sobre el X;
            }
            md3d.Translate(-FDiagonalGeometry.Width, 0, 0);
            md3d.DrawPlate(FDiagonalGeometry.Thickness, FDiagonalContour, PlateTypes.Stiffener);
            md3d.PopMatrix();           
        }
        #endregion
        #region Public Constructor

        public TMorrisStiffenerDrawer3D(Id3d d3d, RStiffenerGeometry DiagonalGeometry, RStiffenerGeometry HorizontalGeometry, RWeldInfo WeldInfo)
        {
            md3d = d3d;
            this.FDiagonalGeometry = DiagonalGeometry;
            this.FHorizontalGeometry = HorizontalGeometry;
            this.FWeldInfo = WeldInfo;
            // Each contour is built once here from length, width and corner-clip data, then reused
            // for both the mirrored and unmirrored copies.
            FDiagonalContour = PlateConstructors.CreateRectangleWithCornerClips(DiagonalGeometry.Length, DiagonalGeometry.Width, DiagonalGeometry.CornerClipLength, DiagonalGeometry.CornerClipWidth, DiagonalGeometry.ClipType);
            FHorizontalContour = PlateConstructors.CreateRectangleWithCornerClips(HorizontalGeometry.Length, HorizontalGeometry.Width, HorizontalGeometry.CornerClipLength, HorizontalGeometry.CornerClipWidth, HorizontalGeometry.ClipType);
        }

        #endregion

        #region Public Methods

        public void Draw()
        {
            // Each call pushes and pops its own matrix, so the four plates do not affect each
            // other's placement.
            DrawDiagonalPlate(true);
            DrawDiagonalPlate(false);

            DrawHorizontaPlate(true);
            DrawHorizontaPlate(false);
        }    

        #endregion
    }
}
