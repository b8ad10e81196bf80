/*
 * Exposes a gusset joint's brace settings and its two upper-right connectors as named protected
 * properties. Each property forwards to a Get or Set helper and passes it a fixed position key.
 * Brace values take a BracePosition. Connector values take a ConnectorPosition, either
 * UpperRightBeam or UpperRightColumn. No property keeps a field of its own, so a read returns
 * whatever the helper currently holds for that key. A write shows up at once through any other
 * property or call that uses the same key. This lets subclasses work with fixed names instead of
 * passing positions around.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using ConnectionType=SteelFrameConnectionElements.ConnectionTypes;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        #region Protected properties

        /// <summary>
        /// Presence flag for the lower-right brace. The getter and setter both pass
        /// BracePosition.LowerRight. Assigning it changes what GetHasBrace reports for that corner
        /// to every caller, not just to code that uses this name.
        /// </summary>
        protected bool HasLowerRightBrace
        {
            get { return GetHasBrace(BracePosition.LowerRight); }
            set { SetHasBrace(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// These four brace accessors are read-only, so no brace can be assigned through these
        /// names. Each read calls GetBrace with its corner's key, so a change stored by position
        /// appears here on the next read.
        /// </summary>
        protected TBraceDXF UpperRightBrace { get { return GetBrace(BracePosition.UpperRight); } }
        protected TBraceDXF UpperLeftBrace { get { return GetBrace(BracePosition.UpperLeft); } }
        protected TBraceDXF LowerLeftBrace { get { return GetBrace(BracePosition.LowerLeft); } }
        protected TBraceDXF LowerRightBrace { get { return GetBrace(BracePosition.LowerRight); } }

        /// <summary>
        /// Upper-right brace gusset plate, covered by three properties: Platet, the material, and
        /// the set back to the column. All three pass BracePosition.UpperRight. The same trio
        /// repeats below for the other three corners, and only the key differs.
        /// </summary>
        protected double UpperRightBraceGussetPlatet
        {
            get { return GetBraceGussetPlatet(BracePosition.UpperRight); }
            set { SetBraceGussetPlatet(BracePosition.UpperRight, value); }
        }
        /// <summary>
        /// The plate material is stored per corner. Assigning it here affects only the upper-right
        /// gusset plate, not the plates at the other corners.
        /// </summary>
        protected Material UpperRightBraceGussetPlateMaterial
        {
            get { return GetBraceGussetPlateMaterial(BracePosition.UpperRight); }
            set { SetBraceGussetPlateMaterial(BracePosition.UpperRight, value); }
        }
        /// <summary>
        /// The getter and setter use GetGussetPlateSetBackToColumn and
        /// SetGussetPlateSetBackToColumn, which lack the Brace prefix of their neighbours. They are
        /// still keyed by the same BracePosition value.
        /// </summary>
        protected double UpperRightBraceGussetPlateSetBackToColumn
        {
            get { return GetGussetPlateSetBackToColumn(BracePosition.UpperRight); }
            set { SetGussetPlateSetBackToColumn(BracePosition.UpperRight, value); }
        }

        /// <summary>
        /// Upper-left gusset plate group. Every getter and setter here must pass
        /// BracePosition.UpperLeft. A mismatched key in one accessor would quietly read or
        /// overwrite another corner's plate, and nothing in the property would reveal it.
        /// </summary>
        protected double UpperLeftBraceGussetPlatet
        {
            get { return GetBraceGussetPlatet(BracePosition.UpperLeft); }
            set { SetBraceGussetPlatet(BracePosition.UpperLeft, value); }
        }
        protected Material UpperLeftBraceGussetPlateMaterial
        {
            get { return GetBraceGussetPlateMaterial(BracePosition.UpperLeft); }
            set { SetBraceGussetPlateMaterial(BracePosition.UpperLeft, value); }
        }
        /// <summary>
        /// The set back is a plain double passed straight through. These accessors apply no range
        /// or sign check, so zero and negative values reach the helper unchanged.
        /// </summary>
        protected double UpperLeftBraceGussetPlateSetBackToColumn
        {
            get { return GetGussetPlateSetBackToColumn(BracePosition.UpperLeft); }
            set { SetGussetPlateSetBackToColumn(BracePosition.UpperLeft, value); }
        }

        /// <summary>
        /// Lower-left gusset plate group, keyed by BracePosition.LowerLeft in every accessor, with
        /// the same three values as the other corners.
        /// </summary>
        protected double LowerLeftBraceGussetPlatet
        {
            get { return GetBraceGussetPlatet(BracePosition.LowerLeft); }
            set { SetBraceGussetPlatet(BracePosition.LowerLeft, value); }
        }
        protected Material LowerLeftBraceGussetPlateMaterial
        {
            get { return GetBraceGussetPlateMaterial(BracePosition.LowerLeft); }
            set { SetBraceGussetPlateMaterial(BracePosition.LowerLeft, value); }
        }
        /// <summary>
        /// The lower-left set back, forwarded without any conversion or check, the same as at the
        /// other corners.
        /// </summary>
        protected double LowerLeftBraceGussetPlateSetBackToColumn
        {
            get { return GetGussetPlateSetBackToColumn(BracePosition.LowerLeft); }
            set { SetGussetPlateSetBackToColumn(BracePosition.LowerLeft, value); }
        }

        /// <summary>
        /// Lower-right gusset plate group, keyed by BracePosition.LowerRight. This is the corner
        /// that also has the HasLowerRightBrace flag above. These accessors still read and write
        /// the plate values whatever that flag holds.
        /// </summary>
        protected double LowerRightBraceGussetPlatet
        {
            get { return GetBraceGussetPlatet(BracePosition.LowerRight); }
            set { SetBraceGussetPlatet(BracePosition.LowerRight, value); }
        }
        protected Material LowerRightBraceGussetPlateMaterial
        {
            get { return GetBraceGussetPlateMaterial(BracePosition.LowerRight); }
            set { SetBraceGussetPlateMaterial(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// The last brace-level property. The connector properties that follow switch from
        /// BracePosition keys to ConnectorPosition keys.
        /// </summary>
        protected double LowerRightBraceGussetPlateSetBackToColumn
        {
            get { return GetGussetPlateSetBackToColumn(BracePosition.LowerRight); }
            set { SetGussetPlateSetBackToColumn(BracePosition.LowerRight, value); }
        }
        /// <summary>
        /// Connector type for the beam side of the upper-right connector. From here to the column
        /// block, every property passes ConnectorPosition.UpperRightBeam. The clip angle, single
        /// plate and directly welded groups below can all be read and written whatever type is set
        /// here, because none of these accessors checks it.
        /// </summary>
        protected GussetConnectorType UpperRightConnectorBeamType
        {
            get { return GetConnectorType(ConnectorPosition.UpperRightBeam); }
            set { SetConnectorType(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The clip angle section and material are stored per connector position. Setting them for
        /// the beam connector leaves the column connector's clip angles unchanged.
        /// </summary>
        protected Section UpperRightConnectorBeamClipAnglesSection
        {
            get { return GetClipAnglesSection(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSection(ConnectorPosition.UpperRightBeam, value); }
        }
        protected Material UpperRightConnectorBeamClipAnglesMaterial
        {
            get { return GetClipAnglesMaterial(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesMaterial(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// A bool passed straight through to the position-keyed helper for the UpperRightBeam
        /// connector.
        /// </summary>
        protected bool UpperRightConnectorBeamClipAnglesLongSideOnSupport
        {
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Clip angle eccentricity for the beam connector. It is a separate value from the single
        /// plate eccentricity further down, which has its own helper.
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesEccentricity
        {
            get { return GetClipAnglesEccentricity(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesEccentricity(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Typed with the ConnectionType alias for SteelFrameConnectionElements.ConnectionTypes. It
        /// calls the connector-level GetConnectorWeldedToSupport rather than a clip-angle helper,
        /// so despite its place among the clip angle values it is not tied to clip angles.
        /// </summary>
        protected ConnectionType UpperRightConnectorBeamConnectorWeldedToSupport
        {
            get { return GetConnectorWeldedToSupport(ConnectorPosition.UpperRightBeam); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Clip angle gage for the beam connector, forwarded as a double with no adjustment.
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesGage
        {
            get { return GetClipAnglesGage(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesGage(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Support-side bolt group of the beam connector's clip angles begins here. Nrow and Ncol
        /// are integers passed through unchanged. These accessors do not reject zero or negative
        /// counts.
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesSupportNrow
        {
            get { return GetClipAnglesSupportNrow(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportNrow(ConnectorPosition.UpperRightBeam, value); }
        }
        protected int UpperRightConnectorBeamClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportNcol(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// SpaH and SpaV follow the same H and V pairing as LeH and LeV below. Each of the four is
        /// a separate stored double for the support side.
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportSpaH
        {
            get { return GetClipAnglesSupportSpaH(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportSpaH(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportSpaV(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The support-side LeH and LeV are separate from the beam-side LeH and LeV further down.
        /// Each side uses its own Support or Beam helper.
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportLeH
        {
            get { return GetClipAnglesSupportLeH(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportLeH(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportLeV(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The support bolt is a Bolt value forwarded to the helper for this position. Whether the
        /// object is shared or copied depends on the helper.
        /// </summary>
        protected Bolt UpperRightConnectorBeamClipAnglesSupportBolt
        {
            get { return GetClipAnglesSupportBolt(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportBolt(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Hole type uses the HoleTypes enum and is stored per position and per side. The beam side
        /// has its own HoleType property below.
        /// </summary>
        protected HoleTypes UpperRightConnectorBeamClipAnglesSupportHoleType
        {
            get { return GetClipAnglesSupportHoleType(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportHoleType(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Named VertSlot but typed SlotDirection. It is forwarded without translation, so callers
        /// must supply a SlotDirection value.
        /// </summary>
        protected SlotDirection UpperRightConnectorBeamClipAnglesSupportVertSlot
        {
            get { return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Support-side weld of the clip angles, split into three values: a Weld object, an integer
        /// WeldD and a double WeldSize. Each is forwarded to its own helper.
        /// </summary>
        protected Weld UpperRightConnectorBeamClipAnglesSupportWeld
        {
            get { return GetClipAnglesSupportWeld(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportWeld(ConnectorPosition.UpperRightBeam, value); }
        }
        protected int UpperRightConnectorBeamClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportWeldD(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// WeldSize is held separately from the Weld object, so these accessors do not keep the two
        /// in step.
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesSupportWeldSize
        {
            get { return GetClipAnglesSupportWeldSize(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesSupportWeldSize(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Named for clip angles, but it calls the connector-level GetConnectorWeldedToBeam and
        /// SetConnectorWeldedToBeam. This pairs it with the WeldedToSupport property above rather
        /// than with the clip-angle helpers.
        /// </summary>
        protected ConnectionType UpperRightConnectorBeamClipAnglesWeldedToBeam
        {
            get { return GetConnectorWeldedToBeam(ConnectorPosition.UpperRightBeam); }
            set { SetConnectorWeldedToBeam(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Beam-side bolt group of the clip angles. It mirrors the support-side group value for
        /// value, but routes through the ClipAnglesBeam helpers.
        /// </summary>
        protected int UpperRightConnectorBeamClipAnglesBeamNrow
        {
            get { return GetClipAnglesBeamNrow(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.UpperRightBeam, value); }
        }
        protected int UpperRightConnectorBeamClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Beam-side SpaH and SpaV are independent of the support-side spacing. Changing one side
        /// does not change the other.
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesBeamSpaH
        {
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamClipAnglesBeamLeH
        {
            get { return GetClipAnglesBeamLeH(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Beam-side bolt, hole type and VertSlot. These match the support-side trio in type and
        /// are stored under the same UpperRightBeam key through separate helpers.
        /// </summary>
        protected Bolt UpperRightConnectorBeamClipAnglesBeamBolt
        {
            get { return GetClipAnglesBeamBolt(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.UpperRightBeam, value); }
        }
        protected HoleTypes UpperRightConnectorBeamClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.UpperRightBeam, value); }
        }
        protected SlotDirection UpperRightConnectorBeamClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Beam-side weld trio of Weld, WeldD and WeldSize. Like the support side, each value is
        /// stored on its own.
        /// </summary>
        protected Weld UpperRightConnectorBeamClipAnglesBeamWeld
        {
            get { return GetClipAnglesBeamWeld(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.UpperRightBeam, value); }
        }
        protected int UpperRightConnectorBeamClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamClipAnglesBeamWeldSize
        {
            get { return GetClipAnglesBeamWeldSize(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesBeamWeldSize(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Clip angle length for the beam connector, forwarded as a double with no check.
        /// </summary>
        protected double UpperRightConnectorBeamClipAnglesLength
        {
            get { return GetClipAnglesLength(ConnectorPosition.UpperRightBeam); }
            set { SetClipAnglesLength(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Single plate group for the beam connector, starting with the value named Platetp. This
        /// group uses the SinglePlate helpers, so it is stored apart from the clip angle values
        /// under the same position key.
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlatetp
        {
            get { return GetSinglePlatetp(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlatetp(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Single plate material is stored separately from the clip angle material, even though
        /// both are keyed by UpperRightBeam.
        /// </summary>
        protected Material UpperRightConnectorBeamSinglePlateMaterial
        {
            get { return GetSinglePlateMaterial(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateMaterial(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Single plate beam-side bolt layout. Nrow and Ncol are integers with no check in these
        /// accessors.
        /// </summary>
        protected int UpperRightConnectorBeamSinglePlateBeamNrow
        {
            get { return GetSinglePlateBeamNrow(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.UpperRightBeam, value); }
        }
        protected int UpperRightConnectorBeamSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamSinglePlateBeamSpaH
        {
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// LeV is declared before LeH here, the reverse of the clip angle groups. Declaration order
        /// has no effect, because each property reaches its own helper.
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateBeamLeV
        {
            get { return GetSinglePlateBeamLeV(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.UpperRightBeam, value); }
        }
        protected double UpperRightConnectorBeamSinglePlateBeamLeH
        {
            get { return GetSinglePlateBeamLeH(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// The value named Platea, forwarded as a double for the UpperRightBeam position.
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlatea
        {
            get { return GetSinglePlatea(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlatea(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Beam-side bolt, hole type and VertSlot of the single plate. They have the same types as
        /// the matching clip angle properties but separate SinglePlate helpers.
        /// </summary>
        protected Bolt UpperRightConnectorBeamSinglePlateBeamBolt
        {
            get { return GetSinglePlateBeamBolt(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.UpperRightBeam, value); }
        }
        protected HoleTypes UpperRightConnectorBeamSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.UpperRightBeam, value); }
        }
        protected SlotDirection UpperRightConnectorBeamSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// On the support side, the single plate is described by a weld and an integer WeldD. Its
        /// bolts appear only on the beam side.
        /// </summary>
        protected Weld UpperRightConnectorBeamSinglePlateSupportWeld
        {
            get { return GetSinglePlateSupportWeld(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.UpperRightBeam, value); }
        }
        protected int UpperRightConnectorBeamSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Single plate eccentricity, kept apart from the clip angle eccentricity above through the
        /// SinglePlate helper.
        /// </summary>
        protected double UpperRightConnectorBeamSinglePlateEccentricity
        {
            get { return GetSinglePlateEccentricity(ConnectorPosition.UpperRightBeam); }
            set { SetSinglePlateEccentricity(ConnectorPosition.UpperRightBeam, value); }
        }

        /// <summary>
        /// Directly welded group for the beam connector: a Weld object, an integer WeldD and a
        /// double WeldSize. All three are keyed by UpperRightBeam.
        /// </summary>
        protected Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld
        {
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightBeam, value); }
        }
        protected int UpperRightConnectorBeamDirectlyWeldedBeamWeldD
        {
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// WeldSize for the directly welded connection, stored independently of the Weld object set
        /// above.
        /// </summary>
        protected double UpperRightConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get { return GetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperRightBeam, value); }
        }
        /// <summary>
        /// Column side of the upper-right connector. From here on every property passes
        /// ConnectorPosition.UpperRightColumn to the same helpers the beam block uses. Values here
        /// therefore never collide with the beam connector's values.
        /// </summary>
        protected GussetConnectorType UpperRightConnectorColumnType
        {
            get { return GetConnectorType(ConnectorPosition.UpperRightColumn); }
            set { SetConnectorType(ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// Column connector clip angle section and material. Assigning them does not affect the
        /// beam connector's clip angles above.
        /// </summary>
        protected Section UpperRightConnectorColumnClipAnglesSection
        {
            get { return GetClipAnglesSection(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSection(ConnectorPosition.UpperRightColumn, value); }
        }
        protected Material UpperRightConnectorColumnClipAnglesMaterial
        {
            get { return GetClipAnglesMaterial(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesMaterial(ConnectorPosition.UpperRightColumn, value); }
        }
        protected bool UpperRightConnectorColumnClipAnglesLongSideOnSupport
        {
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightColumn, value); }
        }
        protected double UpperRightConnectorColumnClipAnglesEccentricity
        {
            get { return GetClipAnglesEccentricity(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesEccentricity(ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// Uses the connector-level WeldedToSupport helper with the column key, the same way the
        /// beam block does. It is typed with the ConnectionType alias.
        /// </summary>
        protected ConnectionType UpperRightConnectorColumnConnectorWeldedToSupport
        {
            get { return GetConnectorWeldedToSupport(ConnectorPosition.UpperRightColumn); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.UpperRightColumn, value); }
        }
        protected double UpperRightConnectorColumnClipAnglesGage
        {
            get { return GetClipAnglesGage(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesGage(ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// Support-side bolt group for the column connector. The integer counts and double spacings
        /// and edge values pass through unchecked.
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesSupportNrow
        {
            get { return GetClipAnglesSupportNrow(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportNrow(ConnectorPosition.UpperRightColumn, value); }
        }
        protected int UpperRightConnectorColumnClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportNcol(ConnectorPosition.UpperRightColumn, value); }
        }
        protected double UpperRightConnectorColumnClipAnglesSupportSpaH
        {
            get { return GetClipAnglesSupportSpaH(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportSpaH(ConnectorPosition.UpperRightColumn, value); }
        }
        protected double UpperRightConnectorColumnClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportSpaV(ConnectorPosition.UpperRightColumn, value); }
        }
        protected double UpperRightConnectorColumnClipAnglesSupportLeH
        {
            get { return GetClipAnglesSupportLeH(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportLeH(ConnectorPosition.UpperRightColumn, value); }
        }
        protected double UpperRightConnectorColumnClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportLeV(ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// Support bolt, hole type and VertSlot for the column connector, stored under
        /// UpperRightColumn.
        /// </summary>
        protected Bolt UpperRightConnectorColumnClipAnglesSupportBolt
        {
            get { return GetClipAnglesSupportBolt(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportBolt(ConnectorPosition.UpperRightColumn, value); }
        }
        protected HoleTypes UpperRightConnectorColumnClipAnglesSupportHoleType
        {
            get { return GetClipAnglesSupportHoleType(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportHoleType(ConnectorPosition.UpperRightColumn, value); }
        }
        protected SlotDirection UpperRightConnectorColumnClipAnglesSupportVertSlot
        {
            get { return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// Support-side weld trio for the column connector, with Weld, WeldD and WeldSize each
        /// forwarded separately.
        /// </summary>
        protected Weld UpperRightConnectorColumnClipAnglesSupportWeld
        {
            get { return GetClipAnglesSupportWeld(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeld(ConnectorPosition.UpperRightColumn, value); }
        }
        protected int UpperRightConnectorColumnClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeldD(ConnectorPosition.UpperRightColumn, value); }
        }
        protected double UpperRightConnectorColumnClipAnglesSupportWeldSize
        {
            get { return GetClipAnglesSupportWeldSize(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeldSize(ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// Calls the connector-level GetConnectorWeldedToBeam with the column key. As in the beam
        /// block, it is not tied to the clip-angle helpers.
        /// </summary>
        protected ConnectionType UpperRightConnectorColumnClipAnglesWeldedToBeam
        {
            get { return GetConnectorWeldedToBeam(ConnectorPosition.UpperRightColumn); }
            set { SetConnectorWeldedToBeam(ConnectorPosition.UpperRightColumn, value); }
        }
        /// <summary>
        /// Row count of the column connector's beam-side clip angle bolts. It is an integer
        /// forwarded under UpperRightColumn with no check for zero or negative values.
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesBeamNrow
        {
            get { return GetClipAnglesBeamNrow(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.UpperRightColumn, value); }
        }

        #endregion
    }
}
