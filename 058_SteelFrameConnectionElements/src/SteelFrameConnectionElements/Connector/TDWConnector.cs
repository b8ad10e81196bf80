/*
 * Adds the drawing and bill of material of a directly welded moment connector. When the beam
 * frames into the web of an I-shaped column, which IsValidExtentionPlate checks, the connector
 * also draws two extension plates at the beam flange levels with a vertical stiffener between
 * them, and it lists the two extension plates. DrawSupportPointView shifts by the eccentricities
 * and draws those plates. It draws the flange and web welds only when the support side is
 * included.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Directly welded moment connector: the beam flanges welded to the support (complete joint
    /// penetration by default) and the web welded or not. On a column web the flanges are welded
    /// to extension plates set between the column flanges at the beam flange levels, with a
    /// vertical stiffener between them.
    /// </summary>
    public abstract class TDWConnector : TConnectorDXF
    {
        private WeldTypeDraw FBeamFlangeWeldType = WeldTypeDraw.FullPenetration;
        private WeldTypeDraw FBeamWebWeldType = WeldTypeDraw.Fillet;
        private double FExtensionPlateThickness;
        private double FExtentionLength;
        private double FExtentionWidth;
        private double FExtentionPlateCornerClip;
        private double FVerticalStiffenerThickness;
        /// <summary>
        /// Null means the extension plates are not welded to the column web, which is what
        /// IsExtentionPlateWeldedToColumnWeb reports.
        /// </summary>
        private Weld FExtentionPlateColumnWebWeld;

        /// <summary>
        /// Extension plates are used only on the web of a wide-flange column.
        /// </summary>
        public bool IsValidExtentionPlate()
        {
            return SupportPositionType == JointType.BeamToColumnWeb && SupportPlate.Section != null && SupportPlate.Section.Shape == SectionShapes.I;
        }

        public bool IsExtentionPlateWeldedToColumnWeb()
        {
            return FExtentionPlateColumnWebWeld != null;
        }

        private void DrawFlangeWelds(Id3d d3d)
        {
            // Side takes only -1 and 1, for the bottom and top flange.
            for (int Side = -1; Side <= 1; Side += 2)
            {
                // Each weld sits at a flange centreline, stretched along the slope: d = 400 and tf
                // = 20 at zero slope give y = ±190, each weld spanning the full flange width.
                double y = Side * (BeamSectionD / 2.0 - BeamSectionTf / 2.0) / CosSlope();
                d3d.DrawWeld(new xyz(0.0, y, -BeamSectionBf / 2.0), new xyz(0.0, y, BeamSectionBf / 2.0), BeamSectionTf, FBeamFlangeWeldType, Transformer);
            }
            if (FBeamWebWeldType != WeldTypeDraw.None)
            {
                // The web weld runs between the inner faces of the flanges, from -180 to 180 for
                // the same section.
                double Half = (BeamSectionD / 2.0 - BeamSectionTf) / CosSlope();
                d3d.DrawWeld(new xyz(0.0, -Half, 0.0), new xyz(0.0, Half, 0.0), BeamSectionTw, FBeamWebWeldType, Transformer);
            }
        }

        private void DrawExtentionPlates(Id3d d3d)
        {
            for (int Side = -1; Side <= 1; Side += 2)
            {
                d3d.PushMatrix();
                // Each plate starts FExtentionLength behind the support face, at negative x, with
                // its outer face level with the beam flange's outer face at d / 2.
                d3d.Translate(-FExtentionLength, Side * (BeamSectionD / 2.0 - FExtensionPlateThickness / 2.0) / CosSlope(), 0.0);
                d3d.DrawPlateXZPlane(FExtentionLength, FExtensionPlateThickness, FExtentionWidth, PlateTypes.Stiffener);
                d3d.PopMatrix();
            }
            // The vertical stiffener fills the height left between the two extension plates, (d -
            // 2 tp) / cos slope, centred on the beam axis.
            d3d.PushMatrix();
            d3d.Translate(-FExtentionLength, 0.0, 0.0);
            d3d.DrawPlateXZPlane(FExtentionLength, (BeamSectionD - 2.0 * FExtensionPlateThickness) / CosSlope(), FVerticalStiffenerThickness, PlateTypes.Stiffener);
            d3d.PopMatrix();
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            // Without a valid extension plate, only the base plates are listed.
            if (!IsValidExtentionPlate())
            {
                return;
            }
            string MaterialName = Material == null ? string.Empty : Material.Name;
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            // The top and bottom extension plates are listed with the connector's material and
            // identical dimensions.
            ConnectionElementList.AddPlate(MaterialName, PlateTools.BuildPlateDescription(FExtentionLength, FExtentionWidth, FExtensionPlateThickness),
                FExtentionLength, FExtentionWidth, FExtensionPlateThickness, ConnectorLocation, LanguageStrings.ElementLocations.SupportSideTop);
            ConnectionElementList.AddPlate(MaterialName, PlateTools.BuildPlateDescription(FExtentionLength, FExtentionWidth, FExtensionPlateThickness),
                FExtentionLength, FExtentionWidth, FExtensionPlateThickness, ConnectorLocation, LanguageStrings.ElementLocations.SupportSideBottom);
        }

        public TDWConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            // The push and pop keep the eccentricity shift local to this connector's plates and
            // welds.
            d3d.PushMatrix();
            d3d.Translate(0.0, VerticalEccentricity, HorizontalEccentricity);
            // Extension plates are drawn whenever they apply, even when the support side is
            // excluded.
            if (IsValidExtentionPlate())
            {
                DrawExtentionPlates(d3d);
            }
            if (IncludeSupportSide)
            {
                DrawFlangeWelds(d3d);
            }
            d3d.PopMatrix();
        }

        public WeldTypeDraw BeamFlangeWeldType { get { return FBeamFlangeWeldType; } set { FBeamFlangeWeldType = value; } }

        public WeldTypeDraw BeamWebWeldType { get { return FBeamWebWeldType; } set { FBeamWebWeldType = value; } }

        public double ExtensionPlateThickness { get { return FExtensionPlateThickness; } set { FExtensionPlateThickness = value; } }

        /// <summary>
        /// How far the extension plates reach from the column flange tips toward the web.
        /// </summary>
        public double ExtentionLength { get { return FExtentionLength; } set { FExtentionLength = value; } }

        public double ExtentionWidth { get { return FExtentionWidth; } set { FExtentionWidth = value; } }

        public double ExtentionPlateCornerClip { get { return FExtentionPlateCornerClip; } set { FExtentionPlateCornerClip = value; } }

        public double VerticalStiffenerThickness { get { return FVerticalStiffenerThickness; } set { FVerticalStiffenerThickness = value; } }

        /// <summary>
        /// The weld of the extension plates to the column web; none when they bear on the web
        /// without it.
        /// </summary>
        public Weld ExtentionPlateColumnWebWeld { get { return FExtentionPlateColumnWebWeld; } set { FExtentionPlateColumnWebWeld = value; } }
    }
}
