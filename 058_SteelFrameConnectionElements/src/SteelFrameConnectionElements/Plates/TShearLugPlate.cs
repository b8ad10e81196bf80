/*
 * Describes a rectangular shear-lug plate, its orientation and an optional weld group around its
 * contour. The constructor builds the Depth × Width rectangle contour. AssignWeldGroup turns the
 * contour into a lateral fillet group on the top side. The weld properties and AddBasicElements
 * read that group, so they need AssignWeldGroup to have run first, which HasWeldsGroup reports.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Plates
{
    public class TShearLugPlate
    {
        private readonly double FDepth;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly xyz[] FContour;
        private readonly BasePlateShearLugOrientation FOrientation;
        private TWeldsGroup FWeldsGroup;

        public TShearLugPlate(double Depth, double Width, double Thickness, BasePlateShearLugOrientation Orientation)
        {
            FDepth = Depth;
            FWidth = Width;
            FOrientation = Orientation;
            FThickness = Thickness;
            FContour = PlateConstructors.CreateRectangle(FDepth, FWidth);
        }
        public void AssignWeldGroup(RWeldInfo ShearLugWeldDefinition)
        {
            // The weld follows the whole contour point list from the origin, using the size and
            // weld material from the given definition; a later call replaces the earlier group.
            FWeldsGroup = PlateConstructors.CreateWeldsGroup(xyz.ZERO, ShearLugWeldDefinition.Weld, FContour, ShearLugWeldDefinition.WeldSize, FilletArrangeType.Lateral, WeldsArrangementType.TopSide);
        }
        public double Depth => FDepth;
        public double Width => FWidth;
        public double Thickness => FThickness;
        public BasePlateShearLugOrientation Orientation => FOrientation;
        public xyz[] ContourPoints => FContour;
        public bool HasWeldsGroup => FWeldsGroup != null;
        /// <summary>
        /// FilletList, WeldSize and FilletType dereference FWeldsGroup, so check HasWeldsGroup
        /// before reading them.
        /// </summary>
        public xyz[] FilletList => FWeldsGroup.Points;
        public double WeldSize => FWeldsGroup.Size;
        public FilletArrangeType FilletType => FWeldsGroup.FilletType;
        public void AddBasicElements(TConnectionElementList ConnectionElementList, string ConnectorLocation, string ElementLocation)
        {
            // Reports the weld as a fillet with twice the group's polyline length, so a contour
            // tracing 0.3 units is listed as 0.6 units of weld.
            ConnectionElementList.AddWeldGroup(FWeldsGroup.Weld.Name, WeldTypeDrawExtension.GetConvertedWeldTypeDraw(WeldTypeDraw.Fillet), FWeldsGroup.Weld.Fexx, 2 * FWeldsGroup.Length, FWeldsGroup.Size, ConnectorLocation, ElementLocation);
        }
    }
}
