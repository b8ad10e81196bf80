/*
 * Draws dimensions for a corner-clipped plate in the top and lateral views. Draw dispatches by
 * view, and each dimension is guarded by the shared display variables. Every dimension is bound to
 * the variable callback, the location and its matching variable, with no plain form. IDs are fixed
 * bases shifted by the location through GetCompleteDimensionID. Dimension objects get explicit
 * start points rather than the origin.
 */
using System;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;


namespace SteelFrameConnectionElements.Drawing.Plate
{
    /// <summary>
    /// TRectangularPlateWithCornerClipsDimDXF.
    /// Drawing rectangular End base plates with cornerclips and dimensions.
    /// </summary>
    /// <remarks>
    /// - FCornerClipLocation can be: clNone, clLeft, clRight, clBoth
    /// </remarks>
    public class TRectangularPlateWithCornerClipsDimDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDxfVariable;

        private readonly double FLength;
        private readonly double FWidth;
        private double FThickness;
        private readonly double FCornerClipLength;
        private double FCornerClipWidth;
        private CornerClip FCornerClipLocation;
        private readonly int FLocation;

        private bool FDimPlateDescription;
        private readonly TDxfDrawVariables FDxfVar;

        private Int32 GetCompleteDimensionID(int Id)
        {
            return Id + this.FLocation;
        }

        /*
         * Private subroutines for Front View
         */

        private void FrontView()
        {

        }

        /// <summary>
        /// The lateral view gets two X dimensions: the full length at a 4 in offset, and the clip
        /// length at a 3 in offset starting at x = length - clip. For example, length 12 and clip 3
        /// start the second dimension at 9 with a span of 3. The second dimension is guarded by
        /// LateralY but still drawn with DrawInX, and the different offsets keep the two dimension
        /// lines apart.
        /// </summary>
        private void LateralView()
        {
            // In X
            if (FDxfVar.AvailableToDisplay(this.FDxfVar.LateralX))
            {
                RDimensionValues FDimObjX = new RDimensionValues(mDxf, GetCompleteDimensionID(402), 0.0, 0.0);
                FDimObjX.DrawInX(FLength, -4.0 * GlobalUnitSystem.Length.In, FOnDxfVariable, FLocation, FDxfVar.LateralX);
            }

            // In Y
            if (FDxfVar.AvailableToDisplay(this.FDxfVar.LateralY))
            {
                RDimensionValues FDimObjY = new RDimensionValues(mDxf, GetCompleteDimensionID(102), FLength-FCornerClipLength, 0.0);
                FDimObjY.DrawInX(FCornerClipLength, -3.0 * GlobalUnitSystem.Length.In, FOnDxfVariable, FLocation, FDxfVar.LateralY);
            }

        }

        /// <summary>
        /// The width is dimensioned along Y starting at (-length/2, -width/2). For example, length
        /// 10 and width 6 start it at (-5, -3).
        /// </summary>
        private void TopView()
        {
            // In Y
            if (FDxfVar.AvailableToDisplay(this.FDxfVar.TopY))
            {
                RDimensionValues FDimObjY = new RDimensionValues(mDxf, GetCompleteDimensionID(103), -FLength/2.0, -FWidth/2.0);
                FDimObjY.DrawInY(FWidth, 3.0 * GlobalUnitSystem.Length.In, FOnDxfVariable, FLocation, FDxfVar.TopY);
            }
        }

        /*
         * Class constructor
         */

        public TRectangularPlateWithCornerClipsDimDXF(IDxf Dxf, TOnDxfVariable OnDXFVariable, Int32 Location, double Thickness, double Length, double Width, double CornerClipLength, double CornerClipWidth, CornerClip CornerClipLocation, TDxfDrawVariables DxfVar)
        {
            // The constructor takes its sizes in the order Thickness, Length, Width, unlike the
            // other plate dimension drawers, which take Thickness, Width, Length. Callers must
            // pass them in this order.
            mDxf = Dxf;
            FOnDxfVariable = OnDXFVariable;

            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;
            FCornerClipLength = CornerClipLength;
            FCornerClipWidth = CornerClipWidth;
            FCornerClipLocation = CornerClipLocation;
            FLocation = Location;

            FDimPlateDescription = true;
            this.FDxfVar = DxfVar;

        }

        /*
         * Public Subroutines
         */

        /// <summary>
        /// Draw
        /// </summary>
        public void Draw(ViewType View)
        {
            switch (View)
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
        }

        /// <value>
        /// DimPlateDescription
        /// Get/Set Property
        /// </value>
        public bool DimPlateDescription
        {
            get
            {
                return FDimPlateDescription;
            }
            set
            {
                FDimPlateDescription = value;
            }
        }
    }
}
