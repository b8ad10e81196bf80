using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Single (shear) plate connector: one plate shop-welded to the support and bolted or welded
    /// to the beam web. ShearPlateBeam holds the beam-side part (bolt grid, beam welds, plate
    /// size); ShearPlateSupport holds the support-side part (the weld to the support, or its
    /// bolts). The bolt line is DistanceBoltLineWeldLine (AISC "a") from the weld line.
    /// </summary>
    public abstract class TSinglePlateConnectorBase : TConnectorDXF
    {
        private readonly TGenericPlate FShearPlateBeam;
        private readonly TGenericPlate FShearPlateSupport;
        private double FDistanceBoltLineWeldLine;
        private double FUserBeamThickness;
        private double FWeldSetback;
        private bool FDoublePlate;
        private bool FBeveledEdge;
        private bool FMomentConnection;
        private FilletArrangeType FWeldArrangeF = FilletArrangeType.TopLateralBottom;

        protected abstract void DrawShearPlate(Id3d d3d);

        protected abstract void DrawSupportSide(Id3d d3d);

        protected abstract void DrawBeamSide(Id3d d3d);

        /// <summary>
        /// Sizes the beam-side part. Bolted: the length is the bolt rows plus two vertical edge
        /// distances, and the width runs from the weld line through the bolt columns to the end
        /// edge, e.g. a = 3, 2 columns at 3 and LeH 1.5 give 7.5. The grip is the web (or the user
        /// thickness) plus one plate, or two plates for a double plate. Welded: the plate keeps
        /// its length and width; the welds run along both long edges from the setback and across
        /// the end, unless only the end (lateral) weld is asked for.
        /// </summary>
        protected virtual void FillShearPlateBeam()
        {
            FShearPlateSupport.tp = FShearPlateBeam.tp;
            if (FShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                FShearPlateBeam.L = FShearPlateBeam.Length;
                FShearPlateBeam.b = FDistanceBoltLineWeldLine + (FShearPlateBeam.ncol - 1) * FShearPlateBeam.SpaH + FShearPlateBeam.LeH;
                FShearPlateBeam.BoltLength = Math.Max(BeamPlate.tp, FUserBeamThickness) + (FDoublePlate ? 2.0 : 1.0) * FShearPlateBeam.tp;
            }
            else if (FShearPlateBeam.PlateType == ConnectionTypes.Welded)
            {
                double WeldedLength = Math.Max(0.0, FShearPlateBeam.b - FWeldSetback);
                FShearPlateBeam.SideFillet = FShearPlateBeam.L;
                FShearPlateBeam.TopFillet = FWeldArrangeF == FilletArrangeType.Lateral ? 0.0 : WeldedLength;
                FShearPlateBeam.BottomFillet = FShearPlateBeam.TopFillet;
                FShearPlateBeam.FilletType = FWeldArrangeF;
            }
            FShearPlateBeam.h = FShearPlateBeam.L;
        }

        /// <summary>
        /// Sizes the support-side part to the beam-side plate; a bolted support side gets the grip
        /// of the support element plus the plate.
        /// </summary>
        protected virtual void FillShearPlateSupport()
        {
            FShearPlateSupport.L = FShearPlateBeam.L;
            FShearPlateSupport.h = FShearPlateSupport.L;
            if (FShearPlateSupport.PlateType == ConnectionTypes.Bolted)
            {
                FShearPlateSupport.BoltLength = SupportPlate.tp + FShearPlateSupport.tp;
            }
        }

        protected void AddBeamBasicElement(TConnectionElementList ConnectionElementList)
        {
            FShearPlateBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
        }

        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            FShearPlateBeam.PlateType = Value;
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FShearPlateSupport.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FShearPlateBeam.Material = Value;
            FShearPlateSupport.Material = Value;
        }

        protected override double GetDistTopEdge()
        {
            return GetDistTopEdge(ShearPlateBeamLength);
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            string MaterialName = Material == null ? string.Empty : Material.Name;
            int PlateCount = FDoublePlate ? 2 : 1;
            for (int i = 0; i < PlateCount; i++)
            {
                ConnectionElementList.AddPlate(MaterialName, FShearPlateBeam.Description, ShearPlateBeamLength, ShearPlateBeamWidth, ShearPlateTp, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembers);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            AddBeamBasicElement(ConnectionElementList);
            FShearPlateSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
        }

        public TSinglePlateConnectorBase(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FShearPlateBeam = new TGenericPlate();
            FShearPlateBeam.PlateType = ConnectionTypes.Bolted;
            FShearPlateSupport = new TGenericPlate();
            FShearPlateSupport.PlateType = ConnectionTypes.Welded;
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            DrawShearPlate(d3d);
            if (IncludeSupportSide)
            {
                DrawSupportSide(d3d);
            }
            if (IncludeBeamSide)
            {
                DrawBeamSide(d3d);
            }
        }

        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            double Top = GetBeamLengthOverSupport() / 2.0 - GetDistTopEdge() + VerticalEccentricity;
            MinX = 0.0;
            MaxX = ShearPlateBeamWidth;
            MinY = Top - ShearPlateBeamLength;
            MaxY = Top;
            MinZ = HorizontalEccentricity - BeamPlate.tp / 2.0 - (FDoublePlate ? ShearPlateTp : 0.0);
            MaxZ = HorizontalEccentricity + BeamPlate.tp / 2.0 + ShearPlateTp;
        }

        public override double Length
        {
            get { return ShearPlateBeamLength; }
            set { ShearPlateBeamLength = value; }
        }

        public TGenericPlate ShearPlateBeam
        {
            get { return FShearPlateBeam; }
        }

        public TGenericPlate ShearPlateSupport
        {
            get { return FShearPlateSupport; }
        }

        public double DistanceBoltLineWeldLine
        {
            get { return FDistanceBoltLineWeldLine; }
            set { FDistanceBoltLineWeldLine = value; }
        }

        public double ShearPlateBeamLength
        {
            get { return FShearPlateBeam.L; }
            set { FShearPlateBeam.L = value; }
        }

        public double ShearPlateBeamWidth
        {
            get { return FShearPlateBeam.b; }
            set { FShearPlateBeam.b = value; }
        }

        public double ShearPlateSupportLength
        {
            get { return FShearPlateSupport.L; }
            set { FShearPlateSupport.L = value; }
        }

        public double ShearPlateSupportWidth
        {
            get { return FShearPlateSupport.b; }
            set { FShearPlateSupport.b = value; }
        }

        public double ShearPlateTp
        {
            get { return FShearPlateBeam.tp; }
            set
            {
                FShearPlateBeam.tp = value;
                FShearPlateSupport.tp = value;
            }
        }

        public Bolt ShearPlateBolt
        {
            get { return FShearPlateBeam.Bolt; }
            set { FShearPlateBeam.Bolt = value; }
        }

        public HoleTypes ShearPlateHoleType
        {
            get { return FShearPlateBeam.HoleType; }
            set { FShearPlateBeam.HoleType = value; }
        }

        public SlotDirection ShearPlateVertSlot
        {
            get { return FShearPlateBeam.VertSlot; }
            set { FShearPlateBeam.VertSlot = value; }
        }

        public double ShearPlateLeH
        {
            get { return FShearPlateBeam.LeH; }
            set { FShearPlateBeam.LeH = value; }
        }

        public double ShearPlateLeV
        {
            get { return FShearPlateBeam.LeV; }
            set { FShearPlateBeam.LeV = value; }
        }

        public double ShearPlateSpaH
        {
            get { return FShearPlateBeam.SpaH; }
            set { FShearPlateBeam.SpaH = value; }
        }

        public double ShearPlateSpaV
        {
            get { return FShearPlateBeam.SpaV; }
            set { FShearPlateBeam.SpaV = value; }
        }

        public int ShearPlatencol
        {
            get { return FShearPlateBeam.ncol; }
            set { FShearPlateBeam.ncol = value; }
        }

        public int ShearPlatenrow
        {
            get { return FShearPlateBeam.nrow; }
            set { FShearPlateBeam.nrow = value; }
        }

        /// <summary>
        /// The weld of the plate: the support weld, and the beam weld where the beam side is welded.
        /// </summary>
        public Weld ShearPlateWeld
        {
            get { return FShearPlateSupport.Weld; }
            set
            {
                FShearPlateSupport.Weld = value;
                FShearPlateBeam.Weld = value;
            }
        }

        public double ShearPlateWeldSize
        {
            get { return FShearPlateSupport.WeldSize; }
            set
            {
                FShearPlateSupport.WeldSize = value;
                FShearPlateBeam.WeldSize = value;
            }
        }

        /// <summary>
        /// Web thickness the user gives in place of the section's (e.g. with fillers); the plate
        /// is set off the larger of the two.
        /// </summary>
        public double UserBeamThickness
        {
            get { return FUserBeamThickness; }
            set { FUserBeamThickness = value; }
        }

        /// <summary>
        /// Distance from the plate's weld line at which the beam-side welds of a welded plate
        /// start.
        /// </summary>
        public double WeldSetback
        {
            get { return FWeldSetback; }
            set { FWeldSetback = value; }
        }

        public FilletArrangeType WeldArrangeF
        {
            get { return FWeldArrangeF; }
            set { FWeldArrangeF = value; }
        }

        public bool DoublePlate
        {
            get { return FDoublePlate; }
            set { FDoublePlate = value; }
        }

        public bool BeveledEdge
        {
            get { return FBeveledEdge; }
            set { FBeveledEdge = value; }
        }

        public bool MomentConnection
        {
            get { return FMomentConnection; }
            set { FMomentConnection = value; }
        }
    }
}
