using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Tool que se encarga de dibujar un Panel zone de un joint
    /// </summary>
    public class TPanelWebExtensionDraw3D
    {
        private readonly Id3d md3d;
        private readonly xyz[] FVertices;
        private readonly double FPanelWebThickness;
        private readonly double FColumnWidth;
        private readonly double FColumnFlangeThickness;
        private readonly double FBeamWidth;
        private readonly double FBeamFlangeThickness;
        private readonly double FSlopeBeamAngle;
        private readonly bool FHasOppositeMember;
        /// <summary>
        /// Retorna el largo de la placa superior
        /// </summary>
        /// <returns></returns>
        private double GetTopPlateLength()
        {
            // Projecting with the cosine of the slope keeps the top plate from getting too long
            // when vertices 2 and 3 are moved, for example by a gusset.
            return FVertices[3].DistanceToPoint(FVertices[2]) * GetTopPlateAngle().CosDeg();//--> Se multiplica por el coseno ya que si existe gusset las coordenadas del topPlate varian de tal manera que si no se ordena lo quede bastante largo generando errores en el dibujo
        }
        /// <summary>
        /// Retorna la distancia entre los puntos X0 y X1
        /// </summary>
        /// <returns></returns>
        private double GetBotLength()
        {
            return FVertices[0].DistanceToPoint(FVertices[1]);
        }

        private double GetLateralPlateLength()
        {
            return FVertices[0].DistanceToPoint(FVertices[3]);
        }
        /// <summary>
        /// Retorna el vertical translation donde se va a dibujar el top plate
        /// </summary>
        /// <returns></returns>
        private double GetVerticalTranslateForTopPlate()
        {
            return GetLateralPlateLength();
        }
        /// <summary>
        /// Retorna la excentricidad horizontal donde se debe de dibujar el top plate
        /// </summary>
        /// <returns></returns>
        private double GetHorizontalEccentricityTopPlate()
        {
            return FVertices[3].x;
        }
        /// <summary>
        /// Calcula la excentricidad vertical donde se debe dibujar el top plate
        /// </summary>
        /// <returns></returns>
        private double GetVerticalEccentricityTopPlate()
        {
            // The flange centre line is moved up by half its thickness, divided by the cosine of
            // the slope when the flange is sloped; for example, thickness 20 at 60 degrees moves
            // it by 20.
            return FVertices[3].y + FBeamFlangeThickness / 2 / (FHasOppositeMember ? 1 : FSlopeBeamAngle.CosDeg());
        }
        /// <summary>
        /// Calcula el angulo del top plate
        /// </summary>
        /// <returns></returns>
        private double GetTopPlateAngle()
        {
            // When there is an opposite member the top plate stays level and ignores the beam
            // slope.
            return FHasOppositeMember ? 0 : FSlopeBeamAngle;
        }
        /// <summary>
        /// Dibuja el web panel
        /// </summary>
        private void DrawWebPanel()
        {
            md3d.DrawPlate(FPanelWebThickness, FVertices, PlateTypes.Member);
        }
        /// <summary>
        /// DRibuja le top plate
        /// </summary>
        private void DrawTopPlate()
        {
            
            md3d.PushMatrix();            
            md3d.Translate(GetHorizontalEccentricityTopPlate(), GetVerticalEccentricityTopPlate(), 0);
            md3d.DrawSlantedPiece(FBeamWidth, FBeamFlangeThickness, GetTopPlateLength(), GetTopPlateAngle(), 0, PiceType.Member);
            md3d.PopMatrix();
             
        }
        /// <summary>
        /// Dibuja el lateral plate
        /// </summary>
        private void DrawLateralPlate()
        {

            md3d.PushMatrix();            
            md3d.RotateAboutY(90);                   //--> Ahora es en la misma dirección del eje X
            // After turning about Y, this centres the flange on the column width and halves its
            // thickness about the web plane.
            md3d.Translate(-FColumnWidth / 2, 0, -FColumnFlangeThickness / 2);
            md3d.DrawPlate(FColumnFlangeThickness, PlateConstructors.CreateRectangle(GetLateralPlateLength(), FColumnWidth), PlateTypes.Member);
            md3d.PopMatrix();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="Vertices"></param>
        /// <param name="Panel"></param>
        public TPanelWebExtensionDraw3D(Id3d d3d, RDrawingPanelWebExtensionCoordinates Vertices, RDrawingPanelWebExtensionData Panel)
        {
            md3d = d3d;
            FVertices = Vertices.PanelCoordinates;
            FPanelWebThickness = Panel.PanelWebThickness;            
            this.FColumnWidth = Panel.ColumnWidth;
            this.FColumnFlangeThickness = Panel.ColumnFlangeThickness;
            this.FBeamWidth = Panel.BeamWidth;
            this.FBeamFlangeThickness = Panel.BeamFlangeThickness;
            this.FSlopeBeamAngle = Panel.SlopeBeamAngle;
            this.FHasOppositeMember = Panel.TaperedBothSides;
        }
        /// <summary>
        /// Dibuja el panel zone
        /// </summary>
        public void Draw()
        {
            // A polygon that is not convex is skipped entirely, so nothing is drawn for it.
            if (!MathXYZ.IsConvexPolygon(FVertices)) return;
            md3d.PushMatrix();            
            // Moves the panel back by its bottom length so that vertex 1 lands on the local
            // origin.
            md3d.Translate(-GetBotLength(), 0, 0);
            DrawWebPanel();
            DrawTopPlate();
            // The lateral flange plate is drawn only when there is no member on the other side.
            if (!FHasOppositeMember)
                DrawLateralPlate();
            md3d.PopMatrix();
        }

    }
}
