/*
 * Holds a diagonal stiffener: a rectangular plate with both corners clipped, set at a slope angle.
 * Draw3D draws two mirrored plates, half the transverse separation either side of the origin. Each
 * comes with its weld line and its fillet welds to the column flange. DXFDraw hands the plate and
 * angle to a plate DXF drawer, turning it for the lateral view. Give the transverse separation and
 * the weld information before drawing, or the separation stays zero.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

//Conceptual Design
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;

using System;
using System.Xml.Serialization;
using MathExtensions;

namespace SteelFrameConnectionElements
{
    public class TDiagonalStiffenerConnectorData
    {
        private readonly TRectangularPlateWithCornerClips FStiffenerPlate;
        private readonly double FSlopeAngle;
        /// <summary>
        /// Stored as absolute values, so +30 and -30 degrees give the same cosine and sine. The
        /// sign only picks the branch in Draw3DWeldsToColumnFlange and the DXF rotation.
        /// </summary>
        private readonly double FCosSlopeAngle;
        private readonly double FSinSlopeAngle;
        /// <summary>
        /// Zero until AssingTransverseSeparation is called.
        /// </summary>
        private double FTransverseSeparation;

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
        /// The plate thickness projected by the slope; thickness 12 at 30 degrees gives a weld
        /// width of about 10.39 and a length of 6.
        /// </summary>
        private double GetNominalFlangeWeldWidth()
        {
            return FStiffenerPlate.PlateThickness * FCosSlopeAngle;
        }
        private double GetNominalFlangeWeldLength()
        {
            return FStiffenerPlate.PlateThickness * FSinSlopeAngle;
        }
        /// <summary>
        /// Draws two fillets to the flange, one at each plate end, each as long as PlateWidth less
        /// CornerClipLength. A positive slope turns +90 about Y and any other slope -90, with
        /// mirrored X rotations. At zero slope the sine is 0, so the nominal weld length is 0.
        /// </summary>
        private void Draw3DWeldsToColumnFlange(Drawing._3D.Id3d d3d, double TransverseOffset)
        {
            if (FSlopeAngle > 0)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90.0);
                d3d.Translate(TransverseOffset, - GetNominalFlangeWeldLength()* FSinSlopeAngle, GetNominalFlangeWeldLength() * FCosSlopeAngle);
                d3d.RotateAboutX(180.0 + FSlopeAngle);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.RotateAboutY(90.0);
                // -PlateLength carries the second fillet to the plate's far end.
                d3d.Translate(TransverseOffset, - GetNominalFlangeWeldWidth() * FCosSlopeAngle, -FStiffenerPlate.PlateLength - GetNominalFlangeWeldLength() * FCosSlopeAngle);
                d3d.RotateAboutX(FSlopeAngle);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(-90.0);
                d3d.Translate(TransverseOffset, -GetNominalFlangeWeldWidth() * FCosSlopeAngle, - GetNominalFlangeWeldWidth() * FSinSlopeAngle);
                d3d.RotateAboutX(-FSlopeAngle);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();

                
                d3d.PushMatrix();
                d3d.RotateAboutY(-90.0);
                // Here +PlateLength reaches the far end because this branch's Y turn is the
                // opposite one.
                d3d.Translate(TransverseOffset, -GetNominalFlangeWeldLength() * FSinSlopeAngle, FStiffenerPlate.PlateLength + GetNominalFlangeWeldLength() * FCosSlopeAngle);
                d3d.RotateAboutX(-FSlopeAngle + 180.0);
                d3d.DrawWeldFillet(GetNominalFlangeWeldWidth(), GetNominalFlangeWeldLength(), FStiffenerPlate.PlateWidth - FStiffenerPlate.CornerClipLength);
                d3d.PopMatrix();
            }
        }

        public TDiagonalStiffenerConnectorData(double Length, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, double SlopeAngle)
        {
            FSlopeAngle = SlopeAngle;
            // The slope is taken in degrees and converted with DEGTORAD.
            FCosSlopeAngle = Math.Abs(Math.Cos(FSlopeAngle * MathEx.DEGTORAD));
            FSinSlopeAngle = Math.Abs(Math.Sin(FSlopeAngle * MathEx.DEGTORAD));

            FStiffenerPlate = new TRectangularPlateWithCornerClips(Length, Width, Thickness, CornerClipLength, CornerClipWidth, CornerClip.Both);
        }
        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            // The plate's weld points, size and type drawn in Draw3D come from this definition.
            FStiffenerPlate.AssignWeldInformation(WeldDefinition);
        }
        public void AssingTransverseSeparation(double TransverseSeparation)
        {
            FTransverseSeparation = TransverseSeparation;
        }
        public void Draw3D(Id3d d3d)
        {            
           d3d.PushMatrix();
           d3d.RotateAboutX(90.0);
           d3d.RotateAboutZ(-90.0);           
           // First plate: -(PlateWidth + separation/2) puts its outer edge on the negative side,
           // and +thickness/2 centres it on its plane.
           d3d.Translate(-FStiffenerPlate.PlateWidth - FTransverseSeparation /2, -FStiffenerPlate.PlateLength, FStiffenerPlate.PlateThickness/2);
           d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
           d3d.DrawPlateWelds(new MathExtensions.XYZ.xyz[][] { FStiffenerPlate.WeldPoints[1] }, FStiffenerPlate.WeldSize, FStiffenerPlate.PlateThickness,FStiffenerPlate.WeldType);
           d3d.PopMatrix();

           // Flange welds for the first plate start at -PlateWidth - separation/2; PlateWidth 100
           // and separation 20 give -110.
           Draw3DWeldsToColumnFlange(d3d, -FStiffenerPlate.PlateWidth - FTransverseSeparation / 2);


           d3d.PushMatrix();
           // Turning -90 about X mirrors the second plate. Its weld thickness is negated so the
           // fillet lands on the mirrored side.
           d3d.RotateAboutX(-90);
           d3d.RotateAboutZ(-90);
           d3d.Translate(-(FStiffenerPlate.PlateWidth + FTransverseSeparation / 2), -FStiffenerPlate.PlateLength, -FStiffenerPlate.PlateThickness/2);
           d3d.DrawPlate(FStiffenerPlate.PlateThickness, FStiffenerPlate.ContourPoints, PlateTypes.Stiffener);
           d3d.DrawPlateWelds(new MathExtensions.XYZ.xyz[][] { FStiffenerPlate.WeldPoints[1] }, FStiffenerPlate.WeldSize, -FStiffenerPlate.PlateThickness, FStiffenerPlate.WeldType);
           d3d.PopMatrix();

           // Second plate's flange welds start at separation/2 + CornerClipLength; 20 and 15 give
           // 25.
           Draw3DWeldsToColumnFlange(d3d, FTransverseSeparation / 2 + FStiffenerPlate.CornerClipLength);
        }

        public void DXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, int Location)
        {
            var plateDrawer = new TRectangularPlateWithCornerDXFDrawer(Dxf, FStiffenerPlate, FSlopeAngle, View, 
                                                                       73, 
                                                                       OnDXFVariable, Location);

            // PopMatrix sits in finally, so the DXF matrix is restored even if drawing throws.
            try
            {
                Dxf.PushMatrix();
                if (View == ViewType.Lateral)
                {
                    Dxf.Translate(-FStiffenerPlate.PlateThickness * FCosSlopeAngle, 0.0);  //needed for a perfect joint
                    // In lateral view the plate stands at 90 degrees plus the slope.
                    Dxf.Rotate(90 + FSlopeAngle);
                }
                plateDrawer.Draw();
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Plate dimensions pass straight through from the clipped plate.
        /// </summary>
        public double PlateLength
        {
            get { return GetPlateLenght(); }
        }
        public double PlateWidth
        {
            get { return GetPlateWidth(); }
        }
        public double PlateThickness
        {
            get { return GetPlateThickness(); }
        }
    }
}
