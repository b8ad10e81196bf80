/*
 * Places the dimension annotations for a rectangular plate in one view. Draw dispatches to a
 * per-view method, and each dimension is drawn only if the shared TDxfDrawVariables reports its
 * variable as available. DimOnX or DimOnY then draws it either as a plain value or, when editable
 * dimensions are enabled, bound to the variable callback and that variable. Every dimension and
 * leader ID is a fixed base number shifted by the location offset. The Front view can also add a
 * leader carrying the plate description text.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    public class TRectangularPlateDimDXF
    {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDxfVariable;
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly int FLocation;

        private bool FDimPlateDescription;

        private bool FEditableDimsEnabled;
        private readonly TDxfDrawVariables FDxfVar;

        /// <summary>
        /// Shifts a fixed base ID by the location, so the same base yields a different ID for each
        /// location. For example, base 92 with location 200 gives 292.
        /// </summary>
        private Int32 GetCompleteCommandID(int Id)
        {
            return Id + this.FLocation;
        }

        private void TopView()
        {
            // Length is dimensioned along X with a positive 3 in offset. Width is dimensioned
            // along Y as a negative value with a negative offset. All offsets are scaled by the
            // inch unit of the global unit system.
            if( FDxfVar.AvailableToDisplay(FDxfVar.TopX))
            {
                DimOnX(GetCompleteCommandID(92), FLength, 3.0 * GlobalUnitSystem.Length.In, FDxfVar.TopX);
            }
            
            if( FDxfVar.AvailableToDisplay(FDxfVar.TopY))
            {
                DimOnY(GetCompleteCommandID(93), -FWidth, -3.0 * GlobalUnitSystem.Length.In, FDxfVar.TopY);
            }
        }

        private void LateralView()
        {

            if( FDxfVar.AvailableToDisplay(FDxfVar.LateralX))
            {
                // The origin is moved down by the thickness for this X dimension only. PopMatrix
                // restores it, so the Y dimension below starts from the unshifted origin.
                mDxf.PushMatrix();
                mDxf.Translate(0.0, -FThickness);
                DimOnX(GetCompleteCommandID(94), FLength, -3.0 * GlobalUnitSystem.Length.In, FDxfVar.LateralX);
                mDxf.PopMatrix();    
            }

            if( FDxfVar.AvailableToDisplay(FDxfVar.LateralY))
            {
                DimOnY(GetCompleteCommandID(95), -FThickness, -3.0 * GlobalUnitSystem.Length.In, FDxfVar.LateralY);    
            }
        }

        private void FrontView()
        {
            // The description leader is drawn before the size dimensions. It is on by default
            // because the constructor sets the flag to true.
            if (FDimPlateDescription)
                FrontView_DimPlateDescription();

            if( FDxfVar.AvailableToDisplay(this.FDxfVar.FrontX))
            {
                mDxf.PushMatrix();
                mDxf.Translate(0.0, -FThickness);
                DimOnX(GetCompleteCommandID(96), FWidth, -3.0 * GlobalUnitSystem.Length.In, FDxfVar.FrontX);
                mDxf.PopMatrix();   
            }

            if( FDxfVar.AvailableToDisplay(this.FDxfVar.FrontY))
            {
                DimOnY(GetCompleteCommandID(97),-FThickness, -3.0 * GlobalUnitSystem.Length.In, FDxfVar.FrontY);        
            }

        }

        /* Private methods */
        private void DimOnX(Int32 Id, double Dimension, double Offset, Int32 EditableValue)
        {
            // Both branches draw from the same local origin (0, 0). The editable branch also
            // passes the callback, a zero argument and the variable, so the dimension is bound to
            // that variable.
            if (FEditableDimsEnabled)
            {
                RDimensionValues FDimObjX = new RDimensionValues(mDxf, Id, 0.0, 0.0);
                FDimObjX.DrawInX(Dimension, Offset, FOnDxfVariable, 0, EditableValue);
            }
            else
            {
                RDimensionValues FDimObjX = new RDimensionValues(mDxf, Id, 0.0, 0.0);
                FDimObjX.DrawInX(Dimension, Offset);
            }
        }

        private void DimOnY(Int32 Id, double Dimension, double Offset, Int32 EditableValue)
        {
            if (FEditableDimsEnabled)
            {
                RDimensionValues FDimObjY = new RDimensionValues(mDxf, Id, 0.0, 0.0);
                FDimObjY.DrawInY(Dimension, Offset, FOnDxfVariable, 0, EditableValue);
            }
            else
            {
                RDimensionValues FDimObjY = new RDimensionValues(mDxf, Id, 0.0, 0.0);
                FDimObjY.DrawInY(Dimension, Offset);    
            }
        }

        /* Public methods */


        /*
         * Class constructor
         */
        public TRectangularPlateDimDXF(IDxf Dxf, TOnDxfVariable OnDXFVariable, Int32 Location, double Thickness, double Width, double Length, TDxfDrawVariables DxfVar)
        {
            mDxf = Dxf;
            FOnDxfVariable = OnDXFVariable;

            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;

            FLocation = Location;
            FDimPlateDescription = true;
            this.FDxfVar = DxfVar;

        }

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

        public void FrontView_DimPlateDescription()
        {
            // Dimension color is used for the leader and fixed-section color for its text, inside
            // a saved scope so the caller's colors return afterwards. The leader starts at (width,
            // 0) with 2 in offsets and uses base ID 13 shifted by the location. It pairs the
            // location with the plate description variable and takes its text from
            // PlateTools.BuildPlateDescription.
            mDxf.PushAttrib();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
            mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

            mDxf.cdxfLeaderHyphen(
                GetCompleteCommandID(13),
                new xyz(FWidth, 0.0),
                2.0 * GlobalUnitSystem.Length.In,
                2.0 * GlobalUnitSystem.Length.In,
                FOnDxfVariable,
                new int[] { FLocation },
                new int[] {dxfConnectionConstants.DXF_VAR_PLATE_DESCRIPTION},
                PlateTools.BuildPlateDescription(FThickness, FWidth, FLength));

            mDxf.PopAttrib();
        }

        /// <value>
        /// EditableDimsEnabled
        /// Get/Set Property
        /// </value>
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
