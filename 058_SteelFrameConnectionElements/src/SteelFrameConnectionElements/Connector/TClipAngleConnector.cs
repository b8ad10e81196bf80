using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Clip (double) angle connector: two angles back to back, one leg on each face of the beam
    /// web or gusset and the other leg on the support. AngleBeam holds the beam legs (bolt grid
    /// or welds, through both angles and the web), AngleSupport the support legs (one bolt grid or
    /// weld per angle). With ShortSideOnBeam the short leg (b) is on the beam, else the long leg
    /// (a). The angles are drawn by the clip angle 3D drawer the clip angle joint uses.
    /// </summary>
    public abstract class TClipAngleConnector : TConnectorDXF
    {
        private readonly TGenericPlate FAngleBeam;
        private readonly TGenericPlate FAngleSupport;
        private Section FSection;
        private double FUserLength;
        private bool FUseUserLength;
        private double FClearance;
        private double FAngleSupportGage;
        private HoleTypes FAngleSupportHoleType;
        private ContinuousAngle FContinuousAt = ContinuousAngle.NONE;
        private FilletArrangeType FWeldArrangeType = FilletArrangeType.Lateral;

        /// <summary>
        /// Bolted side: rows plus two end distances; welded sides keep the user length.
        /// </summary>
        private double GetAngleLength()
        {
            if (FUseUserLength)
            {
                return FUserLength;
            }
            double Length = 0.0;
            if (FAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                Length = FAngleBeam.Length;
            }
            if (FAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                Length = Math.Max(Length, FAngleSupport.Length);
            }
            if (FAngleBeam.PlateType != ConnectionTypes.Bolted && FAngleSupport.PlateType != ConnectionTypes.Bolted)
            {
                return FUserLength;
            }
            return Length;
        }

        private double GetLegOnBeam()
        {
            if (FSection == null)
            {
                return 0.0;
            }
            return ShortSideOnBeam ? FSection.b : FSection.a;
        }

        private double GetLegOnSupport()
        {
            if (FSection == null)
            {
                return 0.0;
            }
            return ShortSideOnBeam ? FSection.a : FSection.b;
        }

        /// <summary>
        /// The gap between the angle backs: the given clearance, else the thickness between them.
        /// </summary>
        protected double GetAngleClearance()
        {
            return FClearance > MathExtensions.MathEx.ZERO ? FClearance : BeamPlate.tp;
        }

        /// <summary>
        /// Position of the angles' mid-length on the beam: centred on the length over the support
        /// and moved by the top edge distance and the eccentricity.
        /// </summary>
        protected double GetAnglePositionOnBeam()
        {
            return (GetBeamLengthOverSupport() - AngleLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity;
        }

        private ClipAngleConnectorDraw3D CreateDrawer()
        {
            ClipAngleMembersDrawingInfo Members = new ClipAngleMembersDrawingInfo(FAngleBeam.PlateType, FAngleSupport.PlateType, BeamPlate.tp, SupportPlate.tp,
                SupportPlate.Section, BeamPlate.Section, default(RCopedData), SlopeAngle, SkewAngle, HorizontalEccentricity, 0.0, BeamPlate.Setback,
                DoubleConnector, SupportPositionType, false);
            ClipAngleDrawingInfo Angle = new ClipAngleDrawingInfo(ShortSideOnBeam, FSection.T, AngleLength, FSection.b, FSection.a, FSection.k,
                FAngleBeam.LeH, FAngleBeam.LeV, FAngleSupport.LeH, FAngleSupport.LeV, PosOfConnection, GetDistTopEdge(), GetAnglePositionOnBeam());
            ClipAngleBoltDrawingInfo Bolts = new ClipAngleBoltDrawingInfo(FAngleBeam.nrow, FAngleSupport.nrow, FAngleBeam.ncol, FAngleSupport.ncol,
                FAngleBeam.Bolt == null ? 0.0 : FAngleBeam.Bolt.Diameter, FAngleSupport.Bolt == null ? 0.0 : FAngleSupport.Bolt.Diameter,
                FAngleBeam.SpaV, FAngleSupport.SpaV, FAngleBeam.SpaH, FAngleSupport.SpaH);
            ClipAngleWeldDrawingInfo Welds = new ClipAngleWeldDrawingInfo(FAngleBeam.Weld, FAngleSupport.Weld, FAngleBeam.WeldSize, FAngleSupport.WeldSize);
            ClipAngleConnectorDraw3D Drawer = new ClipAngleConnectorDraw3D(Members, Angle, Bolts, Welds);
            Drawer.OverrideDoubleAngleSeparation(GetAngleClearance());
            return Drawer;
        }

        private void DrawParts(Id3d d3d, bool Angles, bool BoltsAndWelds)
        {
            if (FSection == null)
            {
                return;
            }
            ClipAngleConnectorDraw3D Drawer = CreateDrawer();
            d3d.PushMatrix();
            d3d.Translate(0.0, GetAnglePositionOnBeam(), HorizontalEccentricity);
            if (Angles)
            {
                Drawer.DrawAngle(d3d);
            }
            if (BoltsAndWelds)
            {
                Drawer.DrawBolts(d3d);
                Drawer.DrawWelds(d3d);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Beam legs: the grip is both angles (or one) plus the web. Welded, the fillets run along
        /// the toe for the angle length and across the top and bottom from the setback as the
        /// arrangement asks. Support legs: the grip is one angle plus the support element; welded,
        /// the fillet runs down the toe with a return of twice the weld size at the top (AISC
        /// double-angle welds), or across the bottom for a single angle.
        /// </summary>
        protected virtual void FillAngles()
        {
            double Length = GetAngleLength();
            double T = FSection == null ? 0.0 : FSection.T;
            FAngleBeam.Section = FSection;
            FAngleSupport.Section = FSection;
            FAngleBeam.tp = T;
            FAngleSupport.tp = T;
            FAngleBeam.b = GetLegOnBeam();
            FAngleSupport.b = GetLegOnSupport();
            FAngleBeam.L = Length;
            FAngleBeam.h = Length;
            FAngleSupport.L = Length;
            FAngleSupport.h = Length;
            FAngleSupport.HoleType = FAngleSupportHoleType;
            if (FAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                FAngleBeam.BoltLength = (DoubleConnector ? 2.0 : 1.0) * T + BeamPlate.tp;
            }
            else
            {
                double Horizontal = Math.Max(0.0, FAngleBeam.b - BeamPlate.Setback);
                bool Top = FWeldArrangeType == FilletArrangeType.Full || FWeldArrangeType == FilletArrangeType.TopLateral || FWeldArrangeType == FilletArrangeType.TopLateralBottom;
                bool Bottom = FWeldArrangeType == FilletArrangeType.Full || FWeldArrangeType == FilletArrangeType.BottomLateral || FWeldArrangeType == FilletArrangeType.TopLateralBottom;
                FAngleBeam.SideFillet = FWeldArrangeType == FilletArrangeType.None ? 0.0 : Length;
                FAngleBeam.TopFillet = Top ? Horizontal : 0.0;
                FAngleBeam.BottomFillet = Bottom ? Horizontal : 0.0;
                FAngleBeam.FilletType = FWeldArrangeType;
            }
            if (FAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                FAngleSupport.BoltLength = T + SupportPlate.tp;
            }
            else
            {
                FAngleSupport.OneSidedWeld = true;
                FAngleSupport.SideFillet = Length;
                FAngleSupport.TopFillet = DoubleConnector ? 2.0 * FAngleSupport.WeldSize : 0.0;
                FAngleSupport.BottomFillet = DoubleConnector ? 0.0 : FAngleSupport.b;
            }
        }

        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            FAngleBeam.PlateType = Value;
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FAngleSupport.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FAngleBeam.Material = Value;
            FAngleSupport.Material = Value;
        }

        protected override double GetDistTopEdge()
        {
            return GetDistTopEdge(AngleLength);
        }

        protected override double GetLengthOnBeamSide()
        {
            return GetLegOnBeam();
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            if (FSection == null)
            {
                return;
            }
            string MaterialName = Material == null ? string.Empty : Material.Name;
            for (int i = 0; i < (DoubleConnector ? 2 : 1); i++)
            {
                ConnectionElementList.AddSection(FSection.Name, MaterialName, AngleLength, FSection.Shape, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembers);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            // The beam bolts pass through both angles; welds and support bolts are on each angle.
            FAngleBeam.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.BeamSide);
            if (DoubleConnector && FAngleBeam.PlateType == ConnectionTypes.Welded)
            {
                FAngleBeam.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.BeamSide);
            }
            for (int i = 0; i < (DoubleConnector ? 2 : 1); i++)
            {
                FAngleSupport.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.SupportSide);
            }
        }

        public TClipAngleConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FAngleBeam = new TGenericPlate();
            FAngleBeam.PlateType = ConnectionTypes.Bolted;
            FAngleSupport = new TGenericPlate();
            FAngleSupport.PlateType = ConnectionTypes.Bolted;
            DoubleConnector = true;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            FillAngles();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            DrawParts(d3d, true, IncludeSupportSide || IncludeBeamSide);
        }

        /// <summary>
        /// The angles alone (a continuous angle drawn once over several connectors).
        /// </summary>
        public override void DrawOnlySection(Id3d d3d)
        {
            DrawParts(d3d, true, false);
        }

        /// <summary>
        /// Bolts and welds without the angles (their angle is drawn by DrawOnlySection).
        /// </summary>
        public override void DrawWithoutSection(Id3d d3d)
        {
            base.DrawWithoutSection(d3d);
            DrawParts(d3d, false, true);
        }

        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            double Center = GetAnglePositionOnBeam();
            double Half = GetAngleClearance() / 2.0;
            MinX = 0.0;
            MaxX = GetLegOnBeam();
            MinY = Center - AngleLength / 2.0;
            MaxY = Center + AngleLength / 2.0;
            MinZ = HorizontalEccentricity - (DoubleConnector ? Half + GetLegOnSupport() : 0.0);
            MaxZ = HorizontalEccentricity + Half + GetLegOnSupport();
        }

        public override double Length
        {
            get { return AngleLength; }
            set
            {
                FUserLength = value;
                FUseUserLength = true;
            }
        }

        public double AngleLength
        {
            get { return GetAngleLength(); }
        }

        public TGenericPlate AngleBeam
        {
            get { return FAngleBeam; }
        }

        public TGenericPlate AngleSupport
        {
            get { return FAngleSupport; }
        }

        public Section Section
        {
            get { return FSection; }
            set { FSection = value; }
        }

        public double UserLength
        {
            get { return FUserLength; }
            set { FUserLength = value; }
        }

        public bool UseUserLength
        {
            get { return FUseUserLength; }
            set { FUseUserLength = value; }
        }

        /// <summary>
        /// The gap between the backs of the two angles (0: the thickness of the web or gusset).
        /// </summary>
        public double Clearance
        {
            get { return FClearance; }
            set { FClearance = value; }
        }

        public ContinuousAngle ContinuousAt
        {
            get { return FContinuousAt; }
            set { FContinuousAt = value; }
        }

        public FilletArrangeType WeldArrangeType
        {
            get { return FWeldArrangeType; }
            set { FWeldArrangeType = value; }
        }

        public Bolt BoltsBeam
        {
            get { return FAngleBeam.Bolt; }
            set { FAngleBeam.Bolt = value; }
        }

        public Bolt BoltsSupport
        {
            get { return FAngleSupport.Bolt; }
            set { FAngleSupport.Bolt = value; }
        }

        public HoleTypes BeamHoleType
        {
            get { return FAngleBeam.HoleType; }
            set { FAngleBeam.HoleType = value; }
        }

        public HoleTypes SupportHoleType
        {
            get { return FAngleSupport.HoleType; }
            set { FAngleSupport.HoleType = value; }
        }

        /// <summary>
        /// Hole type of the support legs' holes as given; it is applied to the support legs when
        /// the angles are filled.
        /// </summary>
        public HoleTypes AngleSupportHoleType
        {
            get { return FAngleSupportHoleType; }
            set { FAngleSupportHoleType = value; }
        }

        public Weld WeldBeam
        {
            get { return FAngleBeam.Weld; }
            set { FAngleBeam.Weld = value; }
        }

        public Weld WeldSupport
        {
            get { return FAngleSupport.Weld; }
            set { FAngleSupport.Weld = value; }
        }

        public double BeamWeldSize
        {
            get { return FAngleBeam.WeldSize; }
            set { FAngleBeam.WeldSize = value; }
        }

        public double SupportWeldSize
        {
            get { return FAngleSupport.WeldSize; }
            set { FAngleSupport.WeldSize = value; }
        }

        /// <summary>
        /// Gage of the support legs' bolt lines from the heel of the angle.
        /// </summary>
        public double AngleSupportGage
        {
            get { return FAngleSupportGage; }
            set { FAngleSupportGage = value; }
        }

        public double AngleBeamLeH { get { return FAngleBeam.LeH; } set { FAngleBeam.LeH = value; } }

        public double AngleBeamLeV { get { return FAngleBeam.LeV; } set { FAngleBeam.LeV = value; } }

        public int AngleBeamNcol { get { return FAngleBeam.ncol; } set { FAngleBeam.ncol = value; } }

        public int AngleBeamNrow { get { return FAngleBeam.nrow; } set { FAngleBeam.nrow = value; } }

        public double AngleBeamSpaH { get { return FAngleBeam.SpaH; } set { FAngleBeam.SpaH = value; } }

        public double AngleBeamSpaV { get { return FAngleBeam.SpaV; } set { FAngleBeam.SpaV = value; } }

        public SlotDirection AngleBeamVertSlot { get { return FAngleBeam.VertSlot; } set { FAngleBeam.VertSlot = value; } }

        public double AngleSupportLeH { get { return FAngleSupport.LeH; } set { FAngleSupport.LeH = value; } }

        public double AngleSupportLeV { get { return FAngleSupport.LeV; } set { FAngleSupport.LeV = value; } }

        public int AngleSupportNcol { get { return FAngleSupport.ncol; } set { FAngleSupport.ncol = value; } }

        public int AngleSupportNrow { get { return FAngleSupport.nrow; } set { FAngleSupport.nrow = value; } }

        public double AngleSupportSpaH { get { return FAngleSupport.SpaH; } set { FAngleSupport.SpaH = value; } }

        public double AngleSupportSpaV { get { return FAngleSupport.SpaV; } set { FAngleSupport.SpaV = value; } }

        public SlotDirection AngleSupportVertSlot { get { return FAngleSupport.VertSlot; } set { FAngleSupport.VertSlot = value; } }
    }
}
