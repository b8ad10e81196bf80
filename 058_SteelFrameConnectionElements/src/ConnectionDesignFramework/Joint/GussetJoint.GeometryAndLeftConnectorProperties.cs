/*
 * Keeps per-brace and per-connector state for a gusset joint in enum-keyed dictionaries, and
 * computes the minimum fastened distance for bolted round-plate end connectors. AdjustGeometry
 * re-derives gusset geometry in bolt-based mode and then restores the caller's mode.
 * GetConnectorInsertionPoint resolves where each connector sits. Most of the remaining members are
 * wrapper properties that pin a fixed brace or connector position (UpperRight, UpperLeft,
 * LeftColumn) and forward to indexed getters and setters. The two drawing helpers run the same
 * three drawing steps in the same order and differ only in one flag.
 */
using System;
using MathExtensions.XYZ;
using Bentley.SXPlatform.Data;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    #region Bolted Gusset joint

    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// Brace objects per position; built with ReturnDefault, so a position never assigned reads
        /// back as the type's default value.
        /// </summary>
        readonly EnumDictionary<BracePosition, TBraceDXF> m_braces
            = new EnumDictionary<BracePosition, TBraceDXF>(MissingValueOption.ReturnDefault);

        /// <summary>
        /// Per-position flag; the constructor sets every BracePosition to true, so the
        /// ReturnDefault fallback of false applies only to positions cleared later.
        /// </summary>
        readonly EnumDictionary<BracePosition, bool> m_hasBraces
            = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefault);

        /// <summary>
        /// Unlike the brace maps, this one is created with ThrowOnInvalidKey rather than
        /// ReturnDefault.
        /// </summary>
        readonly EnumDictionary<ConnectorPosition, ConnectorObjects> m_connectors
            = new EnumDictionary<ConnectorPosition, ConnectorObjects>(MissingValueOption.ThrowOnInvalidKey);

        /// <summary>
        /// Rotation setting per brace position; unset positions read back as the enum's default.
        /// </summary>
        readonly EnumDictionary<BracePosition, BraceRotationAngle> m_bracesRotation
            = new EnumDictionary<BracePosition, BraceRotationAngle>(MissingValueOption.ReturnDefault);

        /// <summary>
        /// Double-section flag per brace; unset positions read back as false.
        /// </summary>
        readonly EnumDictionary<BracePosition, bool> m_bracesDoubleSection
            = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefault);

        /// <summary>
        /// Per-brace flag for long side over gusset; unset positions read back as false.
        /// </summary>
        readonly EnumDictionary<BracePosition, bool> m_bracesLongSideOverGusset
            = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefault);

        /// <summary>
        /// Per-brace flag named for the outstanding leg on the beam side; unset positions read back
        /// as false.
        /// </summary>
        readonly EnumDictionary<BracePosition, bool> m_bracesOSLonBeamSide
            = new EnumDictionary<BracePosition, bool>(MissingValueOption.ReturnDefault);

        /// <summary>Initializes a new instance of the <see cref="GussetJoint"/> class.</summary>
        public GussetJoint()
        {
            // Walks every value of BracePosition, so a position added to that enum also starts out
            // flagged true.
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                m_hasBraces[Index] = true;
            }
        }

        /// <summary>
        /// Adds the brace's fastened length, twice the edge distance LeH, twice the
        /// connected-member setback, twice a weld factor, and an extra thickness that depends on
        /// the end connection type. Example: fastened length 200, LeH 40, setback 10, weld factor
        /// 10, Tee stem 12 gives 200 + 80 + 20 + 20 + 12 = 332.
        /// </summary>
        double GetBoltedEndConnectorMinimumAdjustedDistance(BracePosition Index)
        {
            double ticknessSum = 0;
            // A Slotted connection adds nothing and a Tee adds its stem plate thickness. Any other
            // connection type throws ArgumentException before the other terms are read.
            switch (BoltedRoundPlateConnector(Index).ConnectionType)
            {
                case HollowSectionEndConnectionType.Slotted:
                    ticknessSum = 0;
                    break;
                case HollowSectionEndConnectionType.Tee:
                        ticknessSum = BoltedRoundPlateConnector(Index).TeeStemPlateThickness;
                    break;
                default:
                    throw new ArgumentException("Unknown end connection type");
            }
            // The fastened length comes from the brace and LeH from the directly bolted data at
            // the same position; both enter the sum unchanged, LeH counted twice.
            double fastenedLength = GetBrace(Index).BeamFastenedLength;
            double leH = GetDirectlyBolted(Index).LeH;
            double setback = BoltedRoundPlateConnector(Index).ConnectedMemberSetback;
            // Projects the two weld sizes along the brace: the beam-side weld is divided by
            // SinAngle and the column-side weld by CosAngle, and the larger result is kept.
            // Example: 6 / 0.6 = 10 and 6 / 0.8 = 7.5, so the factor is 10. A sine or cosine of
            // zero makes the double division infinite, or NaN when the weld size is also zero.
            double weldFactor = Math.Max(
                GetDirectlyWeldedBeamWeldSize(GetConnectorToBeamIndex(Index))/GetBrace(Index).SinAngle,
                         GetDirectlyWeldedBeamWeldSize(GetConnectorToColumnIndex(Index))/GetBrace(Index).CosAngle);
            return fastenedLength + 2 * leH + 2 * setback + 2 * weldFactor + ticknessSum;
        }

        /// <summary>
        /// Temporarily forces bolt-based dimensioning and recomputes through UpdateData. It then
        /// copies each existing brace's vertical and horizontal lengths into the gusset plate
        /// settings and resets the end-plate type of each connector that has a bolted end plate.
        /// </summary>
        public override void AdjustGeometry()
        {
             // The caller's mode is captured before it is overwritten so the finally block can put
             // it back, even when UpdateData or a setter throws.
             GussetDimensionCalculationMethod savedManualGeometry = ManualGeometry;
            try
            {
                // The mode must be switched before UpdateData, so the brace lengths read below
                // come from the bolt-based calculation.
                ManualGeometry = GussetDimensionCalculationMethod.BaseOnBolts;
                UpdateData();

                foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
                {
                    // Positions without a brace are skipped; reading VerticalLength on them would
                    // fail.
                    if (GetBrace(Index) != null)
                    {
                        // Writes through the same indexed setters the gusset plate length
                        // properties further down use, so those properties read the recomputed
                        // lengths afterwards.
                        SetBraceGussetPlateVerLength(Index, GetBrace(Index).VerticalLength);
                        SetBraceGussetPlateHorLength(Index, GetBrace(Index).HorizontalLength);
                    }
                }
                foreach(ConnectorPosition Index in Enum.GetValues(typeof(ConnectorPosition)))
                {
                    // Only connectors that actually carry a bolted end plate get their type reset,
                    // using the configuration returned for that position.
                    if (GetBoltedEndPlate(Index) != null)
                    {
                        SetBoltedEndPlateType(Index, GetBoltedEndPlateConfiguration(Index));
                    }
                }
            }
            finally { ManualGeometry = savedManualGeometry; }
        }

        /// <summary>
        /// Beam-side connectors take their point from the owning brace. Column-side connectors do
        /// the same, except that an upper column connector on a K side is placed at the column
        /// limit, with y centred between the upper and lower braces on that side. The plain Right
        /// and Left column connectors sit at plus or minus the column limit.
        /// </summary>
        public virtual xyz GetConnectorInsertionPoint(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam: return UpperRightBrace.ConnectorToBeamInsertionPoint;
                case ConnectorPosition.UpperRightColumn:
                    // On a K side both braces meet one column connector, so its y comes from the
                    // two braces together rather than from the upper brace alone.
                    if (IsKSide(BeamPosition.Right))
                    {
                        return new xyz(GetColumnLimit(),
                            GetConnectorInsertionPoint_GetCenterY(
                                BracePosition.UpperRight, BracePosition.LowerRight));
                    }
                    return UpperRightBrace.ConnectorToColumnInsertionPoint;
                case ConnectorPosition.UpperLeftBeam: return UpperLeftBrace.ConnectorToBeamInsertionPoint;
                case ConnectorPosition.UpperLeftColumn:
                    if (IsKSide(BeamPosition.Left))
                    {
                        // The left side mirrors the right by negating the column limit for x; the
                        // y calculation is the same, using the left-hand brace pair.
                        return new xyz(-GetColumnLimit(),
                            GetConnectorInsertionPoint_GetCenterY(
                                BracePosition.UpperLeft, BracePosition.LowerLeft));
                    }
                    return UpperLeftBrace.ConnectorToColumnInsertionPoint;
                case ConnectorPosition.LowerLeftBeam: return LowerLeftBrace.ConnectorToBeamInsertionPoint;
                case ConnectorPosition.LowerLeftColumn: return LowerLeftBrace.ConnectorToColumnInsertionPoint;
                case ConnectorPosition.LowerRightBeam: return LowerRightBrace.ConnectorToBeamInsertionPoint;
                case ConnectorPosition.LowerRightColumn: return LowerRightBrace.ConnectorToColumnInsertionPoint;
                // Example: column limit 150 and a right beam vertical difference of 40 give (150,
                // 20); the left case with the same values gives (-150, 20).
                case ConnectorPosition.RightColumn: return new xyz(GetColumnLimit(), GetBeamVerticalDifference(BeamPosition.Right) / 2);
                case ConnectorPosition.LeftColumn: return new xyz(-GetColumnLimit(), GetBeamVerticalDifference(BeamPosition.Left) / 2);
            }
            // Reached only for a ConnectorPosition that no case matches; such a value gets the
            // origin instead of an exception.
            return xyz.ZERO;
        }

        /// <summary>
        /// Each UpperRight property fixes BracePosition.UpperRight and forwards both get and set,
        /// so it holds no state of its own.
        /// </summary>
        public double UpperRightBraceGussetPlateLe
        {
            get { return GetBraceGussetPlateLe(BracePosition.UpperRight); }
            set { SetBraceGussetPlateLe(BracePosition.UpperRight, value); }
        }

        public double UpperRightBraceGussetPlateL1
        {
            get { return GetBraceGussetPlateL1(BracePosition.UpperRight); }
            set { SetBraceGussetPlateL1(BracePosition.UpperRight, value); }
        }

        public double UpperRightBraceGussetPlateL2
        {
            get { return GetBraceGussetPlateL2(BracePosition.UpperRight); }
            set { SetBraceGussetPlateL2(BracePosition.UpperRight, value); }
        }

        /// <summary>
        /// Horizontal and vertical lengths are the values AdjustGeometry overwrites for this brace
        /// when it is present.
        /// </summary>
        public double UpperRightBraceGussetPlateHorLength
        {
            get { return GetBraceGussetPlateHorLength(BracePosition.UpperRight); }
            set { SetBraceGussetPlateHorLength(BracePosition.UpperRight, value); }
        }

        public double UpperRightBraceGussetPlateVerLength
        {
            get { return GetBraceGussetPlateVerLength(BracePosition.UpperRight); }
            set { SetBraceGussetPlateVerLength(BracePosition.UpperRight, value); }
        }

        /// <summary>
        /// Setback to the beam is read and written through its own indexed accessor pair, separate
        /// from the plate length accessors.
        /// </summary>
        public double UpperRightBraceGussetPlateSetBackToBeam
        {
            get { return GetGussetPlateSetBackToBeam(BracePosition.UpperRight); }
            set { SetGussetPlateSetBackToBeam(BracePosition.UpperRight, value); }
        }

        /// <summary>
        /// The UpperLeft properties follow the same forwarding pattern with
        /// BracePosition.UpperLeft; only Le and L1 are exposed for this brace here.
        /// </summary>
        public double UpperLeftBraceGussetPlateLe
        {
            get { return GetBraceGussetPlateLe(BracePosition.UpperLeft); }
            set { SetBraceGussetPlateLe(BracePosition.UpperLeft, value); }
        }

        public double UpperLeftBraceGussetPlateL1
        {
            get { return GetBraceGussetPlateL1(BracePosition.UpperLeft); }
            set { SetBraceGussetPlateL1(BracePosition.UpperLeft, value); }
        }

        /// <summary>
        /// From here down, the LeftConnector and LeftColumn properties all pass
        /// ConnectorPosition.LeftColumn. Clip-angle, single-plate and bolted-end-plate data for
        /// that one connector therefore live behind the indexed accessors, not in fields of this
        /// class.
        /// </summary>
        protected int LeftConnectorClipAnglesBeamNrow
        {
            get { return GetClipAnglesBeamNrow(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftConnectorClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorClipAnglesBeamSpaH
        {
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorClipAnglesBeamLeH
        {
            get { return GetClipAnglesBeamLeH(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// The bolt, hole type and slot direction for the clip angles' beam side each forward
        /// separately, so changing one leaves the others as they were.
        /// </summary>
        protected Bolt LeftConnectorClipAnglesBeamBolt
        {
            get { return GetClipAnglesBeamBolt(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.LeftColumn, value); }
        }

        protected HoleTypes LeftConnectorClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.LeftColumn, value); }
        }

        protected SlotDirection LeftConnectorClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// Weld, weld D and weld size forward to three separate accessors; the weld D count is an
        /// int while the size is a double.
        /// </summary>
        protected Weld LeftConnectorClipAnglesBeamWeld
        {
            get { return GetClipAnglesBeamWeld(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftConnectorClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorClipAnglesBeamWeldSize
        {
            get { return GetClipAnglesBeamWeldSize(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesBeamWeldSize(ConnectorPosition.LeftColumn, value); }
        }
        /// <summary>
        /// The clip angle length is kept per connector position, like the bolt pattern values above
        /// it.
        /// </summary>
        protected double LeftConnectorClipAnglesLength
        {
            get { return GetClipAnglesLength(ConnectorPosition.LeftColumn); }
            set { SetClipAnglesLength(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// The single-plate properties mirror the clip-angle set for the same LeftColumn connector
        /// and add plate thickness, material, the distance a and eccentricity.
        /// </summary>
        protected double LeftConnectorSinglePlatetp
        {
            get { return GetSinglePlatetp(ConnectorPosition.LeftColumn); }
            set { SetSinglePlatetp(ConnectorPosition.LeftColumn, value); }
        }

        protected Material LeftConnectorSinglePlateMaterial
        {
            get { return GetSinglePlateMaterial(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateMaterial(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftConnectorSinglePlateBeamNrow
        {
            get { return GetSinglePlateBeamNrow(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftConnectorSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorSinglePlateBeamSpaH
        {
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftConnectorSinglePlateBeamLeV
        {
            get { return GetSinglePlateBeamLeV(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.LeftColumn, value); }
        }
        protected double LeftConnectorSinglePlateBeamLeH
        {
            get { return GetSinglePlateBeamLeH(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// Forwards to GetSinglePlatea and SetSinglePlatea without converting the value.
        /// </summary>
        protected double LeftConnectorSinglePlatea
        {
            get { return GetSinglePlatea(ConnectorPosition.LeftColumn); }
            set { SetSinglePlatea(ConnectorPosition.LeftColumn, value); }
        }

        protected Bolt LeftConnectorSinglePlateBeamBolt
        {
            get { return GetSinglePlateBeamBolt(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.LeftColumn, value); }
        }

        protected HoleTypes LeftConnectorSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.LeftColumn, value); }
        }

        protected SlotDirection LeftConnectorSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// The support weld and its D count belong to the single plate's support side, unlike the
        /// beam-side bolt values above.
        /// </summary>
        protected Weld LeftConnectorSinglePlateSupportWeld
        {
            get { return GetSinglePlateSupportWeld(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftConnectorSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// Eccentricity is stored per connector position like the other single-plate values.
        /// </summary>
        protected double LeftConnectorSinglePlateEccentricity
        {
            get { return GetSinglePlateEccentricity(ConnectorPosition.LeftColumn); }
            set { SetSinglePlateEccentricity(ConnectorPosition.LeftColumn, value);}
        }

        /// <summary>
        /// AdjustGeometry calls SetBoltedEndPlateType for every connector that has a bolted end
        /// plate, so a value set here can be replaced when geometry is adjusted.
        /// </summary>
        protected ExtendedPlateConfiguration LeftColumnBEPlateType
        {
            get { return GetBoltedEndPlateType(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateType(ConnectorPosition.LeftColumn, value); }
        }

        protected Material LeftColumnEndPlateMaterial
        {
            get { return GetBoltedEndPlateMaterial(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateMaterial(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnEndPlateThickness
        {
            get { return GetBoltedEndPlateThickness(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateThickness(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// The flush extension distance for the left column end plate is read and written through
        /// its own accessor pair.
        /// </summary>
        protected double LeftColumnFlushExtensionDistance
        {
            get { return GetBoltedEndPlateFlushExtensionDistance(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateFlushExtensionDistance(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// The top and bottom flange welds each carry a draw type, a weld and a size, and each of
        /// the three forwards separately for that flange.
        /// </summary>
        protected WeldTypeDraw LeftColumnBeamTopFlangeWeldType
        {
            get { return GetBoltedEndPlateTopFlangeWeldType(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateTopFlangeWeldType(ConnectorPosition.LeftColumn, value); }
        }

        protected Weld LeftColumnBeamTopFlangeWeld
        {
            get { return GetBoltedEndPlateTopFlangeWeld(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateTopFlangeWeld(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnBeamTopFlangeWeldSize
        {
            get { return GetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition.LeftColumn, value); }
        }

        protected WeldTypeDraw LeftColumnBeamBottomFlangeWeldType
        {
            get { return GetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition.LeftColumn, value); }
        }
        protected Weld LeftColumnBeamBottomFlangeWeld
        {
            get { return GetBoltedEndPlateBottomFlangeWeld(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateBottomFlangeWeld(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnBeamBottomFlangeWeldSize
        {
            get { return GetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// The web weld has a weld and a size but no draw type, unlike the two flange welds.
        /// </summary>
        protected Weld LeftColumnBeamWebWeld
        {
            get { return GetBoltedEndPlateWebWeld(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateWebWeld(ConnectorPosition.LeftColumn, value); }
        }
        protected double LeftColumnBeamWebWeldSize
        {
            get { return GetBoltedEndPlateWebWeldSize(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateWebWeldSize(ConnectorPosition.LeftColumn, value); }
        }

        protected Bolt LeftColumnBoltsSupport
        {
            get { return GetBoltedEndPlateBolts(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateBolts(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// Unlike their neighbours, these four hole and slot properties are auto-properties stored
        /// on this object and are not keyed by connector position.
        /// </summary>
        protected HoleTypes LeftColumnSupportHoleType { get; set; }
        protected SlotDirection LeftColumnSupportVertSlot { get; set; }
        protected HoleTypes LeftColumnPlateHoleType { get; set; }
        protected SlotDirection LeftColumnPlateVertSlot { get; set; }

        /// <summary>
        /// Horizontal bolt spacing on the support side forwards per position, while the support
        /// hole type and slot above do not.
        /// </summary>
        protected double LeftColumnSupportSpaH
        {
            get { return GetBoltedEndPlateSpaH(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateSpaH(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnPlateLeV
        {
            get { return GetBoltedEndPlateLeV(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateLeV(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// Also a plain auto-property; no indexed accessor backs it.
        /// </summary>
        protected double LeftColumnEdgeDistance { get; set; }

        protected double LeftColumnPlateLeH
        {
            get { return GetBoltedEndPlateLeH(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateLeH(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// The bolt groups are split into outer-top, inner-top, inner-bottom and outer-bottom. Each
        /// has a row count (int) and a vertical spacing, and most also have a distance to the beam
        /// flange, all forwarded per position.
        /// </summary>
        protected int LeftColumnOuterTopBoltRow
        {
            get { return GetBoltedEndPlateOuterTopBoltRow(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateOuterTopBoltRow(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnOuterTopBoltSpaV
        {
            get { return GetBoltedEndPlateOuterTopBoltSpaV(ConnectorPosition.LeftColumn); }
            // The setter name ends in "Spav" while the getter ends in "SpaV"; both are called as
            // they stand.
            set { SetBoltedEndPlateOuterTopBoltSpav(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnOuterTopBoltBeamFlangeDistance
        {
            get { return GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftColumnInnerTopBoltRow
        {
            get { return GetBoltedEndPlateInnerTopBoltRow(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateInnerTopBoltRow(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnInnerTopBoltBeamFlangeDistance
        {
            get { return GetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnInnerTopBoltSpaV
        {
            get { return GetBoltedEndPlateInnerTopBoltSpaV(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateInnerTopBoltSpav(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftColumnInnerBottomBoltRow
        {
            get { return GetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnInnerBottomBoltBeamFlangeDistance
        {
            get { return GetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnInnerBottomBoltSpaV
        {
            get { return GetBoltedEndPlateInnerBottomBoltSpaV(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateInnerBottomBoltSpav(ConnectorPosition.LeftColumn, value); }
        }

        protected int LeftColumnOuterBottomBoltRow
        {
            get { return GetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition.LeftColumn, value); }
        }

        protected double LeftColumnOuterBottomBoltSpaV
        {
            get { return GetBoltedEndPlateOuterBottomBoltSpaV(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateOuterBottomBoltSpav(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// This property's name omits "Bolt", but it forwards to the outer-bottom bolt beam-flange
        /// distance accessors.
        /// </summary>
        protected double LeftColumnOuterBottomBeamFlangeDistance
        {
            get { return GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn); }
            set { SetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition.LeftColumn, value); }
        }

        /// <summary>
        /// Plain auto-property, kept on this object rather than in the per-position maps.
        /// </summary>
        protected BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// Draws the joint with false as the second argument, then the interface connectors, then
        /// the gussets; the order of these three calls is shared with the helper below.
        /// </summary>
        protected void DrawInterfaceConnectorsAndGussests(Id3d d3d)
        {
            DrawGussetJoint(d3d, false);
            DrawIntefacesConnectors(d3d);
            DrawGussets(d3d);
        }

        /// <summary>
        /// Identical to the helper above except that DrawGussetJoint receives true.
        /// </summary>
        protected void DrawInterfaceConnectorsGussestsAndMembers(Id3d d3d)
        {
            DrawGussetJoint(d3d, true);
            DrawIntefacesConnectors(d3d);
            DrawGussets(d3d);
        }
    }
    #endregion
}
