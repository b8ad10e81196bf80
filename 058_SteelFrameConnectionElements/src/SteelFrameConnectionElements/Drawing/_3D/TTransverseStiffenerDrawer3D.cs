/*
 * Draws a transverse stiffener plate and its welds. Draw moves to the insertion point, rotates the
 * frame by the stiffener angle and by ±90° about Y depending on FMirrorXY, and offsets by the
 * plate width. It then draws the clipped plate and, in the same frame, its welds. GetWeldPoints
 * turns the clipped contour into one pair of points per welded edge. DrawWelds draws the pair at
 * index 1 as the lateral weld and the remaining pairs as flange welds, using slanted welds when
 * the plate is diagonal.
 */
using System;

using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Tool que se encarga de dibujar un stiffeners en 3D de la siguiente manera: X global igual a Y global, X local de la excentricidad igual a Z global y Z local igual a X global
    /// </summary>
    public class TTransverseStiffenerDrawer3D
    {
        #region Private Fields

        private readonly Id3d md3d;
        private RStiffenerGeometry FGeometry;
        private RWeldInfo FWeldInfo;
        private readonly bool FMirrorXY;
        private readonly xyz[] FContour;
        /// <summary>
        /// Limits the welds: a plate wider than this gets welds built from a contour of this width.
        /// </summary>
        private readonly double m_columnFlangeInteriorClearWidth;

        #endregion

        #region Private Methods

        private bool IsDiagonal()
        {
            // The plate counts as diagonal when the sine of its angle in degrees exceeds
            // MathEx.ZERO: 0° and 180° are not diagonal, 30° is.
            return Math.Abs(Math.Sin(FGeometry.Angle * Math.PI / 180)) > MathEx.ZERO;
        }

        private xyz[][] GetWeldPoints()
        {
            xyz[][] Data;
            xyz[] Points;
            // When the plate is wider than the clear width, the weld points come from a contour of
            // the clear width instead of the plate's own contour.
            if(FGeometry.Width>m_columnFlangeInteriorClearWidth)
            {
                Points = PlateConstructors.CreateRectangleWithCornerClips(FGeometry.Length, m_columnFlangeInteriorClearWidth, FGeometry.CornerClipLength, FGeometry.CornerClipWidth, FGeometry.ClipType);
            }
            else
            {
                Points = FContour;
            }
            switch (FGeometry.ClipType)
            {
                // Edge pairs come from fixed contour indices for each clip type: Right and Left
                // give two pairs and Both gives three.
                case CornerClip.Right:
                    Data = new xyz[2][];
                    Data[0] = new xyz[2];
                    Data[1] = new xyz[2];
                    Data[0][0] = Points[1]; Data[0][1] = Points[0];
                    Data[1][0] = Points[3]; Data[1][1] = Points[2];
                    break;
                case CornerClip.Both:
                    Data = new xyz[3][];
                    Data[0] = new xyz[2];
                    Data[1] = new xyz[2];
                    Data[2] = new xyz[2];
                    Data[0][0] = Points[1]; Data[0][1] = Points[0];
                    Data[1][0] = Points[3]; Data[1][1] = Points[2];
                    Data[2][0] = Points[5]; Data[2][1] = Points[4];
                    break;
                case CornerClip.Left:
                    Data = new xyz[2][];
                    Data[0] = new xyz[2];
                    Data[1] = new xyz[2];
                    Data[0][0] = Points[4]; Data[0][1] = Points[3];
                    Data[1][0] = Points[2]; Data[1][1] = Points[1];
                    break;
                case CornerClip.None:
                default:
                    // With no clip there are no edges, and DrawWelds then draws no welds for
                    // the null result.
                    Data = null;
                    break;
            }
            return Data;
        }

        public double GetWeldsMirrorSign()
        {
            // Returns 1 when mirrored and -1 otherwise; DrawWelds multiplies both weld size and
            // thickness by it, so they flip together with the mirror.
            return FMirrorXY ? 1 : -1;
        }

        private void DrawWelds()
        {            
            xyz[][] TopBotPoints = GetWeldPoints();
            if (TopBotPoints == null)
            {
                return;
            }
            if (FGeometry.Width > m_columnFlangeInteriorClearWidth)
            {
                // Shifts the welds by the extra width; for example, a 150 plate with a 120 clear
                // width moves 30 along X. This translate is not pushed separately and stays in
                // effect until Draw's PopMatrix, which comes after the plate is drawn.
                md3d.Translate(FGeometry.Width - m_columnFlangeInteriorClearWidth, 0 , 0);
            }
            md3d.DrawPlateWelds(new xyz[][] { TopBotPoints[1] }, GetWeldsMirrorSign() * FWeldInfo.WeldSize, GetWeldsMirrorSign() * FGeometry.Thickness, FWeldInfo.WeldType); //--> Se dibuja el lateral
            if (IsDiagonal())
            {                
                // The first edge's slant starts with the opposite sign to the third edge's, so the
                // two slanted welds mirror each other.
                DrawWeldsDiagonalWelds(TopBotPoints[0], -GetWeldsMirrorSign());
                if (TopBotPoints.Length == 3)
                {
                    DrawWeldsDiagonalWelds(TopBotPoints[2], GetWeldsMirrorSign());
                }
            }
            else
            {
                md3d.DrawPlateWelds(new xyz[][] { TopBotPoints[0] }, GetWeldsMirrorSign() * FWeldInfo.WeldSize, GetWeldsMirrorSign() * FGeometry.Thickness, FWeldInfo.WeldType);//--> Top piece
                if (TopBotPoints.Length == 3)
                {
                    md3d.DrawPlateWelds(new xyz[][] { TopBotPoints[2] }, GetWeldsMirrorSign() * FWeldInfo.WeldSize, GetWeldsMirrorSign() * FGeometry.Thickness, FWeldInfo.WeldType);
                }
            }
        }

        public void DrawWeldsDiagonalWelds(xyz[] Points, double StartSign)
        {
            // The slant offset is tan(angle) × thickness. For example, 45°, thickness 10 and
            // StartSign 1 give move = 10, a Z shift of +5, a weld size of -10 and a thickness of
            // -10.
            var move = StartSign * Math.Tan(FGeometry.Angle * Math.PI / 180) * FGeometry.Thickness;
            md3d.PushMatrix();
            md3d.Translate(0, 0, Math.Sign(move) * FGeometry.Thickness / 2);
            md3d.DrawWelds(Points, -Math.Abs(move), Math.Sign(-move) * FGeometry.Thickness, WeldTypeDraw.Fillet);
            md3d.PopMatrix();
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Geometry"></param>
        /// <param name="WeldInfo"></param>
        /// <param name="MirrorXY"></param>
        public TTransverseStiffenerDrawer3D(Id3d d3d, RStiffenerGeometry Geometry, RWeldInfo WeldInfo, double ColumnFlangeInteriorClearWidth, bool MirrorXY)
        {
            md3d = d3d;
            FGeometry = Geometry;
            FWeldInfo = WeldInfo;
            FMirrorXY = MirrorXY;
            FContour = PlateConstructors.CreateRectangleWithCornerClips(Geometry.Length, Geometry.Width, Geometry.CornerClipLength, Geometry.CornerClipWidth, Geometry.ClipType);
            m_columnFlangeInteriorClearWidth = ColumnFlangeInteriorClearWidth;
        }

        #endregion
        #region Methods

        public void Draw()
        {
            md3d.PushMatrix();
            md3d.Translate(FGeometry.InsertionPoint.x, FGeometry.InsertionPoint.y, 0);
            // Rotating by -90 plus the stiffener angle sets the plate's direction; DrawWelds later
            // inherits this rotation.
            md3d.RotateAboutZ(-90 + FGeometry.Angle); //-->El eje Y queda sobre el CNTL (eje local del momento)
            if (FMirrorXY)
            {
                md3d.RotateAboutY(-90); //-->El eje (X local del momento queda sobre el -X;
            }
            else
            {
                md3d.RotateAboutY(90); //-->El eje (X local del momento queda sobre el X;
            }

            md3d.Translate(-FGeometry.Width, 0, 0);
            md3d.DrawPlate(FGeometry.Thickness, FContour, PlateTypes.Stiffener);
            // Welds are drawn after the plate and before PopMatrix, so they share the plate's
            // frame.
            DrawWelds();
            md3d.PopMatrix();
        }
        #endregion
    }
}
