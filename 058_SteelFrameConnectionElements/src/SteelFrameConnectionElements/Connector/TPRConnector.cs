/*
 * Models a partially restrained moment connection as two identical connectors, angles or tees, one
 * on the top beam flange and one on the bottom. The properties only store settings. UpdateData
 * then calls FillPRConnector, which takes the selected section and derives sizes, bolt grips and
 * weld lengths onto two TGenericPlate parts, one for the beam side and one for the column side.
 * Drawing, GetLimits and the element lists read those two parts, so a change to the section, type
 * or length shows up there only after UpdateData runs. The connection-type and material setters
 * pass their values straight on to the parts.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Partially restrained (PR) moment connector: a flange angle or a tee (T-stub) at the top and
    /// at the bottom flange of the beam. PRConnectorBeam is the part on the beam flange (the
    /// angle's beam leg or the tee's stem), PRConnectorSupport the part on the column (the angle's
    /// other leg or the tee's flange). PRConnectorLength runs across the beam flange; the bolt
    /// columns (LeH, SpaH, and SpaH2 for the outer pair of four) run along it, the rows (LeV,
    /// SpaV) away from the heel.
    /// </summary>
    public abstract class TPRConnector : TConnectorDXF
    {
        /// <summary>
        /// The beam-side part. It is created in the constructor, and because it is readonly it is
        /// never replaced. The one object describes both the top and the bottom connector.
        /// </summary>
        private readonly TGenericPlate FPRConnectorBeam;
        private readonly TGenericPlate FPRConnectorSupport;
        /// <summary>
        /// Selects which of the two stored sections is used. Both sections stay set when the type
        /// changes, so switching back restores the earlier section.
        /// </summary>
        private PRConnectorType FPRConnectorType = PRConnectorType.Angle;
        private Section FPRConnectorSectionAngle;
        private Section FPRConnectorSectionTee;
        /// <summary>
        /// Both Length and PRConnectorLength read and write this same field.
        /// </summary>
        private double FPRConnectorLength;
        private double FPRConnectorTeeLength;
        private double FPRConnectorBeamSpaH2;
        private double FPRConnectorSupportSpaH2;
        private double FWeldSetback;
        private FilletArrangeType FWeldsBeamArrange = FilletArrangeType.Full;

        /// <summary>
        /// Returns null when the section for the chosen type is not set. Callers check for this
        /// either directly or through DrawSupportPointView.
        /// </summary>
        private Section GetConnectorSection()
        {
            return FPRConnectorType.IsAngleConnector() ? FPRConnectorSectionAngle : FPRConnectorSectionTee;
        }

        /// <summary>
        /// Angle: the legs by ShortSideOnBeam (b the short leg), both the angle thickness. Tee: the
        /// stem on the beam flange for the tee length (tw thick) and the flange on the column,
        /// reaching (bf + tw) / 2 from the beam flange (tf thick). Bolted: the beam grip is the
        /// connector plus the beam flange, the support grip the connector plus the column element;
        /// welded to the beam, the fillets run along the toe and up both ends from the setback.
        /// </summary>
        protected virtual void FillPRConnector()
        {
            Section S = GetConnectorSection();
            // Length and height are set before the null check, so the parts follow
            // PRConnectorLength even with no section. In that case b and tp keep their previous
            // values.
            FPRConnectorBeam.L = FPRConnectorLength;
            FPRConnectorBeam.h = FPRConnectorLength;
            FPRConnectorSupport.L = FPRConnectorLength;
            FPRConnectorSupport.h = FPRConnectorLength;
            FPRConnectorBeam.Section = S;
            FPRConnectorSupport.Section = S;
            if (S == null)
            {
                return;
            }
            if (FPRConnectorType.IsAngleConnector())
            {
                // With ShortSideOnBeam the short leg b lies on the beam and the long leg a on the
                // column, and the reverse otherwise. Both legs take the angle thickness T.
                FPRConnectorBeam.b = ShortSideOnBeam ? S.b : S.a;
                FPRConnectorSupport.b = ShortSideOnBeam ? S.a : S.b;
                FPRConnectorBeam.tp = S.T;
                FPRConnectorSupport.tp = S.T;
            }
            else
            {
                FPRConnectorBeam.b = FPRConnectorTeeLength;
                // For example, bf 8 and tw 0.5 give a reach of 4.25 from the beam flange.
                FPRConnectorSupport.b = (S.bf + S.tw) / 2.0;
                FPRConnectorBeam.tp = S.tw;
                FPRConnectorSupport.tp = S.tf;
            }
            if (FPRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                // Grip through the connector and the beam flange. For example, tp 0.5 and tf 0.75
                // give 1.25.
                FPRConnectorBeam.BoltLength = FPRConnectorBeam.tp + BeamSectionTf;
            }
            else
            {
                // Weldable length along each end is the beam part's width less the beam plate
                // setback and the weld setback, floored at zero. For example, b 4 with setbacks
                // 0.5 and 0.5 gives 3; setbacks that add up to more than b give 0.
                double Longitudinal = Math.Max(0.0, FPRConnectorBeam.b - BeamPlate.Setback - FWeldSetback);
                // Only Full and TopLateralBottom add the two end welds. Any other arrangement
                // leaves just the toe weld of PRConnectorWidthBeamSide.
                bool Ends = FWeldsBeamArrange == FilletArrangeType.Full || FWeldsBeamArrange == FilletArrangeType.TopLateralBottom;
                FPRConnectorBeam.SideFillet = PRConnectorWidthBeamSide;
                FPRConnectorBeam.TopFillet = Ends ? Longitudinal : 0.0;
                FPRConnectorBeam.BottomFillet = Ends ? Longitudinal : 0.0;
                FPRConnectorBeam.FilletType = FWeldsBeamArrange;
            }
            if (FPRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                // Grip through the connector and the support member plate.
                FPRConnectorSupport.BoltLength = FPRConnectorSupport.tp + SupportPlate.tp;
            }
            else
            {
                // When welded to the column, only the line along the connector length is welded,
                // with no end welds.
                FPRConnectorSupport.SideFillet = FPRConnectorLength;
                FPRConnectorSupport.TopFillet = 0.0;
                FPRConnectorSupport.BottomFillet = 0.0;
            }
        }

        /// <summary>
        /// One connector on the beam flange, the leg or stem lying on the flange (x along the beam,
        /// z across it), the column part against the column face.
        /// </summary>
        private void DrawConnector(Id3d d3d)
        {
            // The section is read here without a null check; DrawSupportPointView returns before
            // calling this method when there is no section.
            Section S = GetConnectorSection();
            if (FPRConnectorType.IsAngleConnector())
            {
                d3d.PushMatrix();
                // Moving back by half the length centres the angle across the flange on z = 0,
                // which matches the Z range in GetLimits.
                d3d.Translate(0.0, 0.0, -FPRConnectorLength / 2.0);
                d3d.DrawAngle(FPRConnectorSupport.b, FPRConnectorBeam.b, S.T, S.k, FPRConnectorLength, AngleType.Connector);
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                // The tee flange is drawn bf + tw wide and shifted by half the stem thickness in
                // y.
                d3d.Translate(0.0, S.tw / 2.0, 0.0);
                d3d.DrawPlateXZPlane(FPRConnectorSupport.tp, (S.bf + S.tw), FPRConnectorLength, PlateTypes.Standard);
                d3d.Translate(FPRConnectorSupport.tp, -S.tw / 2.0, 0.0);
                d3d.RotateAboutX(90.0);
                // The stem is drawn after moving past the flange thickness, so its reach is the
                // beam part's b less the column part's tp. PRConnectorWidthBeamSide supplies its
                // trimmed width.
                d3d.DrawSlantedTrapecio(FPRConnectorLength, PRConnectorWidthBeamSide, FPRConnectorBeam.b - FPRConnectorSupport.tp, FPRConnectorBeam.b - FPRConnectorSupport.tp, S.tw, 0.0, 0.0);
                d3d.PopMatrix();
            }
            // Bolts and welds are drawn from the two filled parts for both angle and tee. The beam
            // part is turned into the flange plane and set back by its own thickness.
            d3d.PushMatrix();
            d3d.RotateAboutX(90.0);
            d3d.Translate(0.0, 0.0, -FPRConnectorBeam.tp);
            d3d.DrawBoltsAndWelds(FPRConnectorBeam, false);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.RotateAboutY(-90.0);
            d3d.RotateAboutZ(90.0);
            d3d.DrawBoltsAndWelds(FPRConnectorSupport, true);
            d3d.PopMatrix();
        }

        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            // The base runs first, then the beam part takes the same type. The next
            // FillPRConnector chooses its bolted or welded branch from that type.
            base.SetBeamConnectionType(Value);
            FPRConnectorBeam.PlateType = Value;
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FPRConnectorSupport.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FPRConnectorBeam.Material = Value;
            FPRConnectorSupport.Material = Value;
        }

        /// <summary>
        /// Returns the b that FillPRConnector last set, so after a section or type change it lags
        /// until UpdateData runs.
        /// </summary>
        protected override double GetLengthOnBeamSide()
        {
            return FPRConnectorBeam.b;
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            Section S = GetConnectorSection();
            if (S == null)
            {
                return;
            }
            // With no material the name is empty.
            string MaterialName = Material == null ? string.Empty : Material.Name;
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            // Adds two equal entries, one per flange, each PRConnectorLength long.
            ConnectionElementList.AddSection(S.Name, MaterialName, FPRConnectorLength, S.Shape, ConnectorLocation, LanguageStrings.ElementLocations.BothMembersTop);
            ConnectionElementList.AddSection(S.Name, MaterialName, FPRConnectorLength, S.Shape, ConnectorLocation, LanguageStrings.ElementLocations.BothMembersBottom);
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            // Each part is listed twice, top and bottom, because one part object describes both
            // connectors. This runs even when no section is set.
            FPRConnectorBeam.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.BeamSideTop);
            FPRConnectorBeam.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.BeamSideBottom);
            FPRConnectorSupport.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.SupportSideTop);
            FPRConnectorSupport.AddBasicElements(ConnectionElementList, ConnectorLocation, LanguageStrings.ElementLocations.SupportSideBottom);
        }

        public TPRConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FPRConnectorBeam = new TGenericPlate();
            // Both parts start bolted until a connection-type setter changes them.
            FPRConnectorBeam.PlateType = ConnectionTypes.Bolted;
            FPRConnectorSupport = new TGenericPlate();
            FPRConnectorSupport.PlateType = ConnectionTypes.Bolted;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // FillPRConnector runs after base.UpdateData. The drawing, the limits and the element
            // lists all read the part sizes it leaves.
            FillPRConnector();
        }

        /// <summary>
        /// The top connector on the top flange, the bottom one mirrored under the bottom flange.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            if (GetConnectorSection() == null)
            {
                return;
            }
            // Flange 1 is rotated 180 degrees about X before the half-depth move, so the same +D/2
            // shift lands below the beam. For example, D 18 with no eccentricity puts the
            // connectors at y 9 and y -9, with the bottom one upside down.
            for (int Flange = 0; Flange < 2; Flange++)
            {
                d3d.PushMatrix();
                d3d.Translate(0.0, VerticalEccentricity, HorizontalEccentricity);
                if (Flange == 1)
                {
                    d3d.RotateAboutX(180.0);
                }
                d3d.Translate(0.0, BeamSectionD / 2.0, 0.0);
                DrawConnector(d3d);
                d3d.PopMatrix();
            }
        }

        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            // Half the beam depth plus the column part's reach. For example, D 18 and b 4 give 13,
            // so with VerticalEccentricity 0 the Y range is -13 to 13. There is no section check
            // here; the part sizes are used as last filled.
            double Out = BeamSectionD / 2.0 + FPRConnectorSupport.b;
            MinX = 0.0;
            MaxX = FPRConnectorBeam.b;
            MinY = VerticalEccentricity - Out;
            MaxY = VerticalEccentricity + Out;
            MinZ = HorizontalEccentricity - FPRConnectorLength / 2.0;
            MaxZ = HorizontalEccentricity + FPRConnectorLength / 2.0;
        }

        public override double Length
        {
            get { return FPRConnectorLength; }
            set { FPRConnectorLength = value; }
        }

        public PRConnectorType PRConnectorType
        {
            get { return FPRConnectorType; }
            set { FPRConnectorType = value; }
        }

        public Section PRConnectorSectionAngle
        {
            get { return FPRConnectorSectionAngle; }
            set { FPRConnectorSectionAngle = value; }
        }

        public Section PRConnectorSectionTee
        {
            get { return FPRConnectorSectionTee; }
            set { FPRConnectorSectionTee = value; }
        }

        public TGenericPlate PRConnectorBeam
        {
            get { return FPRConnectorBeam; }
        }

        public TGenericPlate PRConnectorSupport
        {
            get { return FPRConnectorSupport; }
        }

        /// <summary>
        /// Length of the angle or tee across the beam flange.
        /// </summary>
        public double PRConnectorLength
        {
            get { return FPRConnectorLength; }
            set { FPRConnectorLength = value; }
        }

        /// <summary>
        /// How far the tee's stem reaches along the beam flange from the column face.
        /// </summary>
        public double PRConnectorTeeLength
        {
            get { return FPRConnectorTeeLength; }
            set { FPRConnectorTeeLength = value; }
        }

        /// <summary>
        /// Width of the connector where it ends on the beam: an angle keeps its length; a tee's
        /// stem is trimmed to the beam flange width when it is longer.
        /// </summary>
        public double PRConnectorWidthBeamSide
        {
            get
            {
                // Without a beam section the width cannot be trimmed, so the full length is used.
                // For example, a tee 10 long on a flange 8 wide gives 8, while an angle gives 10.
                if (FPRConnectorType.IsAngleConnector() || BeamPlate.Section == null)
                {
                    return FPRConnectorLength;
                }
                return Math.Min(FPRConnectorLength, BeamSectionBf);
            }
        }

        public double PRConnectorWidthSupportSide
        {
            get { return FPRConnectorLength; }
        }

        public double PRConnectorBeamBoltDiameter
        {
            // Zero when no bolt is set on the part.
            get { return FPRConnectorBeam.Bolt == null ? 0.0 : FPRConnectorBeam.Bolt.Diameter; }
        }

        public double PRConnectorSupportBoltDiameter
        {
            get { return FPRConnectorSupport.Bolt == null ? 0.0 : FPRConnectorSupport.Bolt.Diameter; }
        }

        public double PRConnectorBeamBoltLength
        {
            // FillPRConnector sets this only when the part is bolted; a welded part keeps whatever
            // value it last held.
            get { return FPRConnectorBeam.BoltLength; }
        }

        public double PRConnectorSupportBoltLength
        {
            get { return FPRConnectorSupport.BoltLength; }
        }

        public double WeldSetback
        {
            get { return FWeldSetback; }
            set { FWeldSetback = value; }
        }

        public FilletArrangeType WeldsBeamArrange
        {
            get { return FWeldsBeamArrange; }
            set { FWeldsBeamArrange = value; }
        }

        /// <summary>
        /// Forwards to the beam part. Only the beam-side weld and weld size are exposed among these
        /// members.
        /// </summary>
        public Bolt BoltsBeam { get { return FPRConnectorBeam.Bolt; } set { FPRConnectorBeam.Bolt = value; } }

        public Bolt BoltsSupport { get { return FPRConnectorSupport.Bolt; } set { FPRConnectorSupport.Bolt = value; } }

        public Weld WeldBeam { get { return FPRConnectorBeam.Weld; } set { FPRConnectorBeam.Weld = value; } }

        public double PRConnectorBeamWeldSize { get { return FPRConnectorBeam.WeldSize; } set { FPRConnectorBeam.WeldSize = value; } }

        /// <summary>
        /// Holes in the beam flange and in the column, held by the joint's member plates.
        /// </summary>
        public HoleTypes BeamHoleType { get { return BeamPlate.HoleType; } set { BeamPlate.HoleType = value; } }

        public SlotDirection BeamVertSlot { get { return BeamPlate.VertSlot; } set { BeamPlate.VertSlot = value; } }

        public HoleTypes SupportHoleType { get { return SupportPlate.HoleType; } set { SupportPlate.HoleType = value; } }

        public SlotDirection SupportVertSlot { get { return SupportPlate.VertSlot; } set { SupportPlate.VertSlot = value; } }

        /// <summary>
        /// The connector's own holes and bolt pattern on its beam part. FillPRConnector sets the
        /// part's size and grip but leaves these as given.
        /// </summary>
        public HoleTypes PRConnectorBeamHoleType { get { return FPRConnectorBeam.HoleType; } set { FPRConnectorBeam.HoleType = value; } }

        public SlotDirection PRConnectorBeamVertSlot { get { return FPRConnectorBeam.VertSlot; } set { FPRConnectorBeam.VertSlot = value; } }

        public double PRConnectorBeamLeH { get { return FPRConnectorBeam.LeH; } set { FPRConnectorBeam.LeH = value; } }

        public double PRConnectorBeamLeV { get { return FPRConnectorBeam.LeV; } set { FPRConnectorBeam.LeV = value; } }

        public int PRConnectorBeamNcol { get { return FPRConnectorBeam.ncol; } set { FPRConnectorBeam.ncol = value; } }

        public int PRConnectorBeamNrow { get { return FPRConnectorBeam.nrow; } set { FPRConnectorBeam.nrow = value; } }

        public double PRConnectorBeamSpaH { get { return FPRConnectorBeam.SpaH; } set { FPRConnectorBeam.SpaH = value; } }

        public double PRConnectorBeamSpaV { get { return FPRConnectorBeam.SpaV; } set { FPRConnectorBeam.SpaV = value; } }

        /// <summary>
        /// Gage from the inner to the outer bolt column on each side, with four columns.
        /// </summary>
        public double PRConnectorBeamSpaH2 { get { return FPRConnectorBeamSpaH2; } set { FPRConnectorBeamSpaH2 = value; } }

        /// <summary>
        /// The same settings for the column part.
        /// </summary>
        public HoleTypes PRConnectorSupportHoleType { get { return FPRConnectorSupport.HoleType; } set { FPRConnectorSupport.HoleType = value; } }

        public SlotDirection PRConnectorSupportVertSlot { get { return FPRConnectorSupport.VertSlot; } set { FPRConnectorSupport.VertSlot = value; } }

        public double PRConnectorSupportLeH { get { return FPRConnectorSupport.LeH; } set { FPRConnectorSupport.LeH = value; } }

        public double PRConnectorSupportLeV { get { return FPRConnectorSupport.LeV; } set { FPRConnectorSupport.LeV = value; } }

        public int PRConnectorSupportNcol { get { return FPRConnectorSupport.ncol; } set { FPRConnectorSupport.ncol = value; } }

        public int PRConnectorSupportNrow { get { return FPRConnectorSupport.nrow; } set { FPRConnectorSupport.nrow = value; } }

        public double PRConnectorSupportSpaH { get { return FPRConnectorSupport.SpaH; } set { FPRConnectorSupport.SpaH = value; } }

        public double PRConnectorSupportSpaV { get { return FPRConnectorSupport.SpaV; } set { FPRConnectorSupport.SpaV = value; } }

        public double PRConnectorSupportSpaH2 { get { return FPRConnectorSupportSpaH2; } set { FPRConnectorSupportSpaH2 = value; } }
    }
}
