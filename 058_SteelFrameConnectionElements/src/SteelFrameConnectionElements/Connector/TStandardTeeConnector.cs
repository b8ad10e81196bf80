using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Shear tee connector (AISC single tee): the flange of a WT on the support, its stem beside
    /// the beam web. TeeBeam holds the stem (d long from the flange back, tw thick) with its bolts
    /// or welds to the web; TeeSupport holds one half of the flange (bf / 2 from the stem, tf
    /// thick) with the support bolts or weld, repeated on the other side of the stem.
    /// </summary>
    public abstract class TStandardTeeConnector : TConnectorDXF
    {
        private readonly TGenericPlate FTeeBeam;
        private readonly TGenericPlate FTeeSupport;
        private Section FSection;
        private double FTeeLength;
        private bool FIsBoltGroupNAatCG;
        private FilletArrangeType FArrangeType = FilletArrangeType.Lateral;

        /// <summary>
        /// The tee length: the larger of the length given and the bolt patterns (rows plus two end
        /// distances) of the bolted legs.
        /// </summary>
        private double GetTeeLength()
        {
            double Length = FTeeLength;
            if (FTeeBeam.PlateType == ConnectionTypes.Bolted)
            {
                Length = Math.Max(Length, FTeeBeam.Length);
            }
            if (FTeeSupport.PlateType == ConnectionTypes.Bolted)
            {
                Length = Math.Max(Length, FTeeSupport.Length);
            }
            return Length;
        }

        /// <summary>
        /// The tee's mid-length on the beam: centred on the length over the support, then moved by
        /// the top edge distance and the eccentricity.
        /// </summary>
        private double GetTeePositionOnBeam()
        {
            return (GetBeamLengthOverSupport() - TeeLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity;
        }

        /// <summary>
        /// The stem lies against the web: its mid-plane is half the web and half the stem off the
        /// beam's centre line.
        /// </summary>
        private double GetStemOffset()
        {
            return HorizontalEccentricity - (BeamPlate.tp + (FSection == null ? 0.0 : FSection.tw)) / 2.0;
        }

        protected virtual void FillTeeBeam()
        {
            double Length = TeeLength;
            FTeeBeam.Section = FSection;
            FTeeBeam.L = Length;
            FTeeBeam.h = Length;
            if (FSection == null)
            {
                return;
            }
            FTeeBeam.b = FSection.d;
            FTeeBeam.tp = FSection.tw;
            if (FTeeBeam.PlateType == ConnectionTypes.Bolted)
            {
                FTeeBeam.BoltLength = FSection.tw + BeamPlate.tp;
            }
            else
            {
                // The stem is welded along its toe, and across its ends from the setback when the
                // arrangement asks for them.
                double Horizontal = Math.Max(0.0, FSection.d - BeamPlate.Setback);
                bool Top = FArrangeType == FilletArrangeType.Full || FArrangeType == FilletArrangeType.TopLateral || FArrangeType == FilletArrangeType.TopLateralBottom;
                bool Bottom = FArrangeType == FilletArrangeType.Full || FArrangeType == FilletArrangeType.BottomLateral || FArrangeType == FilletArrangeType.TopLateralBottom;
                FTeeBeam.SideFillet = Length;
                FTeeBeam.TopFillet = Top ? Horizontal : 0.0;
                FTeeBeam.BottomFillet = Bottom ? Horizontal : 0.0;
                FTeeBeam.FilletType = FArrangeType;
            }
        }

        protected virtual void FillTeeSupport()
        {
            double Length = TeeLength;
            FTeeSupport.Section = FSection;
            FTeeSupport.L = Length;
            FTeeSupport.h = Length;
            if (FSection == null)
            {
                return;
            }
            FTeeSupport.b = FSection.bf / 2.0;
            FTeeSupport.tp = FSection.tf;
            if (FTeeSupport.PlateType == ConnectionTypes.Bolted)
            {
                FTeeSupport.BoltLength = FSection.tf + SupportPlate.tp;
            }
            else
            {
                // The flange tips are welded to the support down the tee length.
                FTeeSupport.OneSidedWeld = true;
                FTeeSupport.SideFillet = Length;
                FTeeSupport.TopFillet = 0.0;
                FTeeSupport.BottomFillet = 0.0;
            }
        }

        private void DrawTee(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, 0.0, HorizontalEccentricity);
            d3d.RotateAboutZ(-90.0);
            d3d.RotateAboutX(90.0);
            d3d.Translate(0.0, 0.0, -TeeLength / 2.0);
            d3d.DrawSectionT(FSection.d, FSection.bf, FSection.tw, FSection.tf, FSection.k, TeeLength, SectionType.Connector);
            d3d.PopMatrix();
        }

        private void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, 0.0, GetStemOffset() + FSection.tw / 2.0);
            d3d.DrawBoltsAndWelds(FTeeBeam, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Each flange half is drawn turned into the support face, once on each side of the stem.
        /// </summary>
        private void DrawSupportSide(Id3d d3d)
        {
            for (int Side = 0; Side < 2; Side++)
            {
                d3d.PushMatrix();
                d3d.Translate(0.0, 0.0, HorizontalEccentricity);
                d3d.RotateAboutY(Side == 0 ? 90.0 : -90.0);
                d3d.Translate(-FTeeSupport.b, 0.0, 0.0);
                d3d.DrawBoltsAndWelds(FTeeSupport, Side == 0);
                d3d.PopMatrix();
            }
        }

        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            FTeeBeam.PlateType = Value;
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FTeeSupport.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FTeeBeam.Material = Value;
            FTeeSupport.Material = Value;
        }

        protected override double GetDistTopEdge()
        {
            return GetDistTopEdge(TeeLength);
        }

        protected override double GetLengthOnBeamSide()
        {
            return FSection == null ? 0.0 : FSection.d;
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            if (FSection != null)
            {
                ConnectionElementList.AddSection(FSection.Name, Material == null ? string.Empty : Material.Name, TeeLength, FSection.Shape, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembers);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            FTeeBeam.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.BeamSide);
            // One bolt group or weld on each half of the flange.
            FTeeSupport.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.SupportSide);
            FTeeSupport.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.SupportSide);
        }

        public TStandardTeeConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FTeeBeam = new TGenericPlate();
            FTeeBeam.PlateType = ConnectionTypes.Bolted;
            FTeeSupport = new TGenericPlate();
            FTeeSupport.PlateType = ConnectionTypes.Bolted;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            FillTeeBeam();
            FillTeeSupport();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            if (FSection == null)
            {
                return;
            }
            d3d.PushMatrix();
            d3d.Translate(0.0, GetTeePositionOnBeam(), 0.0);
            DrawTee(d3d);
            if (IncludeSupportSide)
            {
                DrawSupportSide(d3d);
            }
            if (IncludeBeamSide)
            {
                DrawBeamSide(d3d);
            }
            d3d.PopMatrix();
        }

        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            double Center = GetTeePositionOnBeam();
            double HalfFlange = FSection == null ? 0.0 : FSection.bf / 2.0;
            MinX = 0.0;
            MaxX = GetLengthOnBeamSide();
            MinY = Center - TeeLength / 2.0;
            MaxY = Center + TeeLength / 2.0;
            MinZ = GetStemOffset() - HalfFlange;
            MaxZ = GetStemOffset() + HalfFlange;
        }

        public override double Length
        {
            get { return TeeLength; }
            set { TeeLength = value; }
        }

        public double TeeLength
        {
            get { return GetTeeLength(); }
            set { FTeeLength = value; }
        }

        public Section Section
        {
            get { return FSection; }
            set { FSection = value; }
        }

        public TGenericPlate TeeBeam
        {
            get { return FTeeBeam; }
        }

        public TGenericPlate TeeSupport
        {
            get { return FTeeSupport; }
        }

        /// <summary>
        /// Whether the support bolt group is taken to rotate about its own centroid (neutral axis
        /// at the centre of gravity) rather than about the tee's toe.
        /// </summary>
        public bool IsBoltGroupNAatCG
        {
            get { return FIsBoltGroupNAatCG; }
            set { FIsBoltGroupNAatCG = value; }
        }

        public FilletArrangeType ArrangeType
        {
            get { return FArrangeType; }
            set { FArrangeType = value; }
        }

        public Bolt BoltsBeam { get { return FTeeBeam.Bolt; } set { FTeeBeam.Bolt = value; } }

        public Bolt BoltsSupport { get { return FTeeSupport.Bolt; } set { FTeeSupport.Bolt = value; } }

        public Weld WeldBeam { get { return FTeeBeam.Weld; } set { FTeeBeam.Weld = value; } }

        public Weld WeldSupport { get { return FTeeSupport.Weld; } set { FTeeSupport.Weld = value; } }

        public double BeamWeldSize { get { return FTeeBeam.WeldSize; } set { FTeeBeam.WeldSize = value; } }

        public double SupportWeldSize { get { return FTeeSupport.WeldSize; } set { FTeeSupport.WeldSize = value; } }

        /// <summary>
        /// Holes in the beam web and in the support, held by the joint's member plates.
        /// </summary>
        public HoleTypes BeamHoleType { get { return BeamPlate.HoleType; } set { BeamPlate.HoleType = value; } }

        public SlotDirection BeamVertSlot { get { return BeamPlate.VertSlot; } set { BeamPlate.VertSlot = value; } }

        public HoleTypes SupportHoleType { get { return SupportPlate.HoleType; } set { SupportPlate.HoleType = value; } }

        public SlotDirection SupportVertSlot { get { return SupportPlate.VertSlot; } set { SupportPlate.VertSlot = value; } }

        public HoleTypes TeeBeamHoleType { get { return FTeeBeam.HoleType; } set { FTeeBeam.HoleType = value; } }

        public SlotDirection TeeBeamVertSlot { get { return FTeeBeam.VertSlot; } set { FTeeBeam.VertSlot = value; } }

        public double TeeBeamLeH { get { return FTeeBeam.LeH; } set { FTeeBeam.LeH = value; } }

        public double TeeBeamLeV { get { return FTeeBeam.LeV; } set { FTeeBeam.LeV = value; } }

        public double TeeBeamSpaH { get { return FTeeBeam.SpaH; } set { FTeeBeam.SpaH = value; } }

        public double TeeBeamSpaV { get { return FTeeBeam.SpaV; } set { FTeeBeam.SpaV = value; } }

        public int TeeBeamncol { get { return FTeeBeam.ncol; } set { FTeeBeam.ncol = value; } }

        public int TeeBeamnrow { get { return FTeeBeam.nrow; } set { FTeeBeam.nrow = value; } }

        public HoleTypes TeeSupportHoleType { get { return FTeeSupport.HoleType; } set { FTeeSupport.HoleType = value; } }

        public SlotDirection TeeSupportVertSlot { get { return FTeeSupport.VertSlot; } set { FTeeSupport.VertSlot = value; } }

        public double TeeSupportLeH { get { return FTeeSupport.LeH; } set { FTeeSupport.LeH = value; } }

        public double TeeSupportLeV { get { return FTeeSupport.LeV; } set { FTeeSupport.LeV = value; } }

        public double TeeSupportSpav { get { return FTeeSupport.SpaV; } set { FTeeSupport.SpaV = value; } }

        public int TeeSupportncol { get { return FTeeSupport.ncol; } set { FTeeSupport.ncol = value; } }

        public int TeeSupportnrow { get { return FTeeSupport.nrow; } set { FTeeSupport.nrow = value; } }
    }
}
