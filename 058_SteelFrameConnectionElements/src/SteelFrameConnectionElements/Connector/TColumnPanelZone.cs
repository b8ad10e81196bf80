/*
 * Describes the column panel zone of a moment joint and turns its settings into plate entries for
 * the bill of material. UpdateData runs the base update first and then FillTransverseStiffeners.
 * That method fills any continuity plate or doubler dimension still at zero from the column and
 * beam sections, so values the user has set are kept. RightArm and LeftArm compute, through
 * GetArm, the lever arm between each beam's flange forces, and DoublerLength and
 * FlangeForcesCoincide build on those two arms. The right beam is the connector's own BeamPlate,
 * while the left beam lives in plates this class creates and keeps for its lifetime.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The column panel zone of a moment joint: transverse stiffeners (continuity plates) at the
    /// beam flange force lines, web doublers or diagonal stiffeners, for the beam framing in (the
    /// right beam, BeamPlate) and an opposite (left) beam. The support plate is the column.
    /// </summary>
    public abstract class TColumnPanelZone : TConnectorDXF
    {
        /// <summary>
        /// Created empty in the constructor and never replaced; the left beam's section is set
        /// through LeftBeamSection, and until then LeftArm is zero because GetArm returns 0 on a
        /// null section.
        /// </summary>
        private readonly TGenericPlate FLeftBeamPlate;
        private readonly TGenericPlate FLeftBeamConnector;
        /// <summary>
        /// Starts as the same object as BeamPlate, so RightArm adds a connector thickness only once
        /// another plate is assigned here.
        /// </summary>
        private TGenericPlate FRightBeamPlate;
        private MomentConnectorTypes FRightBeamConnectorType = MomentConnectorTypes.DirectlyWelded;
        private MomentConnectorTypes FLeftBeamConnectorType = MomentConnectorTypes.DirectlyWelded;
        private Material FLeftBeamMaterial;
        private double FLeftBeamSlopeAngle;
        private double FLeftBeamSkewAngle;
        private double FLeftBeamConnectorThickness;
        private double FLeftBeamConnectorWeldSize;
        /// <summary>
        /// Read only by FlangeForcesCoincide: off-centre members never share a continuity plate,
        /// even when their arms match.
        /// </summary>
        private bool FCenteredMembers = true;
        private bool FConsiderOppositeStiffener;
        private bool FConsiderIndividualStiffener;
        private bool FLocatedAtColumnTop;
        private bool FDoublersFlush = true;
        /// <summary>
        /// Number of doubler plates listed when the web stiffener type is Doubler; zero or less
        /// lists none.
        /// </summary>
        private int FNumberOfDoublers;
        private WebDoublerLocation FDoublerLocation = WebDoublerLocation.OneSide;
        private WebStiffenerType FWebPanelZoneStiffenersType = WebStiffenerType.None;
        private TransverseStiffenerLocation FTransverseStiffenersLocation = TransverseStiffenerLocation.None;
        private bool FIsTransverseStiffenersFullDepth = true;
        /// <summary>
        /// Zero in these dimensions means not given: on each update FillTransverseStiffeners
        /// replaces a zero length, width or thickness with a value taken from the sections.
        /// </summary>
        private double FTransverseStiffenersLength;
        private double FTransverseStiffenersWidth;
        private double FTransverseStiffenersTp;
        private double FTransverseStiffenersCornerClipLength;
        private double FTransverseStiffenersCornerClipWidth;
        private Material FTransverseStiffenersMaterial;
        private Weld FTransverseStiffenersWeld;
        private double FTransverseStiffenersWeldSize;
        private WeldTypeDraw FStiffenerWeldType = WeldTypeDraw.Fillet;
        private double FWebStiffenerThickness;
        private double FWebStiffenerWidth;
        private Material FWebStiffenerMaterial;
        private Weld FWebStiffenerWeld;
        private double FWebStiffenerWeldSize;
        private WeldTypeDraw FWebStiffenerWeldType = WeldTypeDraw.Fillet;

        /// <summary>
        /// Lever arm between the flange forces of a beam: between the flange centres for welded
        /// and end plate connectors, and the full depth plus one connector thickness for plates
        /// and PR connectors outside the flanges, along the slope.
        /// </summary>
        protected static double GetArm(MomentConnectorTypes ConnectorType, Section BeamSection, double ConnectorThickness, double SlopeAngle)
        {
            // A missing section gives a zero arm, which LeftArm relies on for a left beam that has
            // no section yet.
            if (BeamSection == null)
            {
                return 0.0;
            }
            // Example with d = 500 and tfTop = tfBot = 20 at zero slope: a welded or end plate
            // connector gives 500 - 10 - 10 = 480, and a flange plate 25 thick gives 525; at a 30
            // degree slope the welded arm becomes 480 / 0.866, about 554.
            switch (ConnectorType)
            {
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.PrConnector:
                    return (BeamSection.d + ConnectorThickness) / MathEx.CosDeg(SlopeAngle);
                default:
                    return (BeamSection.d - BeamSection.tfTop / 2.0 - BeamSection.tfBot / 2.0) / MathEx.CosDeg(SlopeAngle);
            }
        }

        /// <summary>
        /// Continuity plates not sized by the user take the full flange outstand of the column
        /// ((bf - tw) / 2), the clear depth between the column flanges and the beam flange
        /// thickness, which satisfy the minimum width (bf / 3 - tw / 2) and thickness (tf / 2) of
        /// AISC 360 J10.8.
        /// </summary>
        protected virtual void FillTransverseStiffeners()
        {
            // Stiffeners are sized only for an I-shaped column; any other shape, or no section,
            // leaves every value as it is.
            Section Column = SupportPlate.Section;
            if (Column == null || Column.Shape != SectionShapes.I)
            {
                return;
            }
            // Example: bf = 300 and tw = 10 give a width of 145 on each side of the web.
            if (MathEx.IsZero(FTransverseStiffenersWidth))
            {
                FTransverseStiffenersWidth = (Column.bf - Column.tw) / 2.0;
            }
            if (MathEx.IsZero(FTransverseStiffenersLength))
            {
                // With d = 400 and both flanges 20 thick, the plate spans 360 between the inner
                // faces of the flanges.
                FTransverseStiffenersLength = Column.d - Column.tfTop - Column.tfBot;
            }
            // The thickness follows the flange of the framing beam, not the column, and stays zero
            // if the beam has no section yet.
            if (MathEx.IsZero(FTransverseStiffenersTp) && BeamPlate.Section != null)
            {
                FTransverseStiffenersTp = BeamPlate.Section.tf;
            }
            if (MathEx.IsZero(FWebStiffenerWidth))
            {
                // Doubler width defaults to the column section's T value, which GetDoublersWidth
                // returns.
                FWebStiffenerWidth = Column.T;
            }
        }

        public TColumnPanelZone(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            // The left beam and its connector get their own empty plates, so LeftBeamSection and
            // LeftBeamConnector can be set without touching the connected beam.
            FLeftBeamPlate = new TGenericPlate();
            FLeftBeamConnector = new TGenericPlate();
            FRightBeamPlate = BeamPlate;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // Runs after the base update so the column and beam sections are current when the zero
            // dimensions are filled in.
            FillTransverseStiffeners();
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            if (FTransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                // Two plates per level, one on each side of the column web; Both covers the top
                // and bottom levels, so it lists 4 plates, and any other location lists 2.
                int Count = 2 * (FTransverseStiffenersLocation == TransverseStiffenerLocation.Both ? 2 : 1);
                for (int i = 0; i < Count; i++)
                {
                    ConnectionElementList.AddPlate(FTransverseStiffenersMaterial == null ? string.Empty : FTransverseStiffenersMaterial.Name,
                        PlateTools.BuildPlateDescription(FTransverseStiffenersLength, FTransverseStiffenersWidth, FTransverseStiffenersTp),
                        FTransverseStiffenersLength, FTransverseStiffenersWidth, FTransverseStiffenersTp, ConnectorLocation, LanguageStrings.ElementLocations.SupportSide);
                }
            }
            // Only the Doubler type adds plates here, every doubler with the same length, width
            // and thickness.
            if (FWebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                for (int i = 0; i < FNumberOfDoublers; i++)
                {
                    ConnectionElementList.AddPlate(FWebStiffenerMaterial == null ? string.Empty : FWebStiffenerMaterial.Name,
                        PlateTools.BuildPlateDescription(DoublerLength, GetDoublersWidth(), FWebStiffenerThickness),
                        DoublerLength, GetDoublersWidth(), FWebStiffenerThickness, ConnectorLocation, LanguageStrings.ElementLocations.SupportSide);
                }
            }
        }

        /// <summary>
        /// Whether the top flange forces of both beams act at the same level, so one continuity
        /// plate through the web takes both.
        /// </summary>
        public bool FlangeForcesCoincide()
        {
            // With no opposite beam considered, or no left section, there is only one set of
            // flange forces, so a single plate always serves.
            if (!FConsiderOppositeStiffener || FLeftBeamPlate.Section == null)
            {
                return true;
            }
            // Arms equal within MathEx.ZERO put the flange forces of both beams at the same level;
            // members off the column axis never count as coinciding.
            return FCenteredMembers && Math.Abs(RightArm - LeftArm) < MathEx.ZERO;
        }

        public bool GetConsiderIndividualStiffener()
        {
            return FConsiderIndividualStiffener;
        }

        /// <summary>
        /// Doublers fill the clear web depth between the column fillets.
        /// </summary>
        public double GetDoublersWidth()
        {
            return FWebStiffenerWidth;
        }

        public bool IsDoublerFullPenetration()
        {
            return FWebStiffenerWeldType == WeldTypeDraw.FullPenetration;
        }

        public bool IsStiffenerFullPenetration()
        {
            return FStiffenerWeldType == WeldTypeDraw.FullPenetration;
        }

        public double RightArm
        {
            // The connector plate thickness is added only when RightBeamPlate is a plate other
            // than BeamPlate, and the right beam's slope is the connector's SlopeAngle.
            get { return GetArm(FRightBeamConnectorType, BeamPlate.Section, FRightBeamPlate == BeamPlate ? 0.0 : FRightBeamPlate.tp, SlopeAngle); }
        }

        public double LeftArm
        {
            get
            {
                // Without an opposite beam the left arm is zero, so DoublerLength falls back to
                // RightArm.
                if (!FConsiderOppositeStiffener)
                {
                    return 0.0;
                }
                return GetArm(FLeftBeamConnectorType, FLeftBeamPlate.Section, FLeftBeamConnectorThickness, FLeftBeamSlopeAngle);
            }
        }

        /// <summary>
        /// The doubler spans the deeper of the two arms; flush doublers stop at the continuity
        /// plates, which take one plate thickness off.
        /// </summary>
        public double DoublerLength
        {
            get
            {
                // Example: RightArm 480 and LeftArm 520 give 520; flush doublers with continuity
                // plates 20 thick shorten this to 500.
                double Length = Math.Max(RightArm, LeftArm);
                if (FDoublersFlush && FTransverseStiffenersLocation != TransverseStiffenerLocation.None)
                {
                    Length -= FTransverseStiffenersTp;
                }
                return Length;
            }
        }

        /// <summary>
        /// Returns the same stored length as TransverseStiffenersLength.
        /// </summary>
        public double TopTransverseStiffenerLength
        {
            get { return FTransverseStiffenersLength; }
        }

        public TGenericPlate LeftBeamPlate { get { return FLeftBeamPlate; } }

        public Section LeftBeamSection { get { return FLeftBeamPlate.Section; } set { FLeftBeamPlate.Section = value; } }

        public Material LeftBeamMaterial { get { return FLeftBeamMaterial; } set { FLeftBeamMaterial = value; } }

        public double LeftBeamSlopeAngle { get { return FLeftBeamSlopeAngle; } set { FLeftBeamSlopeAngle = value; } }

        public double LeftBeamSkewAngle { get { return FLeftBeamSkewAngle; } set { FLeftBeamSkewAngle = value; } }

        /// <summary>
        /// Maps to the inherited SlopeAngle, which RightArm uses.
        /// </summary>
        public double RightBeamSlopeAngle { get { return SlopeAngle; } set { SlopeAngle = value; } }

        public TGenericPlate LeftBeamConnector { get { return FLeftBeamConnector; } }

        public MomentConnectorTypes LeftBeamConnectorType { get { return FLeftBeamConnectorType; } set { FLeftBeamConnectorType = value; } }

        public double LeftBeamConnectorThickness { get { return FLeftBeamConnectorThickness; } set { FLeftBeamConnectorThickness = value; } }

        public double LeftBeamConnectorWeldSize { get { return FLeftBeamConnectorWeldSize; } set { FLeftBeamConnectorWeldSize = value; } }

        public MomentConnectorTypes RightBeamConnectorType { get { return FRightBeamConnectorType; } set { FRightBeamConnectorType = value; } }

        /// <summary>
        /// The connector plate of the right beam (outside its flange for PR and flange plate
        /// connectors), whose thickness adds to the arm.
        /// </summary>
        public TGenericPlate RightBeamPlate { get { return FRightBeamPlate; } set { FRightBeamPlate = value; } }

        public bool CenteredMembers { get { return FCenteredMembers; } set { FCenteredMembers = value; } }

        public bool ConsiderOppositeStiffener { get { return FConsiderOppositeStiffener; } set { FConsiderOppositeStiffener = value; } }

        public bool ConsiderIndividualStiffener { get { return FConsiderIndividualStiffener; } set { FConsiderIndividualStiffener = value; } }

        public bool LocatedAtColumnTop { get { return FLocatedAtColumnTop; } set { FLocatedAtColumnTop = value; } }

        public bool DoublersFlush { get { return FDoublersFlush; } set { FDoublersFlush = value; } }

        public int NumberOfDoublers { get { return FNumberOfDoublers; } set { FNumberOfDoublers = value; } }

        public WebDoublerLocation DoublerLocation { get { return FDoublerLocation; } set { FDoublerLocation = value; } }

        public WebStiffenerType WebPanelZoneStiffenersType { get { return FWebPanelZoneStiffenersType; } set { FWebPanelZoneStiffenersType = value; } }

        public TransverseStiffenerLocation TransverseStiffenersLocation { get { return FTransverseStiffenersLocation; } set { FTransverseStiffenersLocation = value; } }

        public bool IsTransverseStiffenersFullDepth { get { return FIsTransverseStiffenersFullDepth; } set { FIsTransverseStiffenersFullDepth = value; } }

        public double TransverseStiffenersLength { get { return FTransverseStiffenersLength; } set { FTransverseStiffenersLength = value; } }

        public double TransverseStiffenersWidth { get { return FTransverseStiffenersWidth; } set { FTransverseStiffenersWidth = value; } }

        public double TransverseStiffenersTp { get { return FTransverseStiffenersTp; } set { FTransverseStiffenersTp = value; } }

        public double TransverseStiffenersCornerClipLength { get { return FTransverseStiffenersCornerClipLength; } set { FTransverseStiffenersCornerClipLength = value; } }

        public double TransverseStiffenersCornerClipWidth { get { return FTransverseStiffenersCornerClipWidth; } set { FTransverseStiffenersCornerClipWidth = value; } }

        public Material TransverseStiffenersMaterial { get { return FTransverseStiffenersMaterial; } set { FTransverseStiffenersMaterial = value; } }

        public Weld TransverseStiffenersWeld { get { return FTransverseStiffenersWeld; } set { FTransverseStiffenersWeld = value; } }

        public double TransverseStiffenersWeldSize { get { return FTransverseStiffenersWeldSize; } set { FTransverseStiffenersWeldSize = value; } }

        public WeldTypeDraw StiffenerWeldType { get { return FStiffenerWeldType; } set { FStiffenerWeldType = value; } }

        public double WebStiffenerThickness { get { return FWebStiffenerThickness; } set { FWebStiffenerThickness = value; } }

        public double WebStiffenerWidth { get { return FWebStiffenerWidth; } set { FWebStiffenerWidth = value; } }

        public Material WebStiffenerMaterial { get { return FWebStiffenerMaterial; } set { FWebStiffenerMaterial = value; } }

        public Weld WebStiffenerWeld { get { return FWebStiffenerWeld; } set { FWebStiffenerWeld = value; } }

        public double WebStiffenerWeldSize { get { return FWebStiffenerWeldSize; } set { FWebStiffenerWeldSize = value; } }

        public WeldTypeDraw WebStiffenerWeldType { get { return FWebStiffenerWeldType; } set { FWebStiffenerWeldType = value; } }
    }
}
