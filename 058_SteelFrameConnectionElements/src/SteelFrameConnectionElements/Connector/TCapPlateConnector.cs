using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Column cap plate connector: a plate welded on the column top on which the beam sits,
    /// bolted through its flange (or a connection plate of a built-up beam), with none or two
    /// vertical stiffeners under the beam web. CapPlateSupport is the cap plate on the column
    /// (b along the beam, L across it); its bolts are the beam bolts through the plate.
    /// </summary>
    public abstract class TCapPlateConnector : TConnectorDXF
    {
        private readonly TGenericPlate FCapPlateSupport;
        private double FCapPlateThickness;
        private double FConnectionPlateThickness;
        private double FDistBoltsFlange;
        private bool FIsBuiltUp;
        private CapPlateStiffeners FStiffenerNumber = CapPlateStiffeners.ZeroStiffener;
        private double FStiffenerThickness;
        private double FStiffenerWidth;

        /// <summary>
        /// A cap plate not sized by the user covers the column (its depth along the beam, its
        /// width across). The bolts pass through the cap plate and the beam flange, or the
        /// connection plate of a built-up beam; stiffeners not sized reach the flange tip.
        /// </summary>
        protected virtual void FillCapPlate()
        {
            if (MathEx.IsZero(FCapPlateSupport.b))
            {
                FCapPlateSupport.b = GetSupportDepth();
            }
            if (MathEx.IsZero(FCapPlateSupport.L))
            {
                FCapPlateSupport.L = GetSupportWidth();
            }
            FCapPlateSupport.h = FCapPlateSupport.L;
            FCapPlateSupport.tp = FCapPlateThickness;
            FCapPlateSupport.BoltLength = BoltSupportLength;
            if (MathEx.IsZero(FStiffenerWidth))
            {
                FStiffenerWidth = (BeamSectionBf - BeamSectionTw) / 2.0;
            }
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FCapPlateSupport.Material = Value;
        }

        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            FCapPlateSupport.PlateType = Value;
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            string MaterialName = Material == null ? string.Empty : Material.Name;
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            ConnectionElementList.AddPlate(MaterialName, PlateTools.BuildPlateDescription(FCapPlateSupport.b, FCapPlateSupport.L, FCapPlateThickness),
                FCapPlateSupport.b, FCapPlateSupport.L, FCapPlateThickness, ConnectorLocation, LanguageStrings.ElementLocations.SupportSide);
            for (int i = 0; i < (int)FStiffenerNumber; i++)
            {
                double Height = BeamSectionD - 2.0 * BeamSectionTf;
                ConnectionElementList.AddPlate(MaterialName, PlateTools.BuildPlateDescription(Height, FStiffenerWidth, FStiffenerThickness),
                    Height, FStiffenerWidth, FStiffenerThickness, ConnectorLocation, LanguageStrings.ElementLocations.BeamSide);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FCapPlateSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembers);
        }

        public TCapPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FCapPlateSupport = new TGenericPlate();
            FCapPlateSupport.PlateType = ConnectionTypes.Bolted;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            FillCapPlate();
        }

        /// <summary>
        /// The cap plate under the beam's bottom flange with its bolts, and the stiffeners on both
        /// sides of the web above it.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            d3d.PushMatrix();
            d3d.Translate(0.0, -BeamSectionD / 2.0 - FCapPlateThickness / 2.0, HorizontalEccentricity);
            d3d.DrawPlateCenter(FCapPlateSupport.b, FCapPlateThickness, FCapPlateSupport.L, PlateTypes.Standard);
            if (IncludeBeamSide)
            {
                d3d.PushMatrix();
                d3d.RotateAboutX(90.0);
                d3d.Translate(-FCapPlateSupport.b / 2.0, 0.0, 0.0);
                d3d.DrawBoltsAndWelds(FCapPlateSupport, false);
                d3d.PopMatrix();
            }
            if (FStiffenerNumber == CapPlateStiffeners.TwoStiffener)
            {
                double Height = BeamSectionD - 2.0 * BeamSectionTf;
                for (int Side = -1; Side <= 1; Side += 2)
                {
                    d3d.PushMatrix();
                    d3d.Translate(0.0, FCapPlateThickness / 2.0 + BeamSectionTf + Height / 2.0, Side * (BeamSectionTw + FStiffenerWidth) / 2.0);
                    d3d.DrawPlateCenter(FStiffenerThickness, Height, FStiffenerWidth, PlateTypes.Stiffener);
                    d3d.PopMatrix();
                }
            }
            d3d.PopMatrix();
        }

        public TGenericPlate CapPlateSupport { get { return FCapPlateSupport; } }

        public double CapPlateThickness { get { return FCapPlateThickness; } set { FCapPlateThickness = value; } }

        /// <summary>
        /// The plate a built-up beam bears on the cap plate with, in place of a rolled flange.
        /// </summary>
        public double ConnectionPlateThickness { get { return FConnectionPlateThickness; } set { FConnectionPlateThickness = value; } }

        public bool IsBuiltUp { get { return FIsBuiltUp; } set { FIsBuiltUp = value; } }

        /// <summary>
        /// Distance from the first bolt line to the column flange.
        /// </summary>
        public double DistBoltsFlange { get { return FDistBoltsFlange; } set { FDistBoltsFlange = value; } }

        public CapPlateStiffeners StiffenerNumber { get { return FStiffenerNumber; } set { FStiffenerNumber = value; } }

        public double StiffenerThickness { get { return FStiffenerThickness; } set { FStiffenerThickness = value; } }

        public double StiffenerWidth { get { return FStiffenerWidth; } set { FStiffenerWidth = value; } }

        public Bolt BoltsBeam { get { return FCapPlateSupport.Bolt; } set { FCapPlateSupport.Bolt = value; } }

        /// <summary>
        /// The bolts' grip: the cap plate and the beam flange, or the connection plate.
        /// </summary>
        public double BoltSupportLength
        {
            get { return FCapPlateThickness + (FIsBuiltUp ? FConnectionPlateThickness : BeamSectionTf); }
        }

        public bool SupportIsHSSRectangularSection
        {
            get { return SupportPlate.Section != null && SupportPlate.Section.Shape == SectionShapes.HSS_RECT; }
        }

        public double SupportTransversalAxisLength { get { return GetSupportWidth(); } }

        public double SupportWebThickness { get { return SupportSectionTw; } }

        public double PlateLeH { get { return FCapPlateSupport.LeH; } set { FCapPlateSupport.LeH = value; } }

        public double PlateLeV { get { return FCapPlateSupport.LeV; } set { FCapPlateSupport.LeV = value; } }

        public int PlateNcol { get { return FCapPlateSupport.ncol; } set { FCapPlateSupport.ncol = value; } }

        public int PlateNrow { get { return FCapPlateSupport.nrow; } set { FCapPlateSupport.nrow = value; } }

        public double PlateSpaH { get { return FCapPlateSupport.SpaH; } set { FCapPlateSupport.SpaH = value; } }

        public double PlateSpaV { get { return FCapPlateSupport.SpaV; } set { FCapPlateSupport.SpaV = value; } }
    }
}
