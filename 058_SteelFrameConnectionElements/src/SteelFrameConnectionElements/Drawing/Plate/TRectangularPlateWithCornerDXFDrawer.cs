/*
 * Draws a corner-clipped plate together with its dimensions and, in the lateral view, its weld
 * annotation, for one view fixed at construction. Draw runs three steps in order. DrawPlate draws
 * the outline with stiffener styling through TRectangularPlateWithCornerClipsDXF. DrawDimensions
 * adds size dimensions through TRectangularPlateWithCornerClipsDimDXF. DrawWeldDimensions adds
 * either a fillet weld group or a full-penetration symbol. The plate and dimension steps set their
 * styles inside saved attribute scopes, and all geometry comes from the plate data object.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;

using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    /// <summary>
    /// The Class TRectangularPlateWithCornerDXFDrawer Plate draws a rectangular plate DXF.
    /// </summary>
    public class TRectangularPlateWithCornerDXFDrawer
    {
        private readonly IDxf mDxf;
        private readonly TRectangularPlateWithCornerClips FPlateData;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly ViewType FView;
        private readonly Int32 FVarName;
        private readonly double FSlopeAngle;
        private readonly Int32 FLocation;
        /* Private Methods */

        private Double GetProjectedPlateLenght()
        {
            // Only a slope above MathEx.ZERO in the front view changes the length, to
            // length·sin(a) + thickness·cos(a) with a in degrees. For example, length 10,
            // thickness 1 and 30° give 5 + 0.866 = 5.866. In every other case the plate length is
            // used unchanged.
            double FPlateLength;
            if (FSlopeAngle > MathEx.ZERO)
            {
                FPlateLength = FPlateData.PlateLength;
                // For the time being we project the plate length if the view is the front one. 
                if (FView == ViewType.Front)
                    FPlateLength = FPlateLength * Math.Sin(MathExtensions.MathEx.DegToRad(FSlopeAngle)) + FPlateData.PlateThickness * Math.Cos(MathEx.DegToRad(FSlopeAngle));
            }
            else
                FPlateLength = FPlateData.PlateLength;

            return FPlateLength;

        }

        private void DrawPlate()
        {
            mDxf.PushAttrib();
            // Stiffener styling applies inside the saved scope. The plate is drawn with the
            // projected length but with the plate's own width and thickness.
            mDxf.StiffenerGeometry();
                    
            TRectangularPlateWithCornerClipsDXF FBasePlateDrawer =
                new TRectangularPlateWithCornerClipsDXF(mDxf,
                    FPlateData.PlateThickness,
                    FPlateData.PlateWidth,
                    GetProjectedPlateLenght(),
                    FPlateData.CornerClipLength,
                    FPlateData.CornerClipWidth,
                    FPlateData.CornerClipLocation);

            FBasePlateDrawer.Draw(FView);

            mDxf.PopAttrib();
        }
        private void DrawDimensions()
        {
            // Dimensions use the raw plate length, not the projected one. The display variables
            // are rebuilt from the same fixed constructor on each call.
            var dxfDrawVariables = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsTransverseStiffenerTopXTopYLateralX);

            TRectangularPlateWithCornerClipsDimDXF FBasePlateDimDrawer =
                new TRectangularPlateWithCornerClipsDimDXF(mDxf,
                                                           FOnDXFVariable,
                                                           FLocation,
                                                           FPlateData.PlateThickness,
                                                           FPlateData.PlateLength,
                                                           FPlateData.PlateWidth,
                                                           FPlateData.CornerClipLength,
                                                           FPlateData.CornerClipWidth,
                                                           FPlateData.CornerClipLocation,
                                                           dxfDrawVariables);

            mDxf.PushAttrib();
            mDxf.ConnectorDimension();

            FBasePlateDimDrawer.Draw(FView);

            mDxf.PopAttrib();
        }

        private void DrawWeldDimensions()
        {
            // The weld annotation is drawn only in the lateral view. Any weld type other than
            // fillet is drawn as full penetration.
            if (FView != ViewType.Lateral)
            {
                return;
            }

            if (FPlateData.WeldType == WeldTypeDraw.Fillet)
                DrawWeldDimensions_DrawFilletWeld();
            else
                DrawWeldDimensions_DrawFullPenetrationWeld();
        }

        /// <summary>
        /// The leader runs from three quarters of the plate length on the edge to half the length,
        /// 2 in above. For example, length 8 gives (6, 0) and (4, 2 in).
        /// </summary>
        private xyz[] DrawWeldDimensions_GetOriginLeaders()
        {
            return new[]
            {
                new xyz(3.0 * FPlateData.PlateLength / 4.0, 0),
                new xyz(FPlateData.PlateLength / 2.0, 2.0 * GlobalUnitSystem.Length.In)
            };
        }
        
        private void DrawWeldDimensions_DrawFilletWeld()
        {
            var DimWeldPlate = new TWeldsGroupDimBaseDXF( 
                mDxf,
                FOnDXFVariable, 
                DrawWeldDimensions_GetOriginLeaders(), 
                3, 
                FLocation,
                FVarName);
            DimWeldPlate.Draw();
        }

        private void DrawWeldDimensions_DrawFullPenetrationWeld()
        {
            mDxf.PushMatrix();
            mDxf.Welding();

            mDxf.cdxfLeader(DrawWeldDimensions_GetOriginLeaders());
            // The full-penetration symbol is placed at the last leader point, which is the end
            // raised 2 in off the edge.
            xyz ShowPoint = DrawWeldDimensions_GetOriginLeaders()[DrawWeldDimensions_GetOriginLeaders().Length - 1];
            mDxf.dxfWeldFullPenetration(ShowPoint, false );

            mDxf.PopMatrix();
        }

        /* Public Methods */


        /*
        * Class constructor
        */
        public TRectangularPlateWithCornerDXFDrawer(IDxf Dxf, TRectangularPlateWithCornerClips PlateData, double SLopeAngle, ViewType View, int VarName, TOnDxfVariable OnDXFVariable, int Location)
        {
            mDxf = Dxf;
            FPlateData = PlateData;
            FOnDXFVariable = OnDXFVariable;
            FView = View;
            FVarName = VarName;
            FSlopeAngle = SLopeAngle;
            FLocation = Location;
        }

        /// <summary>
        /// Draw
        /// </summary>
        public void Draw()
        {
            // Each step builds its own drawers from the stored plate data, view and location, so
            // Draw can be called again to redraw.
            this.DrawPlate();
            this.DrawDimensions();
            this.DrawWeldDimensions();
        }


    }
}
