/*
 * Builds a pair of transverse stiffener plates from one clipped rectangle and draws them in 3D or
 * as DXF. The full-depth flag decides the clip location when the constructor builds the plate.
 * Weld information and the transverse separation are supplied afterwards and must be set before
 * drawing. The separation stays 0 until set, and the weld values are read by Draw3D.
 */
using Bentley.SXPlatform.Core;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;
namespace SteelFrameConnectionElements
{
    public class TStiffenerTransverseConnectorData
    {
        private readonly TRectangularPlateWithCornerClips FStiffenerPlate;
        private double FTransverseSeparation;
        private readonly bool FIsFullDepth;

        private double GetPlateLenght()
        {
            return FStiffenerPlate.PlateLength;
        }
        private double GetPlateWidth()
        {
            return FStiffenerPlate.PlateWidth;
        }
        private double GetPlateThickness()
        {
            return FStiffenerPlate.PlateThickness;
        }
        /// <summary>
        /// Full-depth stiffeners are clipped at both corners, and others only at the right corner.
        /// </summary>
        private CornerClip GetCornerClipLocation()
        {
            if (FIsFullDepth)
            {
                return CornerClip.Both;
            }
            else
            {
                return CornerClip.Right;
            }
        }

        public TStiffenerTransverseConnectorData(double Length, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, bool IsFullDepth)
        {
            // Must be assigned before the next line, because GetCornerClipLocation reads it while
            // the plate is being built.
            FIsFullDepth = IsFullDepth;
            FStiffenerPlate = new TRectangularPlateWithCornerClips(Length, Width, Thickness, CornerClipLength, CornerClipWidth, GetCornerClipLocation());
        }
        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            FStiffenerPlate.AssignWeldInformation(WeldDefinition);
        }
        public void AssingTransverseSeparation(double TransverseSeparation)
        {
            FTransverseSeparation = TransverseSeparation;
        }

        /// <summary>
        /// Draws the same contour twice, each inside its own Push/PopMatrix so that neither
        /// transform leaks. The two blocks differ only in the sign of the X rotation, the sign of
        /// the Z offset (±thickness / 2) and the sign of the thickness given to DrawPlateWelds.
        /// Both blocks move the plate by -(width + separation / 2) and -length.
        /// </summary>
        public void Draw3D(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(-FStiffenerPlate.PlateWidth - FTransverseSeparation / 2, -FStiffenerPlate.PlateLength, FStiffenerPlate.PlateThickness / 2);
            d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
            d3d.DrawPlateWelds(FStiffenerPlate.WeldPoints, FStiffenerPlate.WeldSize, FStiffenerPlate.PlateThickness, FStiffenerPlate.WeldType);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.RotateAboutX(-90);
            d3d.RotateAboutZ(-90);
            d3d.Translate(-(FStiffenerPlate.PlateWidth + FTransverseSeparation / 2), -FStiffenerPlate.PlateLength, -FStiffenerPlate.PlateThickness / 2);
            d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
            d3d.DrawPlateWelds(FStiffenerPlate.WeldPoints, FStiffenerPlate.WeldSize, -FStiffenerPlate.PlateThickness, FStiffenerPlate.WeldType);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws only the single plate shape through TRectangularPlateWithCornerDXFDrawer for the
        /// requested view; the separation and the second plate do not appear.
        /// </summary>
        public void DrawDxf(IDxf Dxf, ViewType View, int VarName, ConnectionDesignFramework.Framework.TOnDxfVariable OnDXFVariable )
        {
            TRectangularPlateWithCornerDXFDrawer Drawer = new TRectangularPlateWithCornerDXFDrawer(Dxf, FStiffenerPlate, 0, View, VarName, OnDXFVariable,0);
            Drawer.Draw();
        }

        public double PlateLength => GetPlateLenght();
        public double PlateWidth => GetPlateWidth();
        public double PlateThickness => GetPlateThickness();
    }
}
