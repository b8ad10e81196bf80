/*
 * Models a bracket under the beam, either a tee taken from a Section or a plate, with
 * FBracketSupport standing for the part fastened to the support. Setting the support connection
 * type or the material lets the base class take the value first and then copies it to
 * FBracketSupport. UpdateData follows the base update with FillBracketSupport, which sizes that
 * part from the bracket type, the section and the plate fields. The part lists add the tee when it
 * has a Section, the plate when the type is Plate, and FBracketSupport's basic elements. The 3D
 * view draws the bracket below the beam, with the support fasteners only when asked.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Bracket connector: a plate or a tee projecting from the support, on which the beam bears.
    /// BracketSupport is the bracket's part on the support (the tee flange, or the plate edge)
    /// with its bolts or welds. A plate bracket may be tapered: PlateStartWidth and
    /// PlateStartLength give the straight part before the taper.
    /// </summary>
    public abstract class TBracketConnector : TConnectorDXF
    {
        /// <summary>
        /// Starts welded; its type follows the support connection type and decides whether
        /// FillBracketSupport sizes it as bolted or welded.
        /// </summary>
        private readonly TGenericPlate FBracketSupport;
        /// <summary>
        /// Only Tee and Plate are tested. A tee with no Section is sized and drawn as a plate.
        /// </summary>
        private BracketConnectorTypes FBracketType = BracketConnectorTypes.Plate;
        private Section FSection;
        private double FBracketLength;
        private double FPlateThickness;
        private double FPlateWidth;
        private double FPlateStartWidth;
        private double FPlateStartLength;
        private double FPlateSetback;
        private bool FBracketLeftSide;

        public bool IsBracketTee()
        {
            return FBracketType == BracketConnectorTypes.Tee;
        }

        public bool IsBracketPlate()
        {
            return FBracketType == BracketConnectorTypes.Plate;
        }

        public bool IsBracketBolted()
        {
            // Reads the support part's type rather than the beam's, so it tracks the support
            // connection type.
            return FBracketSupport.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// A tee bears with its flange on the support (bf wide, tf thick); a plate bracket with
        /// its edge (two edge distances and the gage when bolted). Welded, the plate is welded
        /// down both faces and across its top from the setback.
        /// </summary>
        protected virtual void FillBracketSupport()
        {
            FBracketSupport.Section = FSection;
            FBracketSupport.L = FBracketLength;
            FBracketSupport.h = FBracketLength;
            if (IsBracketTee() && FSection != null)
            {
                FBracketSupport.b = FSection.bf;
                FBracketSupport.tp = FSection.tf;
            }
            else
            {
                // A bolted plate is two edge distances plus the spacing wide, e.g. LeH 1.5 and
                // SpaH 3 give 6; a welded plate is only its thickness wide. A tee with no Section
                // also takes this branch.
                FBracketSupport.b = IsBracketBolted() ? 2.0 * FBracketSupport.LeH + FBracketSupport.SpaH : FPlateThickness;
                FBracketSupport.tp = FPlateThickness;
            }
            if (IsBracketBolted())
            {
                // Grip example: support 0.5 plus a bracket part 0.75 gives 1.25.
                FBracketSupport.BoltLength = SupportPlate.tp + FBracketSupport.tp;
            }
            else
            {
                // Example: a bracket length of 8 gives side fillets of 16. A welded tee gets these
                // same fillets, because this branch does not check the bracket type.
                FBracketSupport.SideFillet = 2.0 * FBracketLength;
                FBracketSupport.TopFillet = HorizontalFilletsLength;
                FBracketSupport.BottomFillet = 0.0;
            }
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            // FBracketSupport takes the type only after the base class has handled it.
            FBracketSupport.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FBracketSupport.Material = Value;
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            // Only a tee with a Section is listed, with the bracket length as its length.
            if (IsBracketTee() && FSection != null)
            {
                ConnectionElementList.AddSection(FSection.Name, Material == null ? string.Empty : Material.Name, FBracketLength, FSection.Shape,
                    LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembersBottom);
            }
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            // Tested on the type alone, so a plate is listed even if a Section is still set.
            if (IsBracketPlate())
            {
                ConnectionElementList.AddPlate(Material == null ? string.Empty : Material.Name, PlateTools.BuildPlateDescription(FBracketLength, FPlateWidth, FPlateThickness),
                    FBracketLength, FPlateWidth, FPlateThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembersBottom);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FBracketSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideBottom);
        }

        public TBracketConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            // Starts welded until SetSupportConnectionType runs.
            FBracketSupport = new TGenericPlate();
            FBracketSupport.PlateType = ConnectionTypes.Welded;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // FillBracketSupport reads the length, thickness, section and support fastener fields,
            // so those must be set before this is called.
            FillBracketSupport();
        }

        /// <summary>
        /// The bracket stands under the beam's bottom flange, against the support face.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            d3d.PushMatrix();
            // Moves down half the beam depth and then half the bracket length, e.g. depth 18 and
            // length 8 give -13.
            d3d.Translate(0.0, -BeamSectionD / 2.0 - FBracketLength / 2.0, HorizontalEccentricity);
            if (IsBracketTee() && FSection != null)
            {
                d3d.PushMatrix();
                // The tee is turned 90 degrees about X inside its own matrix, so the fasteners
                // below are placed in the unrotated frame.
                d3d.RotateAboutX(90.0);
                d3d.DrawSectionT(FSection.d, FSection.bf, FSection.tw, FSection.tf, FSection.k, FBracketLength, SectionType.Connector);
                d3d.PopMatrix();
            }
            else
            {
                // A plate bracket, or a tee with no Section, is drawn as a flat plate of
                // PlateWidth, BracketLength and PlateThickness.
                d3d.DrawPlateXZPlane(FPlateWidth, FBracketLength, FPlateThickness, PlateTypes.Standard);
            }
            // Support fasteners are drawn only when IncludeSupportSide is set, after a -90 degree
            // turn about Y that is undone before the outer PopMatrix.
            if (IncludeSupportSide)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(-90.0);
                d3d.DrawBoltsAndWelds(FBracketSupport, true);
                d3d.PopMatrix();
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Length and BracketLength read and write the same field.
        /// </summary>
        public override double Length
        {
            get { return FBracketLength; }
            set { FBracketLength = value; }
        }

        public BracketConnectorTypes BracketType { get { return FBracketType; } set { FBracketType = value; } }

        public Section Section { get { return FSection; } set { FSection = value; } }

        public TGenericPlate BracketSupport { get { return FBracketSupport; } }

        public double BracketLength { get { return FBracketLength; } set { FBracketLength = value; } }

        public double PlateThickness { get { return FPlateThickness; } set { FPlateThickness = value; } }

        public double PlateWidth { get { return FPlateWidth; } set { FPlateWidth = value; } }

        public double PlateStartWidth { get { return FPlateStartWidth; } set { FPlateStartWidth = value; } }

        public double PlateStartLength { get { return FPlateStartLength; } set { FPlateStartLength = value; } }

        /// <summary>
        /// Distance from the support at which the beam's bearing on the bracket begins.
        /// </summary>
        public double PlateSetback { get { return FPlateSetback; } set { FPlateSetback = value; } }

        /// <summary>
        /// The weld across the top of a welded plate bracket, from the setback to the plate end.
        /// </summary>
        public double HorizontalFilletsLength
        {
            // Never negative: a setback at or past the plate width gives 0, e.g. width 6 and
            // setback 1.5 give 4.5.
            get { return Math.Max(0.0, FPlateWidth - FPlateSetback); }
        }

        public bool BracketLeftSide { get { return FBracketLeftSide; } set { FBracketLeftSide = value; } }

        /// <summary>
        /// These forward straight to FBracketSupport, so they read and write the same values
        /// FillBracketSupport uses for the bolted width.
        /// </summary>
        public double BracketLeH { get { return FBracketSupport.LeH; } set { FBracketSupport.LeH = value; } }

        public double BracketLeV { get { return FBracketSupport.LeV; } set { FBracketSupport.LeV = value; } }

        public double BracketSpaH { get { return FBracketSupport.SpaH; } set { FBracketSupport.SpaH = value; } }

        public int BracketNcol { get { return FBracketSupport.ncol; } set { FBracketSupport.ncol = value; } }

        public int BracketNrow { get { return FBracketSupport.nrow; } set { FBracketSupport.nrow = value; } }
    }
}
