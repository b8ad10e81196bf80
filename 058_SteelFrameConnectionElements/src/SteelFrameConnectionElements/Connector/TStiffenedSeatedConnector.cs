/*
 * Adds a seat plate and a stiffener under the beam to the angle connector, and keeps a separate
 * TGenericPlate that holds the stiffener's bolts or welds on the support. The chosen stiffener
 * type decides which inputs give the stiffener's height, base and thickness: the stiffener plate
 * fields, the angle section, or the tee section. A missing section gives zero. UpdateData runs the
 * base update and then FillStiffener, which copies these derived sizes into the support plate
 * object. Call UpdateData before drawing or listing elements so that the plate holds current
 * values. Material and connection-type changes are passed on to the same object.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Stiffened seated connection (AISC): a seat plate under the beam's bottom flange on a
    /// stiffener (two angles back to back, a tee, or a plate) fastened to the support, with the
    /// angle connector's angle holding the beam at the top. StiffenerSupport is the stiffener's
    /// part on the support with its bolts or welds.
    /// </summary>
    public abstract class TStiffenedSeatedConnector : TAngleConnectorDxf
    {
        /// <summary>
        /// Created once in the constructor and never replaced. The SetMaterial and
        /// SetSupportConnectionType overrides keep its material and plate type in step with the
        /// connector's.
        /// </summary>
        private readonly TGenericPlate FStiffenerSupport;
        /// <summary>
        /// Starts as Plate, so the stiffener length and base come from the stiffener plate fields
        /// until another type is set.
        /// </summary>
        private StiffenerTypes FStiffenerType = StiffenerTypes.Plate;
        private Section FSectionL;
        private Section FSectionT;
        private double FTeeLength;
        private double FSeatPlateLength;
        private double FSeatPlateWidth;
        private double FSeatPlateThickness;
        private double FStiffenerPlateLength;
        private double FStiffenerPlateWidth;
        private double FStiffenerPlateThickness;

        /// <summary>
        /// Height of the stiffener down the support: the plate's length, or the bolt pattern (rows
        /// plus two end distances) or given length of the angles or tee.
        /// </summary>
        public double GetStiffenerSupportLength()
        {
            // A plate stiffener's height is its own length and does not depend on the support
            // plate object.
            if (FStiffenerType == StiffenerTypes.Plate)
            {
                return FStiffenerPlateLength;
            }
            // For angles and tees, a bolted stiffener takes the support plate's Length and a
            // welded one takes its L. FillStiffener writes the result back into L and h.
            return FStiffenerSupport.PlateType == ConnectionTypes.Bolted ? FStiffenerSupport.Length : FStiffenerSupport.L;
        }

        /// <summary>
        /// Width of the stiffener on the support: the two outstanding angle legs side by side, the
        /// tee's flange (bolted) or stem (welded), or the plate's thickness.
        /// </summary>
        public double GetStiffenerSupportBase()
        {
            switch (FStiffenerType)
            {
                case StiffenerTypes.Angle:
                    // Two angles sit back to back, so the base is twice the leg that
                    // ShortSideOnBeam selects. For example, with a = 4, b = 3 and ShortSideOnBeam
                    // true, the base is 2 × 4 = 8.
                    return FSectionL == null ? 0.0 : 2.0 * (ShortSideOnBeam ? FSectionL.a : FSectionL.b);
                case StiffenerTypes.Tee:
                    // IsSupportPlateBolted picks the tee's flange width when bolted and its web
                    // thickness when welded.
                    return FSectionT == null ? 0.0 : (IsSupportPlateBolted() ? FSectionT.bf : FSectionT.tw);
                default:
                    return FStiffenerPlateThickness;
            }
        }

        /// <summary>
        /// Thickness of the part fastened to the support: the angle leg T, the tee flange tf when
        /// bolted or web tw when welded, or otherwise the stiffener plate's thickness. A null
        /// section gives 0.
        /// </summary>
        public double GetStiffenerSupportThickness()
        {
            switch (FStiffenerType)
            {
                case StiffenerTypes.Angle:
                    return FSectionL == null ? 0.0 : FSectionL.T;
                case StiffenerTypes.Tee:
                    return FSectionT == null ? 0.0 : (IsSupportPlateBolted() ? FSectionT.tf : FSectionT.tw);
                default:
                    return FStiffenerPlateThickness;
            }
        }

        public string GetSeatPlateDescription()
        {
            // Formatting is left to PlateTools, so the seat description matches other plates built
            // the same way.
            return PlateTools.BuildPlateDescription(FSeatPlateLength, FSeatPlateWidth, FSeatPlateThickness);
        }

        /// <summary>
        /// Runs after base.UpdateData, so SupportPlate.tp is already current when the bolt length
        /// is computed. The same height goes into both L and h.
        /// </summary>
        protected virtual void FillStiffener()
        {
            double Length = GetStiffenerSupportLength();
            FStiffenerSupport.L = Length;
            FStiffenerSupport.h = Length;
            FStiffenerSupport.b = GetStiffenerSupportBase();
            FStiffenerSupport.tp = GetStiffenerSupportThickness();
            if (FStiffenerSupport.PlateType == ConnectionTypes.Bolted)
            {
                // Bolt grip is the support plate plus the stiffener. For example, 0.5 + 0.375
                // gives 0.875.
                FStiffenerSupport.BoltLength = SupportPlate.tp + FStiffenerSupport.tp;
            }
            else
            {
                // Both faces of the stiffener are welded down its height.
                FStiffenerSupport.SideFillet = 2.0 * Length;
                // Top and bottom fillets are cleared so that only the side welds count for a
                // welded stiffener.
                FStiffenerSupport.TopFillet = 0.0;
                FStiffenerSupport.BottomFillet = 0.0;
            }
        }

        /// <summary>
        /// The seat plate under the bottom flange and the stiffener below it, against the support.
        /// </summary>
        private void DrawSeat(Id3d d3d)
        {
            // Every PushMatrix below is matched by a PopMatrix, so the caller's transform is
            // unchanged when the method returns.
            double Length = GetStiffenerSupportLength();
            d3d.PushMatrix();
            // Centres the seat plate just under the bottom flange at the connector's horizontal
            // eccentricity. For example, with depth 18 and seat thickness 1, the centre is at y =
            // −9 − 0.5 = −9.5.
            d3d.Translate(0.0, -BeamSectionD / 2.0 - FSeatPlateThickness / 2.0, HorizontalEccentricity);
            d3d.DrawPlateXZPlane(FSeatPlateWidth, FSeatPlateThickness, FSeatPlateLength, PlateTypes.Standard);
            // Moves down by half the seat plate plus half the stiffener height, so the stiffener's
            // top meets the seat's underside. For example, with seat thickness 1 and length 10,
            // this moves down 5.5 to y = −15, and the stiffener top lands at −10.
            d3d.Translate(0.0, -(FSeatPlateThickness + Length) / 2.0, 0.0);
            switch (FStiffenerType)
            {
                case StiffenerTypes.Angle:
                    if (FSectionL != null)
                    {
                        d3d.PushMatrix();
                        // The first angle is turned 90° about X. The extra 180° turn then draws
                        // the second angle mirrored, giving the back-to-back pair.
                        d3d.RotateAboutX(90.0);
                        d3d.DrawAngle(ShortSideOnBeam ? FSectionL.a : FSectionL.b, ShortSideOnBeam ? FSectionL.b : FSectionL.a, FSectionL.T, FSectionL.k, Length, AngleType.Connector);
                        d3d.RotateAboutX(180.0);
                        d3d.DrawAngle(ShortSideOnBeam ? FSectionL.a : FSectionL.b, ShortSideOnBeam ? FSectionL.b : FSectionL.a, FSectionL.T, FSectionL.k, Length, AngleType.Connector);
                        d3d.PopMatrix();
                    }
                    break;
                case StiffenerTypes.Tee:
                    if (FSectionT != null)
                    {
                        d3d.PushMatrix();
                        d3d.RotateAboutX(90.0);
                        d3d.DrawSectionT(FSectionT.d, FSectionT.bf, FSectionT.tw, FSectionT.tf, FSectionT.k, Length, SectionType.Connector);
                        d3d.PopMatrix();
                    }
                    break;
                default:
                    // A plate stiffener is drawn with its width across and its length downward,
                    // with no extra rotation.
                    d3d.DrawPlateXZPlane(FStiffenerPlateWidth, Length, FStiffenerPlateThickness, PlateTypes.Stiffener);
                    break;
            }
            d3d.PushMatrix();
            // Bolts and welds get their own rotated frame inside a push/pop, so the outer
            // transform stays as it was for the final pop.
            d3d.RotateAboutY(-90.0);
            d3d.DrawBoltsAndWelds(FStiffenerSupport, true);
            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            // Passes the material to the stiffener support, so its bolts and welds report the same
            // material as the connector.
            FStiffenerSupport.Material = Value;
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            // Keeps the stiffener's bolted or welded choice equal to the support connection type,
            // replacing the constructor's bolted default.
            FStiffenerSupport.PlateType = Value;
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            // A null material is listed with an empty name instead of failing.
            string MaterialName = Material == null ? string.Empty : Material.Name;
            string ConnectorLocation = LanguageStrings.LocationDescriptors.Description(Location);
            // The seat plate is always listed. The stiffener is listed as a separate plate only
            // when it is a plate, since angles and tees are sections rather than plates.
            ConnectionElementList.AddPlate(MaterialName, GetSeatPlateDescription(), FSeatPlateLength, FSeatPlateWidth, FSeatPlateThickness, ConnectorLocation, LanguageStrings.ElementLocations.BothMembersBottom);
            if (FStiffenerType == StiffenerTypes.Plate)
            {
                ConnectionElementList.AddPlate(MaterialName, PlateTools.BuildPlateDescription(FStiffenerPlateLength, FStiffenerPlateWidth, FStiffenerPlateThickness),
                    FStiffenerPlateLength, FStiffenerPlateWidth, FStiffenerPlateThickness, ConnectorLocation, LanguageStrings.ElementLocations.SupportSideBottom);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            // Adds the stiffener support's own fasteners to the basic element list at the support
            // side bottom.
            FStiffenerSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideBottom);
        }

        public TStiffenedSeatedConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FStiffenerSupport = new TGenericPlate();
            // Bolted until SetSupportConnectionType assigns the actual type.
            FStiffenerSupport.PlateType = ConnectionTypes.Bolted;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // Must follow base.UpdateData so that the stiffener is sized from the updated support
            // plate.
            FillStiffener();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            // The seat and stiffener are drawn on top of the base point view, in the same frame
            // that the base call leaves.
            DrawSeat(d3d);
        }

        public StiffenerTypes StiffenerType { get { return FStiffenerType; } set { FStiffenerType = value; } }

        public Section SectionL { get { return FSectionL; } set { FSectionL = value; } }

        public Section SectionT { get { return FSectionT; } set { FSectionT = value; } }

        /// <summary>
        /// Length of a welded tee's stem under the seat.
        /// </summary>
        public double TeeLength { get { return FTeeLength; } set { FTeeLength = value; } }

        /// <summary>
        /// Read-only and recomputed on each read, so it always follows the current stiffener type
        /// and inputs.
        /// </summary>
        public double StiffenerConnectorTotalLength { get { return GetStiffenerSupportLength(); } }

        public double SeatPlateLength { get { return FSeatPlateLength; } set { FSeatPlateLength = value; } }

        public double SeatPlateWidth { get { return FSeatPlateWidth; } set { FSeatPlateWidth = value; } }

        public double SeatPlateThickness { get { return FSeatPlateThickness; } set { FSeatPlateThickness = value; } }

        public double StiffenerPlateLength { get { return FStiffenerPlateLength; } set { FStiffenerPlateLength = value; } }

        public double StiffenerPlateWidth { get { return FStiffenerPlateWidth; } set { FStiffenerPlateWidth = value; } }

        public double StiffenerPlateThickness { get { return FStiffenerPlateThickness; } set { FStiffenerPlateThickness = value; } }

        /// <summary>
        /// Exposes the live object, so changes made through it affect what FillStiffener and
        /// DrawSeat use.
        /// </summary>
        public TGenericPlate StiffenerSupport { get { return FStiffenerSupport; } }

        /// <summary>
        /// These pass-through properties read and write the stiffener support plate's own bolt
        /// layout fields directly.
        /// </summary>
        public double StiffenerSupportLeH { get { return FStiffenerSupport.LeH; } set { FStiffenerSupport.LeH = value; } }

        public double StiffenerSupportLeV { get { return FStiffenerSupport.LeV; } set { FStiffenerSupport.LeV = value; } }

        public int StiffenerSupportNcol { get { return FStiffenerSupport.ncol; } set { FStiffenerSupport.ncol = value; } }

        public int StiffenerSupportNrow { get { return FStiffenerSupport.nrow; } set { FStiffenerSupport.nrow = value; } }

        public double StiffenerSupportSpaH { get { return FStiffenerSupport.SpaH; } set { FStiffenerSupport.SpaH = value; } }

        /// <summary>
        /// Read-only; the value comes from the stiffener support plate.
        /// </summary>
        public double StiffenerSupportSpaVTotal { get { return FStiffenerSupport.SpaVTotal; } }
    }
}
