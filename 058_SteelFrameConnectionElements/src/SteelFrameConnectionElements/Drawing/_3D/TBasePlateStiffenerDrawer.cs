/*
 * Draws base-plate stiffeners in 3D, either as two channel sections or as four plates. Each Draw
 * call works inside one matrix push/pop per pair. It draws the first member, moves across the
 * column to the mirrored position, and draws the second.
 */
using MathExtensions;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TBasePlateStiffenerChannelDrawer
    {
        private readonly Id3d md3d;
        private readonly Section FStiffenerSection;        
        private readonly double FStiffenerLength;
        private readonly double FColumnDepth;
        public TBasePlateStiffenerChannelDrawer(Id3d d3d, Section Section, double Length, double ColumnDepth)
        {
            this.md3d = d3d;
            FStiffenerSection = Section;
            FStiffenerLength = Length;
            FColumnDepth = ColumnDepth;
        }

        public void Draw()
        {
            md3d.PushMatrix();
            md3d.RotateAboutY(90);
            // After the 90 degree turn about Y, this shift puts the first channel at half the
            // column depth.
            md3d.Translate(FColumnDepth / 2 , 0, 0);
            // The last size argument is 1.5 times the flange thickness.
            md3d.DrawSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tw, FStiffenerSection.tf, 1.5 * FStiffenerSection.tf, FStiffenerLength, SectionType.Stiffener); 
            
            md3d.RotateAboutY(180);            
            // This translate follows a 180 degree turn, so it runs along the reversed axis. With
            // ColumnDepth 400 it carries the origin from +200 to -200, giving a mirrored channel.
            md3d.Translate(FColumnDepth, 0, 0);            
            md3d.DrawSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tw, FStiffenerSection.tf, 1.5 * FStiffenerSection.tf, FStiffenerLength, SectionType.Stiffener); 
            md3d.PopMatrix();
        }
    }

    public class TBasePlateStiffenerPlateDrawer
    {       
        private readonly Id3d md3d;        
        private readonly double FStiffenerHeigth;
        private readonly double FStiffenerThickness;        
        private readonly double FBasePlateLength;
        private readonly double FBasePlateWidth;

        private readonly Section FColumnSection;

        public TBasePlateStiffenerPlateDrawer(Id3d d3d, double StiffenerHeigth, double StiffenerThickness, 
                                                        double BasePlateLength, double BasePlateWidth, Section ColumnSection)
        {
            this.md3d = d3d;
            FStiffenerHeigth = StiffenerHeigth;
            FStiffenerThickness = StiffenerThickness;
            FBasePlateLength = BasePlateLength;
            FBasePlateWidth = BasePlateWidth;
            FColumnSection = ColumnSection;
        }

        public void Draw()
        {
            md3d.PushMatrix();
            // Centres the plate across the base-plate width and lifts it by half its height. Z =
            // (Depth + t)/2 puts its inner face on the column face; Depth 400 and t 20 give a
            // centre at 210 and a face at 200.
            md3d.Translate(-FBasePlateWidth / 2, FStiffenerHeigth / 2, (FColumnSection.Depth + FStiffenerThickness) / 2);

            md3d.DrawPlateXZPlane(FBasePlateWidth, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);

            // Moving -(Depth + t) goes from +210 to -210 in that example, the mirror position.
            md3d.Translate(0, 0, -(FColumnSection.Depth + FStiffenerThickness));
            md3d.DrawPlateXZPlane(FBasePlateWidth, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);
            md3d.PopMatrix();


            // Web
            md3d.PushMatrix();
            md3d.RotateAboutY(90);

            // In the frame turned about Y, the second pair runs along the base-plate length,
            // offset by the column width.
            md3d.Translate(-FBasePlateLength / 2, FStiffenerHeigth / 2, (FColumnSection.Width + FStiffenerThickness) / 2);
            md3d.DrawPlateXZPlane(FBasePlateLength, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);

            md3d.Translate(0, 0, -(FColumnSection.Width + FStiffenerThickness));
            md3d.DrawPlateXZPlane(FBasePlateLength, FStiffenerHeigth, FStiffenerThickness, PlateTypes.Stiffener);
            md3d.PopMatrix();
        }
    }
}
