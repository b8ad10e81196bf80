/*
 * Models a bent plate connector as two plate objects: the leg on the beam and the leg on the
 * support. Setting the beam connection type, the support connection type or the material lets the
 * base class take the value first and then copies it to the matching leg. UpdateData runs the base
 * update and then FillBentPlate, which sizes both legs from the shared length and the support
 * leg's thickness. The part lists get one developed plate per physical plate plus each leg's basic
 * elements. The 3D view draws each plate as two rotated rectangles, on one side or on both.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Bent plate connector for skewed beams: one plate (or two, with DoublePlate) bent to the
    /// skew, one leg bolted or welded to the beam web (BentPlateBeam), the other on the support
    /// (LeftBentPlateSupport), on the right or left of the web (RightSide).
    /// </summary>
    public abstract class TBentPlateConnector : TConnectorDXF
    {
        /// <summary>
        /// Created as a bolted leg; every fill overwrites its tp with the support leg's thickness,
        /// so a thickness set on it directly does not survive UpdateData.
        /// </summary>
        private readonly TGenericPlate FBentPlateBeam;
        /// <summary>
        /// Starts welded. Its tp is the only thickness of the bent plate, used for both legs, the
        /// part list, the 3D drawing and the default bend radius.
        /// </summary>
        private readonly TGenericPlate FLeftBentPlateSupport;
        private double FBentPlateLength;
        /// <summary>
        /// A value at or below MathEx.ZERO means unset, and BendingRadius then derives one from the
        /// thickness.
        /// </summary>
        private double FBendingRadius;
        private bool FDoublePlate;
        /// <summary>
        /// Defaults to the right side; it is ignored when FDoublePlate is set, because both sides
        /// are then drawn.
        /// </summary>
        private bool FRightSide = true;

        /// <summary>
        /// Both legs take the plate length; the beam grip is the web plus one plate (two for a
        /// double plate), the support grip the support element plus the plate.
        /// </summary>
        protected virtual void FillBentPlate()
        {
            // Both legs take FBentPlateLength for L and h. A welded leg also gets a side fillet of
            // that length, while a bolted leg keeps whatever fillet it already had.
            foreach (TGenericPlate Leg in new[] { FBentPlateBeam, FLeftBentPlateSupport })
            {
                Leg.L = FBentPlateLength;
                Leg.h = FBentPlateLength;
                if (Leg.PlateType == ConnectionTypes.Welded)
                {
                    Leg.SideFillet = FBentPlateLength;
                }
            }
            FBentPlateBeam.tp = FLeftBentPlateSupport.tp;
            // Beam grip example: BeamPlate.tp 0.375 and plate 0.5 give 0.875 with one plate and
            // 1.375 with a double plate.
            FBentPlateBeam.BoltLength = BeamPlate.tp + (FDoublePlate ? 2.0 : 1.0) * FLeftBentPlateSupport.tp;
            FLeftBentPlateSupport.BoltLength = SupportPlate.tp + FLeftBentPlateSupport.tp;
        }

        private void DrawBentPlate(Id3d d3d, double Side)
        {
            // Shifts the plate half of (BeamPlate.tp + plate thickness) to the chosen side, e.g.
            // 0.375 and 0.5 give ±0.4375; dividing by CosSkew enlarges the shift as the skew
            // grows.
            double Offset = Side * (BeamPlate.tp + FLeftBentPlateSupport.tp) / 2.0;
            // The beam leg is turned by the skew angle and the support leg by ±90 degrees from the
            // same translated point. Each leg has its own PushMatrix and PopMatrix, so the second
            // transform starts again from the caller's matrix.
            d3d.PushMatrix();
            d3d.Translate(0.0, VerticalEccentricity, HorizontalEccentricity + Offset / CosSkew());
            d3d.RotateAboutY(SkewAngle);
            d3d.DrawPlateXZPlane(FBentPlateBeam.b, FBentPlateLength, FLeftBentPlateSupport.tp, PlateTypes.Standard);
            d3d.DrawBoltsAndWelds(FBentPlateBeam, false);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0.0, VerticalEccentricity, HorizontalEccentricity + Offset / CosSkew());
            // Side 1 turns the support leg +90 degrees and side -1 turns it -90 degrees, mirroring
            // it between the two sides.
            d3d.RotateAboutY(Side * 90.0);
            d3d.DrawPlateXZPlane(FLeftBentPlateSupport.b, FBentPlateLength, FLeftBentPlateSupport.tp, PlateTypes.Standard);
            d3d.DrawBoltsAndWelds(FLeftBentPlateSupport, true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// This setter and the two below let the base class take the value first and then copy it
        /// to the legs, so a type or material set directly on a leg is replaced on the next call.
        /// </summary>
        protected override void SetBeamConnectionType(ConnectionTypes Value)
        {
            base.SetBeamConnectionType(Value);
            FBentPlateBeam.PlateType = Value;
        }

        protected override void SetSupportConnectionType(ConnectionTypes Value)
        {
            base.SetSupportConnectionType(Value);
            FLeftBentPlateSupport.PlateType = Value;
        }

        protected override void SetMaterial(Material Value)
        {
            base.SetMaterial(Value);
            FBentPlateBeam.Material = Value;
            FLeftBentPlateSupport.Material = Value;
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            // The flat width is the plain sum of the two leg widths, e.g. legs of 4 and 3 give 7.
            double Developed = FBentPlateBeam.b + FLeftBentPlateSupport.b;
            // One entry per physical plate: two when DoublePlate is set, one otherwise. An unset
            // material gives an empty material name.
            for (int i = 0; i < (FDoublePlate ? 2 : 1); i++)
            {
                ConnectionElementList.AddPlate(Material == null ? string.Empty : Material.Name, PlateTools.BuildPlateDescription(FBentPlateLength, Developed, FLeftBentPlateSupport.tp),
                    FBentPlateLength, Developed, FLeftBentPlateSupport.tp, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BothMembers);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            FBentPlateBeam.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSide);
            FLeftBentPlateSupport.AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
        }

        /// <summary>
        /// The beam leg starts bolted and the support leg welded until the connection-type setters
        /// change them.
        /// </summary>
        public TBentPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            FBentPlateBeam = new TGenericPlate();
            FBentPlateBeam.PlateType = ConnectionTypes.Bolted;
            FLeftBentPlateSupport = new TGenericPlate();
            FLeftBentPlateSupport.PlateType = ConnectionTypes.Welded;
        }

        /// <summary>
        /// The legs are not resized when the length, thickness or double-plate flag changes; they
        /// are resized only when this runs.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            FillBentPlate();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            // With DoublePlate set both calls run; otherwise RightSide picks side 1 or side -1.
            if (FDoublePlate || FRightSide)
            {
                DrawBentPlate(d3d, 1.0);
            }
            if (FDoublePlate || !FRightSide)
            {
                DrawBentPlate(d3d, -1.0);
            }
        }

        /// <summary>
        /// Length and BentPlateLength read and write the same field.
        /// </summary>
        public override double Length
        {
            get { return FBentPlateLength; }
            set { FBentPlateLength = value; }
        }

        public TGenericPlate BentPlateBeam { get { return FBentPlateBeam; } }

        public TGenericPlate LeftBentPlateSupport { get { return FLeftBentPlateSupport; } }

        public double BentPlateLength { get { return FBentPlateLength; } set { FBentPlateLength = value; } }

        /// <summary>
        /// Inside radius of the bend; without one given, 1.5 times the plate thickness, the usual
        /// minimum for cold bending structural plate.
        /// </summary>
        public double BendingRadius
        {
            // Example: a plate 0.5 thick with no radius set gives 0.75.
            get { return FBendingRadius > MathExtensions.MathEx.ZERO ? FBendingRadius : 1.5 * FLeftBentPlateSupport.tp; }
            set { FBendingRadius = value; }
        }

        public bool DoublePlate { get { return FDoublePlate; } set { FDoublePlate = value; } }

        public bool RightSide { get { return FRightSide; } set { FRightSide = value; } }

        /// <summary>
        /// These pass-throughs read and write the leg objects directly, so the values take part in
        /// the next fill and drawing.
        /// </summary>
        public double BentPlateBeamLeH { get { return FBentPlateBeam.LeH; } set { FBentPlateBeam.LeH = value; } }

        public double BentPlateBeamLeV { get { return FBentPlateBeam.LeV; } set { FBentPlateBeam.LeV = value; } }

        public double BentPlateBeamSpaH { get { return FBentPlateBeam.SpaH; } set { FBentPlateBeam.SpaH = value; } }

        public int BentPlateBeamncol { get { return FBentPlateBeam.ncol; } set { FBentPlateBeam.ncol = value; } }

        public double BentPlateSupportLeH { get { return FLeftBentPlateSupport.LeH; } set { FLeftBentPlateSupport.LeH = value; } }

        public double BentPlateSupportSpaH { get { return FLeftBentPlateSupport.SpaH; } set { FLeftBentPlateSupport.SpaH = value; } }

        public int BentPlateSupportncol { get { return FLeftBentPlateSupport.ncol; } set { FLeftBentPlateSupport.ncol = value; } }
    }
}
