/*
 * Draws a rectangular shear lug plate in one view and, where that view needs them, its dimensions
 * into a DXF drawing. The constructor stores the drawing, plate dimensions, orientation, view and
 * variable callback, and picks a draw-variables preset from the orientation. Draw always draws the
 * plate first and then draws dimensions only when GetDisplayDXFDims allows it. The orientation
 * decides whether width or thickness takes the first plate axis, in both the plate and its
 * dimensions. Each drawing step runs between PushAttrib and PopAttrib, so its colour or dimension
 * style does not carry over to later drawing.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;

namespace SteelFrameConnectionElements.Connector
{
    public class TShearLugPlateDXFDrawer
    {
        private readonly IDxf mDxf;
        /// <summary>
        /// Stays null when the orientation matches neither Longitudinal nor Transversal. It is
        /// passed unchanged to the dimension drawer.
        /// </summary>
        private readonly TDxfDrawVariables FDxfVar;
        private readonly ViewType FView;
        private readonly TOnDxfVariable FOnDXFVariable;
        private RPlateDimensions FPlateDimensions;
        private readonly BasePlateShearLugOrientation FOrientation;


        /// <summary>
        /// The top view never shows dimensions. The lateral view hides them when the orientation
        /// equals the enum's default value, and the front view hides them for Transversal, so for
        /// example Front with any other orientation returns true.
        /// </summary>
        private bool GetDisplayDXFDims()
        {
            var lDisplayDims = FView != ViewType.Top;

            if (FView == ViewType.Lateral && FOrientation == default(BasePlateShearLugOrientation))
            {
                lDisplayDims = false;
            }

            if (FView == ViewType.Front && FOrientation == BasePlateShearLugOrientation.Transversal)
            {
                lDisplayDims = false;
            }

            return lDisplayDims;
        }

        /// <summary>
        /// Draw shear lug plate DXF
        /// </summary>
        public void DrawPlate()
        {
            TRectangularPlateDXF lPlate;
            // Transversal puts width first and thickness second, and other orientations swap them.
            // For example width 300, thickness 20 and depth 150 give (300, 20, 150) or (20, 300,
            // 150).
            if (FOrientation == BasePlateShearLugOrientation.Transversal)
            {
                lPlate = new TRectangularPlateDXF(mDxf, FPlateDimensions.Width, FPlateDimensions.Thickness, FPlateDimensions.Depth);
            }
            else
            {
                lPlate = new TRectangularPlateDXF(mDxf, FPlateDimensions.Thickness, FPlateDimensions.Width, FPlateDimensions.Depth);
            }
            mDxf.PushAttrib();
            // Sets the connection-plate colour inside the attribute push so that PopAttrib
            // restores the previous colour.
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
            lPlate.Draw(FView);
            mDxf.PopAttrib();
        }
        
        /// <summary>
        /// Draw shear lug plate dimension
        /// </summary>
        public void DrawPlateDims()
        {
            TRectangularPlateDimDXF lPaltDims;
            // The dimension box starts at 0 with the plate depth. Transversal then passes
            // thickness and negative width, while other orientations pass width and thickness.
            if (FOrientation == BasePlateShearLugOrientation.Transversal)
            {
                lPaltDims = new TRectangularPlateDimDXF(mDxf, FOnDXFVariable, 0, FPlateDimensions.Depth, FPlateDimensions.Thickness,
                              -FPlateDimensions.Width, FDxfVar);
                
            }
            else
            {
                lPaltDims = new TRectangularPlateDimDXF(mDxf, FOnDXFVariable, 0, FPlateDimensions.Depth, FPlateDimensions.Width,
                  FPlateDimensions.Thickness, FDxfVar);
            }
            // The dimensions are editable and carry no plate description text.
            lPaltDims.EditableDimsEnabled = true;
            lPaltDims.DimPlateDescription = false;
            mDxf.PushAttrib();
            // The connector dimension style applies only until PopAttrib.
            mDxf.ConnectorDimension();
            lPaltDims.Draw(FView);
            mDxf.PopAttrib();
        }

        /// <summary>
        /// Shear Lug Plate DXF drawer
        /// </summary>
        /// <param name="Dxf">Dxf base</param>
        /// <param name="PlateDimensions">Plate dimensions</param>
        /// <param name="Orientation">Plate orientation</param>
        /// <param name="View">Plate view</param>
        public TShearLugPlateDXFDrawer(IDxf Dxf, RPlateDimensions PlateDimensions, BasePlateShearLugOrientation Orientation, ViewType View, TOnDxfVariable OnDXFVariable)
        {
            mDxf = Dxf;
            FView = View;
            FOnDXFVariable = OnDXFVariable;
            FPlateDimensions = PlateDimensions;
            FOrientation = Orientation;
            // An orientation outside both cases leaves FDxfVar unset.
            switch (FOrientation)
            {
                case BasePlateShearLugOrientation.Longitudinal:
                    FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsShearLugLateralYFrontXFrontY);
                    break;

                case BasePlateShearLugOrientation.Transversal:
                    FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsShearLugLateralXLateralYFrontX);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Draw shear lug plate and dimension DXF
        /// </summary>
        public void Draw()
        {
            // The plate is always drawn, and dimensions follow it only for the view and
            // orientation pairs accepted by GetDisplayDXFDims.
            DrawPlate();
            /* plate shear lug orientation transversal
             * Draw dimension front view is not necessary,
             * there are not draw in lateral view (same dimensions Y and Z applies);
             */
            if (GetDisplayDXFDims())
            {
                DrawPlateDims();
            }
        }
    }
}
