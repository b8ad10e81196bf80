/*
 * Draws the dimensions of a rectangular end plate for one view by handing the work to a
 * TRectangularPlateDimDXF. The constructor stores the geometry, the dimension ID offset, the
 * variable callback and the display variables. Draw builds a new inner drawer on every call and
 * does not keep it. The two flags are copied onto that drawer each time, so a flag set after
 * construction still takes effect on the next Draw.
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
    /// TRectangularEndPlateDimDXF. Drawing rectangular end base plates with dimensions.
    /// </summary>
    public class TRectangularEndPlateDimDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDxfVariable;
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;
        /// <summary>
        /// Starts false. The inner drawer's description flag defaults to true, but this value
        /// always overrides it when the inner drawer is built.
        /// </summary>
        private bool FDimPlateDescription;
        private bool FEditableDimsEnabled;
        private readonly int FLocation;
        private readonly TDxfDrawVariables FDxfVar;

        /// <summary>
        /// The inner drawer's constructor takes the sizes in the order Thickness, Width, Length,
        /// and each view fills those slots differently. Top passes width, length and negated
        /// thickness. Lateral passes width, thickness and length. Front passes width, length and
        /// thickness.
        /// </summary>
        private TRectangularPlateDimDXF CreateDimDrawer(ViewType View)
        {
            TRectangularPlateDimDXF FBasePlateDrawer;

            switch (View)
            {
                case ViewType.Top:
                    FBasePlateDrawer = new TRectangularPlateDimDXF(mDxf, FOnDxfVariable, FLocation, FWidth, FLength, -FThickness, FDxfVar);
                    break;
                case ViewType.Lateral:
                    FBasePlateDrawer = new TRectangularPlateDimDXF(mDxf, FOnDxfVariable, FLocation, FWidth, FThickness, FLength, FDxfVar);
                    break;
                case ViewType.Front:
                    FBasePlateDrawer = new TRectangularPlateDimDXF(mDxf, FOnDxfVariable, FLocation, FWidth, FLength, FThickness, FDxfVar);
                    break;
                default:
                    FBasePlateDrawer = null;
                    break;
            }

            // To Define Dim Leaders
            FBasePlateDrawer.EditableDimsEnabled = this.FEditableDimsEnabled;
            FBasePlateDrawer.DimPlateDescription = this.FDimPlateDescription;

            return FBasePlateDrawer;
        }

        /// <summary>
        /// Class Constructor.
        /// </summary>
        public TRectangularEndPlateDimDXF(IDxf Dxf, TOnDxfVariable OnDXFVariable, Int32 Location, double Thickness, double Width, double Length, TDxfDrawVariables DxfVar)
        {
            mDxf = Dxf;
            FOnDxfVariable = OnDXFVariable;
            FDxfVar = DxfVar;

            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;

            FLocation = Location;
        }

        /// <summary>
        /// EditableDimsEnabled. Allows editable dims?.
        /// </summary>
        public bool EditableDimsEnabled
        {
            get
            {
                return FEditableDimsEnabled;
            }
            set
            {
                FEditableDimsEnabled = value;
            }
        }

        /// <summary>
        /// DimPlateDescription. Draw plate dimensions?.
        /// </summary>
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

        /// <summary>
        /// Builds a fresh inner drawer carrying the current flag values and asks it to draw the
        /// same view.
        /// </summary>
        public void Draw(ViewType View)
        {
            TRectangularPlateDimDXF dimDrawer = CreateDimDrawer(View);
            dimDrawer.Draw(View);


        }


    }
}
