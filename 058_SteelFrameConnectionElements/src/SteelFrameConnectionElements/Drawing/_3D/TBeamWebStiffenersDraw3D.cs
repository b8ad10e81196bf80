/*
 * Draws a beam's web gusset plates, an optional top one and an optional bottom one, each enabled
 * by its own flag. Each plate's rectangular outline is built once in the constructor from its
 * Length and Width. Every drawn plate appears as a pair, one on each side of the web.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TBeamWebStiffenersDraw3D
    {
        #region Fields

        private readonly Id3d md3d;

        private readonly xyz[] FTopContour;

        private readonly xyz[] FBottomContour;

        private readonly RWebGussetPlateGeometry FTopWebGussetPlateGeometry;

        private readonly RWebGussetPlateGeometry FBottomWebGussetPlateGeometry;

        private readonly bool FHasTopWebGussetPlate;

        private readonly bool FHasBottomWebGussetPlate;

        #endregion

        #region Private methods

        private void DrawWebGussetPlate(RWebGussetPlateGeometry WebGussetPlateGeometry, xyz[] Contour)
        {
            md3d.PushMatrix();
            // Places the pair in x and y from the insertion point; its z is applied below along a
            // rotated axis instead.
            md3d.Translate(WebGussetPlateGeometry.InsertionPoint.x, WebGussetPlateGeometry.InsertionPoint.y, 0);
            md3d.PushMatrix();
            // This +90 turn and the later -90 turn about X give the two plates of the pair; both
            // use the same outline, thickness and z offset.
            md3d.RotateAboutX(90);
            md3d.RotateAboutZ(-90);
            // Applied after the rotations, so the insertion point's z moves the plate along the
            // rotated x axis.
            md3d.Translate(WebGussetPlateGeometry.InsertionPoint.z, 0, 0);
            md3d.DrawPlate(WebGussetPlateGeometry.Thickness, Contour, PlateTypes.Stiffener);
            md3d.PopMatrix();
            md3d.PushMatrix();
            md3d.RotateAboutX(-90);
            md3d.RotateAboutZ(-90);
            md3d.Translate(WebGussetPlateGeometry.InsertionPoint.z, 0, 0);
            md3d.DrawPlate(WebGussetPlateGeometry.Thickness, Contour, PlateTypes.Stiffener);
            md3d.PopMatrix();
            md3d.PopMatrix();
        }

        #endregion

        #region Constructors

        public TBeamWebStiffenersDraw3D(Id3d d3d, RWebGussetPlateGeometry TopWebGussetPlateGeometry, 
            RWebGussetPlateGeometry BottomWebGussetPlateGeometry, bool HasTopWebGussetPlate, bool HasBottomWebGussetPlate)
        {
            md3d = d3d;
            FTopWebGussetPlateGeometry = TopWebGussetPlateGeometry;
            FBottomWebGussetPlateGeometry = BottomWebGussetPlateGeometry;
            // Outlines are built for both plates regardless of the Has flags.
            FTopContour = PlateConstructors.CreateRectangle(TopWebGussetPlateGeometry.Length, TopWebGussetPlateGeometry.Width);
            FBottomContour = PlateConstructors.CreateRectangle(BottomWebGussetPlateGeometry.Length, BottomWebGussetPlateGeometry.Width);
            FHasTopWebGussetPlate = HasTopWebGussetPlate;
            FHasBottomWebGussetPlate = HasBottomWebGussetPlate;
        }

        #endregion

        #region Public methods

        public void Draw()
        {
            if (FHasTopWebGussetPlate)
                DrawWebGussetPlate(FTopWebGussetPlateGeometry, FTopContour);
            if (FHasBottomWebGussetPlate)
                DrawWebGussetPlate(FBottomWebGussetPlateGeometry, FBottomContour);
        }
        #endregion
    }
}
