/*
 * Draws a moment end plate in 3D, optionally stacked with a connection plate and with an HSS back
 * weld. The constructor fixes the plate, its welds and, when requested, its haunch and bolts.
 * AssignConnectionPlate and AssignHSSBackWeld only set flags and data, so they must be called
 * before Draw to have any effect.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TMomentEndPlateConnectorDraw3D
    {

        private readonly Id3d md3d;
        private readonly TRectangularEndPlate FPlateData;
        private TRectangularEndPlate FConnectionPlateData;

        private bool FIncludeConnectionPlate;
        private bool FIncludeHSSBackWeld;
        private double FHSSBackWeldSize;
        private double FHSSBackWeldSeparation;

        /// <summary>
        /// Haunch data is attached only when DrawingInfo.HasHaunch is true and bolts only when
        /// IncludeBolts is true, while weld groups are always assigned, using the given vertical
        /// eccentricity.
        /// </summary>
        public TMomentEndPlateConnectorDraw3D(Id3d d3d, RMomentEndPlateDrawingInfo DrawingInfo, bool IncludeBolts)
        {
            this.md3d = d3d;

            this.FPlateData = new TRectangularEndPlate(DrawingInfo.PlateInfo);

            if (DrawingInfo.HasHaunch) { this.FPlateData.AssignHaunchInfo(DrawingInfo.HaunchInfo, DrawingInfo.HaunchWeldsInfo); }
            if (IncludeBolts) { this.FPlateData.AssignBoltGroups(DrawingInfo.BoltsInfo); }

            this.FPlateData.AssignWeldGroups(DrawingInfo.WeldsInfo, DrawingInfo.WeldsVerticalEccentricity);

            FIncludeConnectionPlate = false;
            FIncludeHSSBackWeld = false;
        }

        /// <summary>
        /// Convenience overload that always includes bolts.
        /// </summary>
        public TMomentEndPlateConnectorDraw3D(Id3d d3d, RMomentEndPlateDrawingInfo DrawingInfo) :
            this(d3d, DrawingInfo, true)
        { }

        /// <summary>
        /// Replacing an earlier connection plate is allowed; only the last one assigned is drawn.
        /// </summary>
        public void AssignConnectionPlate(RPlateDrawingInfo ConnectionPlateDrawingInfo)
        {
            this.FIncludeConnectionPlate = true;
            this.FConnectionPlateData = new TRectangularEndPlate(ConnectionPlateDrawingInfo);
        }

        public void AssignHSSBackWeld(double WeldSize, double Separation)
        {
            this.FIncludeHSSBackWeld = true;
            this.FHSSBackWeldSize = WeldSize;
            this.FHSSBackWeldSeparation = Separation;
        }

        private void DrawHSSBackWeld()
        {
            md3d.PushMatrix();
            // Moves down half the plate height and back half the separation, then rotates 90
            // degrees about Z so the fillet runs along the full plate height. The negative
            // separation is passed through to the weld drawing unchanged.
            md3d.Translate(0, -FPlateData.Height / 2, -FHSSBackWeldSeparation / 2);
            md3d.RotateAboutZ(90);
            md3d.DrawWeldFillet(FHSSBackWeldSize, FPlateData.Height, -FHSSBackWeldSeparation, false);
            md3d.PopMatrix();
        }

        private void DrawPlate()
        {
            md3d.PushMatrix();
            // Both plates are drawn in a frame rotated 90 degrees about Y, and the PopMatrix at
            // the end restores the caller's orientation.
            md3d.RotateAboutY(90);
            {
                md3d.PushMatrix();
                {
                    if (FIncludeConnectionPlate)
                    {
                        // Moves out by the connection plate's thickness so the end plate sits on
                        // the far face of the connection plate, then moves back so the gusset is
                        // drawn at the original plane and the two plates touch.
                        md3d.Translate(0, 0, FConnectionPlateData.Thickness);
                        md3d.DrawRectangularPlate(FPlateData, PlateTypes.EndPlate);
                        md3d.Translate(0, 0, -FConnectionPlateData.Thickness);
                        md3d.DrawRectangularPlate(FConnectionPlateData, PlateTypes.Gusset);
                    }
                    else { md3d.DrawRectangularPlate(FPlateData, PlateTypes.EndPlate); }
                }
                md3d.PopMatrix();
            }
            md3d.PopMatrix();
        }

        public void Draw()
        {          
            // The origin marker is drawn before the plate, in the unrotated frame.
            md3d.DrawOrigin();
            DrawPlate();
            if (FIncludeHSSBackWeld) { DrawHSSBackWeld(); }
        }

    }
}
