/*
 * Draws a right-triangle stiffener plate into a DXF in whichever view was chosen at construction.
 * Draw builds the plate geometry from the base, height and thickness and switches to stiffener
 * geometry settings. It draws the chosen view and keeps all of this between PushAll and PopAll, so
 * the caller's DXF settings are restored afterwards. Only the front view gets a labelled leader,
 * whose id is offset by the location.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// A right triangle stiffener plate in one DXF view, in stiffener style: its face in the front
    /// view (labelled with its thickness), its edge in the lateral and top views.
    /// </summary>
    public class TPlateRightTriangleDXFDrawer
    {
        /// <summary>
        /// Base leader id; FLocation is added to it, so different locations get different ids, e.g.
        /// location 2 gives 20.
        /// </summary>
        private const int STIFFENER_LABEL_ID = 18;

        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FHeight;
        private readonly double FBase;
        private readonly ViewType FView;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly int FLocation;

        public TPlateRightTriangleDXFDrawer(IDxf Dxf, double Thickness, double Height, double Base, ViewType View, TOnDxfVariable OnDXFVariable, int Location)
        {
            mDxf = Dxf;
            FThickness = Thickness;
            FHeight = Height;
            FBase = Base;
            FView = View;
            FOnDXFVariable = OnDXFVariable;
            FLocation = Location;
        }

        public void Draw()
        {
            TRightTrianglePlateDXF plate = new TRightTrianglePlateDXF(mDxf, FBase, FHeight, FThickness);
            // Everything after this, including the StiffenerGeometry setting, is undone by PopAll;
            // a view not named in the switch draws nothing but still pushes and pops.
            mDxf.PushAll();
            mDxf.StiffenerGeometry();
            switch (FView)
            {
                case ViewType.Front:
                    plate.FrontView();
                    // The leader starts at a third of the base and a third of the height, e.g.
                    // base 6 and height 9 give (2, 3). The two lengths of 3 in go through the
                    // global unit system, and the thickness variable is tied to this location.
                    mDxf.cdxfLeaderHyphen(STIFFENER_LABEL_ID + FLocation, new xyz(FBase / 3, FHeight / 3), 3.0 * GlobalUnitSystem.Length.In, 3.0 * GlobalUnitSystem.Length.In,
                        FOnDXFVariable, new[] { FLocation }, new[] { dxfConnectionVarNames.StiffenerTp });
                    break;
                case ViewType.Lateral:
                    plate.LateralView();
                    break;
                case ViewType.Top:
                    plate.TopView();
                    break;
            }
            mDxf.PopAll();
        }
    }
}
