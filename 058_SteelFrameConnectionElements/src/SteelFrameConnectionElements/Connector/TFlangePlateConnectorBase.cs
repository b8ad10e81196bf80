/*
 * Holds the geometry of a flange plate moment connector and feeds it into the plate objects that
 * the drawing and bill of material read. Each flange has a beam-side plate, bolted by default, and
 * a support-side plate, fillet welded by default. UpdateData runs the base update, then
 * FillFlangePlateBeam, which sizes the beam-side plates and their bolt grip or fillet lengths,
 * then FillFlangePlateSupport, which copies those sizes into the support-side plates; the order
 * matters because the second step reads what the first wrote. Plate lengths follow the bolt layout
 * when bolted and are taken as given when welded. Drawing is left to derived classes through three
 * abstract methods.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Flange plate moment connector (AISC flange-plated connection): a plate on the top and on
    /// the bottom flange of the beam, welded to the support and bolted or welded to the beam
    /// flange, with optional inner plates under the flanges for splices. The *FlangePlateBeam
    /// plates hold the beam-side fastening (bolt columns along the beam, rows across it), the
    /// *FlangePlateSupport plates the weld to the support across the plate width.
    /// </summary>
    public abstract class TFlangePlateConnectorBase : TConnectorDXF
    {
        private readonly TGenericPlate FTopFlangePlateBeam;
        private readonly TGenericPlate FTopFlangePlateSupport;
        private readonly TGenericPlate FBottomFlangePlateBeam;
        private readonly TGenericPlate FBottomFlangePlateSupport;
        private double FTopFlangePlateLength;
        private double FBottomFlangePlateLength;
        private double FTopFlangePlateWidth;
        private double FBottomFlangePlateWidth;
        private double FTopFlangePlateDistToBeamEdge;
        private double FBottomFlangePlateDistToBeamEdge;
        private double FTopFlangePlateWeldSetback;
        private double FBottomFlangePlateWeldSetback;
        private bool FDoublePlate;
        /// <summary>
        /// Chooses which beam-side fillets FillPlateBeam sets: Full and TopLateralBottom give the
        /// longitudinal welds, and any value but None gives the weld across the plate end.
        /// </summary>
        private FilletArrangeType FWeldsBeamArrangeF = FilletArrangeType.Full;

        protected abstract void DrawFlangePlates(Id3d d3d);

        protected abstract void DrawSupportSide(Id3d d3d);

        protected abstract void DrawBeamSide(Id3d d3d);

        /// <summary>
        /// Counts bolt columns from one: 3 columns at SpaH = 75 with LeH = 40 give 2 × 75 + 40 =
        /// 190.
        /// </summary>
        private static double GetBoltedFromFirstBoltLineToPlateEnd(TGenericPlate Plate)
        {
            return (Plate.ncol - 1) * Plate.SpaH + Plate.LeH;
        }

        /// <summary>
        /// Bolted: from the support face over the setback and the distance from the beam end to
        /// the first bolt line, through the bolt columns to the end edge. Welded: as given.
        /// </summary>
        private double GetPlateLength(TGenericPlate Plate, double DistToBeamEdge, double GivenLength)
        {
            if (Plate.PlateType == ConnectionTypes.Bolted)
            {
                return BeamPlate.Setback + DistToBeamEdge + GetBoltedFromFirstBoltLineToPlateEnd(Plate);
            }
            // The stored length is used only for welded plates, so setting TopFlangePlateLength on
            // a bolted plate does not change what the property returns.
            return GivenLength;
        }

        /// <summary>
        /// Bolted, the grip is the plate plus the beam flange. Welded, the fillets run along both
        /// plate edges from the weld setback (along the slope) and across the plate end, as the
        /// arrangement asks.
        /// </summary>
        private void FillPlateBeam(TGenericPlate Plate, double Length, double Width, double Thickness, double FlangeThickness, double WeldSetback)
        {
            // The plate's b holds the length along the beam, while L and h both hold the width
            // across it.
            Plate.b = Length;
            Plate.L = Width;
            Plate.h = Width;
            Plate.tp = Thickness;
            if (Plate.PlateType == ConnectionTypes.Bolted)
            {
                // Bolted plates get only the grip and return here, leaving their fillet values as
                // they were.
                Plate.BoltLength = Thickness + FlangeThickness;
                return;
            }
            bool Longitudinal = FWeldsBeamArrangeF == FilletArrangeType.Full || FWeldsBeamArrangeF == FilletArrangeType.TopLateralBottom;
            // Example: a length of 300 and a weld setback of 25 at zero slope give 275 on each
            // edge; a setback longer than the plate clamps to 0.
            Plate.TopFillet = Longitudinal ? Math.Max(0.0, Length - WeldSetback / CosSlope()) : 0.0;
            Plate.BottomFillet = Plate.TopFillet;
            // The end weld across the plate counts once, at the full width.
            Plate.SideFillet = FWeldsBeamArrangeF == FilletArrangeType.None ? 0.0 : Width;
            Plate.FilletType = FWeldsBeamArrangeF;
        }

        protected virtual void FillFlangePlateBeam()
        {
            // The thickness passed in is the plate's own tp, so it is kept; a beam without a
            // section gives a grip of the plate thickness alone.
            FillPlateBeam(FTopFlangePlateBeam, TopFlangePlateLength, FTopFlangePlateWidth, FTopFlangePlateBeam.tp, BeamPlate.Section == null ? 0.0 : BeamPlate.Section.tfTop, FTopFlangePlateWeldSetback);
            FillPlateBeam(FBottomFlangePlateBeam, BottomFlangePlateLength, FBottomFlangePlateWidth, FBottomFlangePlateBeam.tp, BeamPlate.Section == null ? 0.0 : BeamPlate.Section.tfBot, FBottomFlangePlateWeldSetback);
        }

        /// <summary>
        /// The support welds run across the plate width, on both faces of the plate for fillets.
        /// </summary>
        protected virtual void FillFlangePlateSupport()
        {
            foreach (TGenericPlate[] Pair in new[] { new[] { FTopFlangePlateSupport, FTopFlangePlateBeam }, new[] { FBottomFlangePlateSupport, FBottomFlangePlateBeam } })
            {
                TGenericPlate Support = Pair[0];
                // Must run after FillFlangePlateBeam, since it reads the width and thickness just
                // set on the beam-side plate.
                Support.L = Pair[1].L;
                Support.h = Support.L;
                Support.b = Pair[1].tp;
                Support.tp = Pair[1].tp;
                // Example: a plate 250 wide gets 500 of fillet, welded on both faces; any other
                // weld type counts the width once.
                Support.SideFillet = Support.WeldType == WeldTypeDraw.Fillet ? 2.0 * Support.L : Support.L;
                Support.TopFillet = 0.0;
                Support.BottomFillet = 0.0;
            }
        }

        protected virtual double GetTopFlangePlateLength()
        {
            return GetPlateLength(FTopFlangePlateBeam, FTopFlangePlateDistToBeamEdge, FTopFlangePlateLength);
        }

        protected virtual double GetBottomFlangePlateLength()
        {
            return GetPlateLength(FBottomFlangePlateBeam, FBottomFlangePlateDistToBeamEdge, FBottomFlangePlateLength);
        }

        /// <summary>
        /// The size of the plate as drawn; connectors whose plates reach into the support add to
        /// it.
        /// </summary>
        protected virtual double GetGeometricTopFlangePlateLength()
        {
            return TopFlangePlateLength;
        }

        protected virtual double GetGeometricTopFlangePlateWidth()
        {
            return FTopFlangePlateWidth;
        }

        protected virtual double GetGeometricBottomFlangePlateLength()
        {
            return BottomFlangePlateLength;
        }

        protected virtual double GetGeometricBottomFlangePlateWidth()
        {
            return FBottomFlangePlateWidth;
        }

        /// <summary>
        /// Length of the plate over the beam, beyond the setback, for the report.
        /// </summary>
        public virtual double TopFlangePlateDataReportPartialLength()
        {
            // Example: a bolted plate 253 long with a setback of 13 reports 240.
            return TopFlangePlateLength - BeamPlate.Setback;
        }

        public virtual double BottomFlangePlateDataReportPartialLength()
        {
            return BottomFlangePlateLength - BeamPlate.Setback;
        }

        public double TopFlangeBoltedFromFirstBoltLineToBeamEnd()
        {
            return GetBoltedFromFirstBoltLineToPlateEnd(FTopFlangePlateBeam);
        }

        public double BottomFlangeBoltedFromFirstBoltLineToBeamEnd()
        {
            return GetBoltedFromFirstBoltLineToPlateEnd(FBottomFlangePlateBeam);
        }

        public TGenericPlate GetTopFlangePlateBeam()
        {
            return FTopFlangePlateBeam;
        }

        public TGenericPlate GetBottomFlangePlateBeam()
        {
            return FBottomFlangePlateBeam;
        }

        /// <summary>
        /// Inner plates lie under the flange on each side of the web, from the flange tip to the
        /// web fillet: bf / 2 - k1 wide, centred k1 + width / 2 off the web.
        /// </summary>
        public double GetInnerPlateTopWidth()
        {
            // Example: bf = 200 and k1 = 25 give inner plates 75 wide, centred 25 + 37.5 = 62.5
            // off the web by GetTopInnerPlateOffsetZ.
            return BeamSectionBfTop / 2.0 - BeamSectionK1;
        }

        public double GetInnerPlateBottomWidth()
        {
            return BeamSectionBfBot / 2.0 - BeamSectionK1;
        }

        public double GetTopInnerPlateOffsetY()
        {
            // The inner plate sits just under the top flange and takes the outer plate's thickness
            // as its own: d = 400, tfTop = 15 and tp = 20 give 200 - 15 - 10 = 175 at zero slope.
            return (BeamSectionD / 2.0 - (BeamPlate.Section == null ? 0.0 : BeamPlate.Section.tfTop) - TopFlangePlateThickness / 2.0) / CosSlope();
        }

        public double GetBottomInnerPlateOffsetY()
        {
            // Mirrors the top offset, negative for the bottom flange.
            return -(BeamSectionD / 2.0 - (BeamPlate.Section == null ? 0.0 : BeamPlate.Section.tfBot) - BottomFlangePlateThickness / 2.0) / CosSlope();
        }

        public double GetTopInnerPlateOffsetZ()
        {
            return BeamSectionK1 + GetInnerPlateTopWidth() / 2.0;
        }

        public double GetBottomInnerPlateOffsetZ()
        {
            return BeamSectionK1 + GetInnerPlateBottomWidth() / 2.0;
        }

        public bool IncludeDoublePlate()
        {
            return FDoublePlate;
        }

        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            // Only the beam-side plates switch connection type; the support-side plates stay
            // welded.
            base.SetBeamConnectionType(Value);
            FTopFlangePlateBeam.PlateType = Value;
            FBottomFlangePlateBeam.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            // All four plates share the connector material.
            foreach (TGenericPlate Plate in new[] { FTopFlangePlateBeam, FTopFlangePlateSupport, FBottomFlangePlateBeam, FBottomFlangePlateSupport })
            {
                Plate.Material = Value;
            }
        }

        protected override double GetLengthOnBeamSide()
        {
            // The longer plate sets how far the connector reaches along the beam.
            return Math.Max(TopFlangePlateLength, BottomFlangePlateLength);
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            string MaterialName = Material == null ? string.Empty : Material.Name;
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            // One bill entry per flange plate, listed for both members; the width is the stored
            // one, and the length follows the bolted or welded rule.
            ConnectionElementList.AddPlate(MaterialName, PlateTools.BuildPlateDescription(TopFlangePlateLength, FTopFlangePlateWidth, TopFlangePlateThickness),
                TopFlangePlateLength, FTopFlangePlateWidth, TopFlangePlateThickness, ConnectorLocation, LanguageStrings.ElementLocations.BothMembersTop);
            ConnectionElementList.AddPlate(MaterialName, PlateTools.BuildPlateDescription(BottomFlangePlateLength, FBottomFlangePlateWidth, BottomFlangePlateThickness),
                BottomFlangePlateLength, FBottomFlangePlateWidth, BottomFlangePlateThickness, ConnectorLocation, LanguageStrings.ElementLocations.BothMembersBottom);
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            // Each of the four plates adds its own elements under its own location tag.
            FTopFlangePlateBeam.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.BeamSideTop);
            FBottomFlangePlateBeam.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.BeamSideBottom);
            FTopFlangePlateSupport.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.SupportSideTop);
            FBottomFlangePlateSupport.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.SupportSideBottom);
        }

        public TFlangePlateConnectorBase(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            // Beam-side plates start bolted and support-side plates start welded with fillets;
            // SetBeamConnectionType later changes only the beam side.
            FTopFlangePlateBeam = new TGenericPlate();
            FTopFlangePlateBeam.PlateType = ConnectionTypes.Bolted;
            FBottomFlangePlateBeam = new TGenericPlate();
            FBottomFlangePlateBeam.PlateType = ConnectionTypes.Bolted;
            FTopFlangePlateSupport = new TGenericPlate();
            FTopFlangePlateSupport.PlateType = ConnectionTypes.Welded;
            FTopFlangePlateSupport.WeldType = WeldTypeDraw.Fillet;
            FBottomFlangePlateSupport = new TGenericPlate();
            FBottomFlangePlateSupport.PlateType = ConnectionTypes.Welded;
            FBottomFlangePlateSupport.WeldType = WeldTypeDraw.Fillet;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // The base update runs first, then the beam-side plates before the support-side ones,
            // because FillFlangePlateSupport depends on them.
            FillFlangePlateBeam();
            FillFlangePlateSupport();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            // Flange plates are always drawn, while the support-side and beam-side parts follow
            // the two flags.
            DrawFlangePlates(d3d);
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
            // Example: widths 250 and 200 with zero horizontal eccentricity give Z from -125 to
            // 125; d = 400 with plates 20 thick at zero slope give Y from -220 to 220.
            double HalfWidth = Math.Max(GetGeometricTopFlangePlateWidth(), GetGeometricBottomFlangePlateWidth()) / 2.0;
            MinX = 0.0;
            // X runs from the support face to the end of the longer geometric plate, which derived
            // classes may lengthen.
            MaxX = Math.Max(GetGeometricTopFlangePlateLength(), GetGeometricBottomFlangePlateLength());
            MinY = -(BeamSectionD / 2.0 + BottomFlangePlateThickness) / CosSlope();
            MaxY = (BeamSectionD / 2.0 + TopFlangePlateThickness) / CosSlope();
            MinZ = HorizontalEccentricity - HalfWidth;
            MaxZ = HorizontalEccentricity + HalfWidth;
        }

        public TGenericPlate TopFlangePlateBeam { get { return FTopFlangePlateBeam; } }

        public TGenericPlate TopFlangePlateSupport { get { return FTopFlangePlateSupport; } }

        public TGenericPlate BottomFlangePlateBeam { get { return FBottomFlangePlateBeam; } }

        public TGenericPlate BottomFlangePlateSupport { get { return FBottomFlangePlateSupport; } }

        /// <summary>
        /// Reads the computed length through the virtual getter but writes the stored welded
        /// length, so a set followed by a get can differ for bolted plates.
        /// </summary>
        public double TopFlangePlateLength { get { return GetTopFlangePlateLength(); } set { FTopFlangePlateLength = value; } }

        public double BottomFlangePlateLength { get { return GetBottomFlangePlateLength(); } set { FBottomFlangePlateLength = value; } }

        public double TopFlangePlateWidth { get { return FTopFlangePlateWidth; } set { FTopFlangePlateWidth = value; } }

        public double BottomFlangePlateWidth { get { return FBottomFlangePlateWidth; } set { FBottomFlangePlateWidth = value; } }

        public double TopFlangePlateThickness { get { return FTopFlangePlateBeam.tp; } set { FTopFlangePlateBeam.tp = value; } }

        public double BottomFlangePlateThickness { get { return FBottomFlangePlateBeam.tp; } set { FBottomFlangePlateBeam.tp = value; } }

        /// <summary>
        /// Distance from the beam end to the first bolt line of a bolted plate.
        /// </summary>
        public double TopFlangePlateDistToBeamEdge { get { return FTopFlangePlateDistToBeamEdge; } set { FTopFlangePlateDistToBeamEdge = value; } }

        public double BottomFlangePlateDistToBeamEdge { get { return FBottomFlangePlateDistToBeamEdge; } set { FBottomFlangePlateDistToBeamEdge = value; } }

        /// <summary>
        /// Distance from the support end of a welded plate to where its longitudinal welds start.
        /// </summary>
        public double TopFlangePlateWeldSetback { get { return FTopFlangePlateWeldSetback; } set { FTopFlangePlateWeldSetback = value; } }

        public double BottomFlangePlateWeldSetback { get { return FBottomFlangePlateWeldSetback; } set { FBottomFlangePlateWeldSetback = value; } }

        public double TopFlangePlateBeamWeldSize { get { return FTopFlangePlateBeam.WeldSize; } set { FTopFlangePlateBeam.WeldSize = value; } }

        public double BottomFlangePlateBeamWeldSize { get { return FBottomFlangePlateBeam.WeldSize; } set { FBottomFlangePlateBeam.WeldSize = value; } }

        /// <summary>
        /// Covers the top support plate only; BottomSupportWeldSize holds the bottom one.
        /// </summary>
        public double SupportWeldSize { get { return FTopFlangePlateSupport.WeldSize; } set { FTopFlangePlateSupport.WeldSize = value; } }

        public double BottomSupportWeldSize { get { return FBottomFlangePlateSupport.WeldSize; } set { FBottomFlangePlateSupport.WeldSize = value; } }

        /// <summary>
        /// Reads the top plate only.
        /// </summary>
        public double FlangePlateBeamSpaH { get { return FTopFlangePlateBeam.SpaH; } }

        /// <summary>
        /// Writes both support plates but reads only the top one.
        /// </summary>
        public double SupportBoltsSpaH { get { return FTopFlangePlateSupport.SpaH; } set { FTopFlangePlateSupport.SpaH = value; FBottomFlangePlateSupport.SpaH = value; } }

        public FilletArrangeType WeldsBeamArrangeF { get { return FWeldsBeamArrangeF; } set { FWeldsBeamArrangeF = value; } }

        /// <summary>
        /// Whether inner plates are placed under the flanges, besides the outer plates.
        /// </summary>
        public bool DoublePlate { get { return FDoublePlate; } set { FDoublePlate = value; } }
    }
}
