/*
 * Draws a rectangular end plate in 3D with its welds and bolts. Draw does the welds first in their
 * own matrix push, chosen by member type. It then moves to the plate corner, where bolt groups go
 * on the weld face. Last it draws the plate contour half a thickness back from that face.
 */
using MathExtensions;

using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TRectangularEndPlateDrawer
    {
        private readonly Id3d md3d;
        private readonly Plates.TRectangularEndPlate FData;
        private readonly PlateTypes FPlateType;

        private void DrawSectionIWelds()
        {
            // Slope and skew angles tilt the weld profile to the beam.
            md3d.SectionIWelded(FData.BeamSection, FData.TopFlangeWeld, FData.BottomFlangeWeld, FData.WebWeld, new MathExtensions.XYZ.SlantAnglesTransformer(FData.BeamSlopeAngle, FData.BeamSkewAngle));
        }
        private void DrawWeldsHaunch()
        {
            // The haunch welds use separate slant transforms for the top and bottom haunch
            // flanges.
            md3d.SectionIHaunchWelded(FData.HaunchSection, FData.HaunchWeldFlange, FData.WebWeld, FData.HaunchInitialDepth, FData.BeamSection.d,
                                      new MathExtensions.XYZ.SlantAnglesTransformer(FData.HaunchTopFlangeSlopeAngle, FData.BeamSkewAngle),
                                      new MathExtensions.XYZ.SlantAnglesTransformer(FData.HaunchBotFlangeSlopeAngle, FData.BeamSkewAngle));
        }
        private void DrawSectionITarperedWelded()
        {
            md3d.SectionITaperedWelded(FData.BeamSection, FData.TopFlangeWeld, FData.BottomFlangeWeld, FData.WebWeld,
                                        new MathExtensions.XYZ.SlantAnglesTransformer(FData.BeamSlopeAngleTopFlange, FData.BeamSkewAngle),
                                        new MathExtensions.XYZ.SlantAnglesTransformer(FData.BeamSlopeAngleBottomFlange, FData.BeamSkewAngle));
        }
        /// <summary>
        /// Plates without welds return early, before any push.
        /// </summary>
        private void DrawWeldsGroups()
        {
            if (FData.HasWelds == false)
            {
                return;
            }

            md3d.PushMatrix();
            md3d.Translate(0, FData.WeldsVerticalEccentricity, FData.Thickness); //Dibujo las soldaduras que están sobre la placa.
            // Prismatic members get haunch welds only when HasHaunch is set. Haunched members
            // always get them. Tapered members use separate top and bottom slopes. Other member
            // types draw no welds.
            switch (FData.MemberType)
            {
                case MemberSectionType.Prismatic:
                    DrawSectionIWelds();
                    if(FData.HasHaunch)
                    {
                        DrawWeldsHaunch();
                    }
                    break;
                case MemberSectionType.Haunched:
                    DrawSectionIWelds();
                    DrawWeldsHaunch();
                    break;
                case MemberSectionType.Tapered:
                    DrawSectionITarperedWelded();                    
                    break;
            }
            md3d.PopMatrix();
        }

        public TRectangularEndPlateDrawer(Id3d d3d, Plates.TRectangularEndPlate Data, PlateTypes PlateType)
        {
            this.md3d = d3d;
            FData = Data;
            FPlateType = PlateType;
        }
        public void Draw()
        {
            DrawWeldsGroups();            

            md3d.PushMatrix();
            // -Width/2 centres the plate across X, and Z = Thickness is the weld plane.
            md3d.Translate(-FData.Width / 2, FData.VerticalEccentricity, FData.Thickness);
            if (FData.HasBolts)
            {
                md3d.DrawBoltsGroups(FData.Bolts);
            }
            
            md3d.PushMatrix();
            // Steps back half a thickness, so the plate's mid-plane sits at Thickness/2, between z
            // = 0 and the weld plane.
            md3d.Translate(0, 0, -FData.Thickness / 2);
            md3d.DrawPlate(FData.Thickness, FData.ContourPoints, FPlateType);
            md3d.PopMatrix();
           
            md3d.PopMatrix();
        }
    }
}
