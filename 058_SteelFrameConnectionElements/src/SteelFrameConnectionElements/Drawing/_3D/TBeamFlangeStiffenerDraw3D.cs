/*
 * Draws a beam's top and bottom flange stiffeners as cropped-triangle plates just beyond the end
 * plate. One plate sits above and one below at a set separation, and each is drawn only when the
 * location setting includes it.
 */
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TBeamFlangeStiffenerDraw3D
    {
        #region Fields

        private readonly Id3d md3d;

        private readonly RCroppedTriangleGeometryInfo FTopStiffenerDrawingInfo;

        private readonly RCroppedTriangleGeometryInfo FBottomStiffenerDrawingInfo;

        private readonly double FStiffenerSeparation;

        private readonly double FEndPlateThickness;

        private readonly BeamFlangeStiffenerLocation FLocation;

        private readonly PlateTypes FPlateType;

        #endregion

        #region Constructors

        public TBeamFlangeStiffenerDraw3D(Id3d d3d, RCroppedTriangleGeometryInfo TopStiffenerDrawingInfo, 
            RCroppedTriangleGeometryInfo BottomStiffenerDrawingInfo, double StiffenerSeparation,
            double EndPlateThickness, BeamFlangeStiffenerLocation StiffenerLocation, PlateTypes PlateType)
        {
            md3d = d3d;
            FTopStiffenerDrawingInfo = TopStiffenerDrawingInfo;
            FBottomStiffenerDrawingInfo = BottomStiffenerDrawingInfo;
            FStiffenerSeparation = StiffenerSeparation;
            FEndPlateThickness = EndPlateThickness;
            FLocation = StiffenerLocation;
            FPlateType = PlateType;
        }

        #endregion

        #region Public methods

        public void Draw()
        {
            md3d.PushMatrix();
            // Moves past the end plate thickness and up to the top stiffener; a separation of 300
            // puts the top plate at 150.
            md3d.Translate(FEndPlateThickness, FStiffenerSeparation / 2, 0);
            md3d.RotateAboutZ(0);

            if (FLocation == BeamFlangeStiffenerLocation.Top || FLocation == BeamFlangeStiffenerLocation.Both)
                md3d.DrawPlate(FTopStiffenerDrawingInfo.Thickness, FTopStiffenerDrawingInfo.Points, FPlateType);
            // Steps down by the full separation so the bottom plate lands at minus half of it,
            // -150 in the example; this runs even when the top plate was skipped.
            md3d.Translate(0, -FStiffenerSeparation);

            // The half turn about X flips the bottom outline so it mirrors the top one; it comes
            // after the translation, which is made in the unflipped frame.
            md3d.RotateAboutX(-180);
            if (FLocation == BeamFlangeStiffenerLocation.Bottom || FLocation == BeamFlangeStiffenerLocation.Both)
                md3d.DrawPlate(FBottomStiffenerDrawingInfo.Thickness, FBottomStiffenerDrawingInfo.Points, FPlateType);

            md3d.PopMatrix();
        }
        #endregion
    }
}
