/*
 * Draws the stiffener plates of a column base plate into a DXF drawing, in front, lateral or top
 * view. The constructor stores the sizes, and Draw picks the view and sets the stiffener colour.
 * Each view method wraps its translations in PushMatrix/PopMatrix, so the translations inside it
 * add up but leave the caller's transform as it was. Each pair of stiffeners is placed
 * symmetrically about the origin: the code moves left by half the span, then right by the whole
 * span.
 */
using System;
using ConnectionDesignFramework.Database;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TBasePlateStiffenerPlatesDXF
    {
        private readonly IDxf mDxf;
        private readonly double FStiffenerHeigth;
        private readonly double FStiffenerThickness;
        private readonly double FBasePlateLength;
        private readonly double FBasePlateWidth;
        private readonly Section FColumnSection;


        private void DXFRectangle(double Length, double Width)
        {
            TDxfRectangle MyDxfRectangle = new TDxfRectangle(mDxf, Length, Width);
            MyDxfRectangle.Draw();
        }

        private void FrontView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0, FStiffenerHeigth / 2);
            DXFRectangle(FBasePlateLength, FStiffenerHeigth);
            // Translations add up, so the move right by Depth + thickness that follows lands the
            // second stiffener on the mirror side. With Depth 300 and thickness 10, the stiffeners
            // go at x = -155 and x = +155.
            mDxf.Translate(-(FColumnSection.Depth + FStiffenerThickness) / 2, 0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);
            mDxf.Translate(FColumnSection.Depth + FStiffenerThickness, 0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);
            mDxf.PopMatrix();
        }

        private void LateralView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0, FStiffenerHeigth / 2);
            DXFRectangle(FBasePlateWidth, FStiffenerHeigth);
            // Same pairing as the front view, but spaced by the section width instead of its
            // depth.
            mDxf.Translate(-(FColumnSection.Width + FStiffenerThickness) / 2, 0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);
            mDxf.Translate(FColumnSection.Width + FStiffenerThickness, 0);
            DXFRectangle(FStiffenerThickness, FStiffenerHeigth);
            mDxf.PopMatrix();
        }

        private void TopView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0, (FColumnSection.Depth + FStiffenerThickness) / 2);
            DXFRectangle(FBasePlateWidth, FStiffenerThickness);
            mDxf.Translate(0, -FColumnSection.Depth - FStiffenerThickness);
            DXFRectangle(FBasePlateWidth, FStiffenerThickness);
            mDxf.PopMatrix();
            // The first pair runs along the plate width, offset in y by the section depth. This
            // second pair runs along the plate length, offset in x by the section width, so the
            // top view shows four stiffener rectangles.
            mDxf.PushMatrix();
            mDxf.Translate(-(FColumnSection.Width + FStiffenerThickness) / 2, 0);
            DXFRectangle(FStiffenerThickness, FBasePlateLength);
            mDxf.Translate(FColumnSection.Width + FStiffenerThickness, 0);
            DXFRectangle(FStiffenerThickness, FBasePlateLength);
            mDxf.PopMatrix();
        }

        public TBasePlateStiffenerPlatesDXF(IDxf Dxf, double StiffenerHeigth,
        double StiffenerThickness, double BasePlateLength, double BasePlateWidth,
    Section ColumnSection)
        {
            mDxf = Dxf;
            FStiffenerHeigth = StiffenerHeigth;
            FStiffenerThickness = StiffenerThickness;
            FBasePlateLength = BasePlateLength;
            FBasePlateWidth = BasePlateWidth;
            FColumnSection = ColumnSection;
        }

        public void Draw(ViewType Index)
        {
            // PushAttrib/PopAttrib restore the colour afterwards. A ViewType other than the three
            // handled draws nothing, but the attribute stack stays balanced.
            mDxf.PushAttrib();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            switch (Index)
            {
                case ViewType.Top:
                    TopView();
                    break;
                case ViewType.Lateral:
                    LateralView();
                    break;
                case ViewType.Front:
                    FrontView();
                    break;
            }
            mDxf.PopAttrib();
        }
    }
}
