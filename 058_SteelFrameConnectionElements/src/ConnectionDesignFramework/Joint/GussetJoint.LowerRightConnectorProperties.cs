/*
 * Exposes, as named protected properties of the gusset joint, the connector settings for three
 * fixed spots: the lower right beam, the lower right column and the right column. No property
 * holds storage of its own. Each getter calls a shared Get accessor and each setter calls the
 * matching Set accessor, passing a hard-wired ConnectorPosition. The same accessor pair therefore
 * serves every position, and only that argument tells the values apart. Derived joint code reads
 * and writes these names instead of passing positions itself. This file adds no checks or
 * ordering, so any such rules live in the accessors.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// A generic class for connections between beam and column with gusset connectors.
    /// </summary>
    public abstract partial class GussetJoint :JointDxf
    {
        /// <summary>
        /// Beam connected to right side of the column.
        /// </summary>
        protected int LowerRightConnectorBeamClipAnglesBeamNcol
        {
            // The getter and setter forward to the shared clip-angle accessors with
            // LowerRightBeam. Nothing is cached here, so a read after a write returns whatever
            // GetClipAnglesBeamNcol yields for that position.
            get { return GetClipAnglesBeamNcol(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// SpaH and SpaV go through separate accessor pairs. Setting one does nothing to the other
        /// in this code, and both use the same LowerRightBeam key as the Ncol property above.
        /// </summary>
        protected double LowerRightConnectorBeamClipAnglesBeamSpaH
        {
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.LowerRightBeam, value); }
        }

        protected double LowerRightConnectorBeamClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// LeH and LeV follow the same horizontal and vertical split as SpaH and SpaV. Each keeps
        /// its own accessor pair, and no value is derived from another here.
        /// </summary>
        protected double LowerRightConnectorBeamClipAnglesBeamLeH
        {
            get { return GetClipAnglesBeamLeH(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.LowerRightBeam, value); }
        }

        protected double LowerRightConnectorBeamClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// The assigned Bolt reaches SetClipAnglesBeamBolt unchanged, because this property adds no
        /// check of its own. What happens to an unusual value is decided by that accessor alone.
        /// </summary>
        protected Bolt LowerRightConnectorBeamClipAnglesBeamBolt
        {
            get { return GetClipAnglesBeamBolt(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// HoleType and VertSlot are separate settings with separate accessors. This code does not
        /// tie them together, so a caller changing one must set the other itself if the two must
        /// agree.
        /// </summary>
        protected HoleTypes LowerRightConnectorBeamClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// Passes LowerRightBeam to the beam-side slot-direction accessors used by the clip-angle
        /// group. The column group further down reuses the same accessor names with its own
        /// position.
        /// </summary>
        protected SlotDirection LowerRightConnectorBeamClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// Weld, WeldD and WeldSize are three independent settings for the beam-side clip-angle
        /// weld at this position. Assigning one here leaves the others alone; any link between them
        /// lives in the accessors.
        /// </summary>
        protected Weld LowerRightConnectorBeamClipAnglesBeamWeld
        {
            get { return GetClipAnglesBeamWeld(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.LowerRightBeam, value); }
        }

        protected int LowerRightConnectorBeamClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// WeldSize is a double while WeldD is an int. Each goes straight to its own accessor with
        /// no conversion between the two types.
        /// </summary>
        protected double LowerRightConnectorBeamClipAnglesBeamWeldSize
        {
            get { return GetClipAnglesBeamWeldSize(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesBeamWeldSize(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// Length drops the Beam infix used by its neighbours and calls GetClipAnglesLength and
        /// SetClipAnglesLength. The LowerRightColumn group uses the same pair, separated only by
        /// its position argument.
        /// </summary>
        protected double LowerRightConnectorBeamClipAnglesLength
        {
            get { return GetClipAnglesLength(ConnectorPosition.LowerRightBeam); }
            set { SetClipAnglesLength(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// Single-plate settings for the LowerRightBeam position start here. They go through the
        /// SinglePlate accessor family rather than the ClipAngles one, so they have their own
        /// getters and setters even where a suffix matches.
        /// </summary>
        protected double LowerRightConnectorBeamSinglePlatetp
        {
            get { return GetSinglePlatetp(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlatetp(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// The material is handed to SetSinglePlateMaterial as is. This is a different accessor
        /// from GetClipAnglesMaterial, which the column groups use for their clip angles.
        /// </summary>
        protected Material LowerRightConnectorBeamSinglePlateMaterial
        {
            get { return GetSinglePlateMaterial(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateMaterial(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// Nrow and Ncol of the single-plate beam side have one accessor pair each. Changing the
        /// row count here does not change the column count, or the reverse.
        /// </summary>
        protected int LowerRightConnectorBeamSinglePlateBeamNrow
        {
            get { return GetSinglePlateBeamNrow(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.LowerRightBeam, value); }
        }

        protected int LowerRightConnectorBeamSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// SpaH, SpaV, LeV and LeH for the single plate mirror the clip-angle names above but call
        /// the SinglePlate accessors. Copying a clip-angle property and forgetting to change the
        /// accessor would read the wrong family.
        /// </summary>
        protected double LowerRightConnectorBeamSinglePlateBeamSpaH
        {
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.LowerRightBeam, value); }
        }

        protected double LowerRightConnectorBeamSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.LowerRightBeam, value); }
        }

        protected double LowerRightConnectorBeamSinglePlateBeamLeV
        {
            get { return GetSinglePlateBeamLeV(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.LowerRightBeam, value); }
        }

        protected double LowerRightConnectorBeamSinglePlateBeamLeH
        {
            get { return GetSinglePlateBeamLeH(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// The suffixes tp and a are kept as they stand. Each forwards to GetSinglePlatetp or
        /// GetSinglePlatea with no unit handling or conversion in between.
        /// </summary>
        protected double LowerRightConnectorBeamSinglePlatea
        {
            get { return GetSinglePlatea(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlatea(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// Bolt, HoleType and VertSlot for the single plate repeat the clip-angle trio through
        /// SinglePlate accessors. All three take LowerRightBeam as the key.
        /// </summary>
        protected Bolt LowerRightConnectorBeamSinglePlateBeamBolt
        {
            get { return GetSinglePlateBeamBolt(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.LowerRightBeam, value); }
        }

        protected HoleTypes LowerRightConnectorBeamSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.LowerRightBeam, value); }
        }

        protected SlotDirection LowerRightConnectorBeamSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// SupportWeld and SupportWeldD use support-side accessors, unlike the beam-side Weld
        /// properties of the clip-angle group. For the single plate at this position, only
        /// support-side weld settings are exposed in this group.
        /// </summary>
        protected Weld LowerRightConnectorBeamSinglePlateSupportWeld
        {
            get { return GetSinglePlateSupportWeld(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.LowerRightBeam, value); }
        }

        protected int LowerRightConnectorBeamSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// Single-plate eccentricity goes through GetSinglePlateEccentricity. That is a separate
        /// accessor from GetClipAnglesEccentricity, which the column groups use, so the two never
        /// share a value through this code.
        /// </summary>
        protected double LowerRightConnectorBeamSinglePlateEccentricity
        {
            get { return GetSinglePlateEccentricity(ConnectorPosition.LowerRightBeam); }
            set { SetSinglePlateEccentricity(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// The DirectlyWelded trio forwards Weld, WeldD and WeldSize to their own accessors for
        /// LowerRightBeam. The same three accessors reappear for LowerRightColumn near the end of
        /// the column group.
        /// </summary>
        protected Weld LowerRightConnectorBeamDirectlyWeldedBeamWeld
        {
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.LowerRightBeam); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.LowerRightBeam, value); }
        }

        protected int LowerRightConnectorBeamDirectlyWeldedBeamWeldD
        {
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerRightBeam); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerRightBeam, value); }
        }

        protected double LowerRightConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get { return GetDirectlyWeldedBeamWeldSize(ConnectorPosition.LowerRightBeam); }
            set { SetDirectlyWeldedBeamWeldSize(ConnectorPosition.LowerRightBeam, value); }
        }

        /// <summary>
        /// From here on the position argument is LowerRightColumn. Many accessor names repeat those
        /// of the LowerRightBeam group, so only the ConnectorPosition separates the two connectors.
        /// A wrong position in a copied property would silently read or write the other connector's
        /// value.
        /// </summary>
        protected GussetConnectorType LowerRightConnectorColumnType
        {
            get { return GetConnectorType(ConnectorPosition.LowerRightColumn); }
            set { SetConnectorType(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Section and Material for the column's clip angles each forward to one accessor keyed by
        /// LowerRightColumn. This code does no lookup or default of its own.
        /// </summary>
        protected Section LowerRightConnectorColumnClipAnglesSection
        {
            get { return GetClipAnglesSection(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSection(ConnectorPosition.LowerRightColumn, value); }
        }

        protected Material LowerRightConnectorColumnClipAnglesMaterial
        {
            get { return GetClipAnglesMaterial(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesMaterial(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// A plain bool passed through to the LongSideOnSupport accessors. The property itself does
        /// not relate it to Section, Gage or any other setting.
        /// </summary>
        protected bool LowerRightConnectorColumnClipAnglesLongSideOnSupport
        {
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Clip-angle eccentricity at the column position, read and written through
        /// GetClipAnglesEccentricity and SetClipAnglesEccentricity.
        /// </summary>
        protected double LowerRightConnectorColumnClipAnglesEccentricity
        {
            get { return GetClipAnglesEccentricity(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesEccentricity(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// This property and ClipAnglesWeldedToBeam further down call the connector-level
        /// GetConnectorWeldedToSupport and GetConnectorWeldedToBeam. They do not use ClipAngles
        /// accessors, even though the later one carries ClipAngles in its name.
        /// </summary>
        protected ConnectionTypes LowerRightConnectorColumnConnectorWeldedToSupport
        {
            get { return GetConnectorWeldedToSupport(ConnectorPosition.LowerRightColumn); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Gage goes to its own accessor keyed by LowerRightColumn. No spacing or edge value is
        /// derived from it here.
        /// </summary>
        protected double LowerRightConnectorColumnClipAnglesGage
        {
            get { return GetClipAnglesGage(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesGage(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// The support-side bolt grid for the column's clip angles begins here. Nrow and Ncol have
        /// one accessor pair each, separate from the beam-side Nrow and Ncol further down.
        /// </summary>
        protected int LowerRightConnectorColumnClipAnglesSupportNrow
        {
            get { return GetClipAnglesSupportNrow(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportNrow(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportNcol(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Support-side SpaH, SpaV, LeH and LeV use accessors whose names contain Support. They
        /// never reach the Beam accessors, even though the suffixes match.
        /// </summary>
        protected double LowerRightConnectorColumnClipAnglesSupportSpaH
        {
            get { return GetClipAnglesSupportSpaH(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportSpaH(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportSpaV(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesSupportLeH
        {
            get { return GetClipAnglesSupportLeH(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportLeH(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportLeV(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Support-side Bolt, HoleType and VertSlot pass LowerRightColumn to the ClipAnglesSupport
        /// accessors. Any value assigned arrives there unchanged.
        /// </summary>
        protected Bolt LowerRightConnectorColumnClipAnglesSupportBolt
        {
            get { return GetClipAnglesSupportBolt(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportBolt(ConnectorPosition.LowerRightColumn, value); }
        }

        protected HoleTypes LowerRightConnectorColumnClipAnglesSupportHoleType
        {
            get { return GetClipAnglesSupportHoleType(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportHoleType(ConnectorPosition.LowerRightColumn, value); }
        }

        protected SlotDirection LowerRightConnectorColumnClipAnglesSupportVertSlot
        {
            get { return GetClipAnglesSupportVertSlot(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportVertSlot(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Weld, WeldD and WeldSize for the support side are independent settings. Changing one
        /// through this code does not adjust the other two.
        /// </summary>
        protected Weld LowerRightConnectorColumnClipAnglesSupportWeld
        {
            get { return GetClipAnglesSupportWeld(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportWeld(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportWeldD(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesSupportWeldSize
        {
            get { return GetClipAnglesSupportWeldSize(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesSupportWeldSize(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Uses the connector-level GetConnectorWeldedToBeam and SetConnectorWeldedToBeam with
        /// LowerRightColumn, the same accessor family as ConnectorWeldedToSupport above.
        /// </summary>
        protected ConnectionTypes LowerRightConnectorColumnClipAnglesWeldedToBeam
        {
            get { return GetConnectorWeldedToBeam(ConnectorPosition.LowerRightColumn); }
            set { SetConnectorWeldedToBeam(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// The beam-side clip-angle properties reuse the exact accessors of the LowerRightBeam
        /// group, such as GetClipAnglesBeamNcol. Only the LowerRightColumn argument keeps the two
        /// sets of values apart.
        /// </summary>
        protected int LowerRightConnectorColumnClipAnglesBeamNrow
        {
            get { return GetClipAnglesBeamNrow(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesBeamSpaH
        {
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesBeamLeH
        {
            get { return GetClipAnglesBeamLeH(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Beam-side Bolt, HoleType and VertSlot at the column position go through the same
        /// accessor names as their LowerRightBeam counterparts.
        /// </summary>
        protected Bolt LowerRightConnectorColumnClipAnglesBeamBolt
        {
            get { return GetClipAnglesBeamBolt(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.LowerRightColumn, value); }
        }

        protected HoleTypes LowerRightConnectorColumnClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.LowerRightColumn, value); }
        }

        protected SlotDirection LowerRightConnectorColumnClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Beam-side weld trio for the column's clip angles. Like the support-side trio, each value
        /// goes straight through with no link to the others.
        /// </summary>
        protected Weld LowerRightConnectorColumnClipAnglesBeamWeld
        {
            get { return GetClipAnglesBeamWeld(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnClipAnglesBeamWeldSize
        {
            get { return GetClipAnglesBeamWeldSize(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesBeamWeldSize(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Clip-angle length at the column position shares its accessor pair with
        /// LowerRightConnectorBeamClipAnglesLength and differs from it only in the
        /// ConnectorPosition passed.
        /// </summary>
        protected double LowerRightConnectorColumnClipAnglesLength
        {
            get { return GetClipAnglesLength(ConnectorPosition.LowerRightColumn); }
            set { SetClipAnglesLength(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// The single-plate group for LowerRightColumn begins here. It repeats the LowerRightBeam
        /// single-plate properties one for one, including tp and a, with the position argument
        /// changed.
        /// </summary>
        protected double LowerRightConnectorColumnSinglePlatetp
        {
            get { return GetSinglePlatetp(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlatetp(ConnectorPosition.LowerRightColumn, value); }
        }

        protected Material LowerRightConnectorColumnSinglePlateMaterial
        {
            get { return GetSinglePlateMaterial(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateMaterial(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnSinglePlateBeamNrow
        {
            get { return GetSinglePlateBeamNrow(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnSinglePlateBeamSpaH
        {
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// LeV is listed before LeH, as in the LowerRightBeam group. Order has no effect, because
        /// each property calls only its own accessor.
        /// </summary>
        protected double LowerRightConnectorColumnSinglePlateBeamLeV
        {
            get { return GetSinglePlateBeamLeV(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnSinglePlateBeamLeH
        {
            get { return GetSinglePlateBeamLeH(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnSinglePlatea
        {
            get { return GetSinglePlatea(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlatea(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Bolt, HoleType and VertSlot for the column's single plate forward to the SinglePlateBeam
        /// accessors keyed by LowerRightColumn.
        /// </summary>
        protected Bolt LowerRightConnectorColumnSinglePlateBeamBolt
        {
            get { return GetSinglePlateBeamBolt(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.LowerRightColumn, value); }
        }

        protected HoleTypes LowerRightConnectorColumnSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.LowerRightColumn, value); }
        }

        protected SlotDirection LowerRightConnectorColumnSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Support-side weld settings of the column's single plate. SupportWeld and SupportWeldD
        /// are set independently of each other.
        /// </summary>
        protected Weld LowerRightConnectorColumnSinglePlateSupportWeld
        {
            get { return GetSinglePlateSupportWeld(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// This eccentricity uses the SinglePlate accessor.
        /// LowerRightConnectorColumnClipAnglesEccentricity holds a separate value through a
        /// different accessor at the same position.
        /// </summary>
        protected double LowerRightConnectorColumnSinglePlateEccentricity
        {
            get { return GetSinglePlateEccentricity(ConnectorPosition.LowerRightColumn); }
            set { SetSinglePlateEccentricity(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// The DirectlyWelded trio for LowerRightColumn shares its accessors with the
        /// LowerRightBeam trio. The position argument is the only thing that separates them.
        /// </summary>
        protected Weld LowerRightConnectorColumnDirectlyWeldedBeamWeld
        {
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.LowerRightColumn); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.LowerRightColumn, value); }
        }

        protected int LowerRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerRightColumn); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerRightColumn, value); }
        }

        protected double LowerRightConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get { return GetDirectlyWeldedBeamWeldSize(ConnectorPosition.LowerRightColumn); }
            set { SetDirectlyWeldedBeamWeldSize(ConnectorPosition.LowerRightColumn, value); }
        }

        /// <summary>
        /// Column connected to the right part of the joint.
        /// </summary>
        protected GussetConnectorType RightConnectorType
        {
            // The RightColumn properties drop the Lower prefix and the Column infix from their
            // names but follow the same pattern, passing ConnectorPosition.RightColumn to the
            // connector-type accessors.
            get { return GetConnectorType(ConnectorPosition.RightColumn); }
            set { SetConnectorType(ConnectorPosition.RightColumn, value); }
        }

        /// <summary>
        /// Section for the right column's clip angles is keyed by RightColumn. A value written here
        /// is not seen through the LowerRightColumn Section property, which passes a different
        /// position.
        /// </summary>
        protected Section RightConnectorClipAnglesSection
        {
            get { return GetClipAnglesSection(ConnectorPosition.RightColumn); }
            set { SetClipAnglesSection(ConnectorPosition.RightColumn, value); }
        }

        /// <summary>
        /// Material for the right column's clip angles goes to the same accessor pair as the lower
        /// right column's, under the RightColumn key.
        /// </summary>
        protected Material RightConnectorClipAnglesMaterial
        {
            get { return GetClipAnglesMaterial(ConnectorPosition.RightColumn); }
            set { SetClipAnglesMaterial(ConnectorPosition.RightColumn, value); }
        }

        /// <summary>
        /// LongSideOnSupport for the right column is a bool passed straight to its accessor pair
        /// with no default applied here.
        /// </summary>
        protected bool RightConnectorClipAnglesLongSideOnSupport
        {
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.RightColumn); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.RightColumn, value); }
        }

        /// <summary>
        /// Clip-angle eccentricity at the right column uses GetClipAnglesEccentricity and
        /// SetClipAnglesEccentricity with RightColumn.
        /// </summary>
        protected double RightConnectorClipAnglesEccentricity
        {
            get { return GetClipAnglesEccentricity(ConnectorPosition.RightColumn); }
            set { SetClipAnglesEccentricity(ConnectorPosition.RightColumn, value); }
        }

        /// <summary>
        /// Uses the connector-level WeldedToSupport accessors with RightColumn, the same accessor
        /// pair that LowerRightConnectorColumnConnectorWeldedToSupport uses for its own position.
        /// </summary>
        protected ConnectionTypes RightConnectorWeldedToSupport
        {
            get { return GetConnectorWeldedToSupport(ConnectorPosition.RightColumn); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.RightColumn, value); }
        }
    }
}
