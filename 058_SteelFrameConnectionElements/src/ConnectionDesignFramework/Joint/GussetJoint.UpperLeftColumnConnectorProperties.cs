/*
 * Exposes the settings of two gusset connectors, the upper-left column one and the lower-left beam
 * one, as protected properties of the abstract GussetJoint. Every accessor forwards straight to a
 * Get or Set helper and passes a fixed ConnectorPosition as the first argument, so that constant
 * is the only thing that separates one connector's setting from the other's. No property has a
 * backing field: each read calls its getter helper again, and each write hands the value on
 * unchanged. The using alias binds ConnectorPosition to the SteelFrameConnectionElements type even
 * if another imported namespace declares the same name. Clip-angle, single-plate and directly
 * welded beam settings sit side by side, and no accessor here checks ranges, nulls or the selected
 * connector type.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectorPosition = SteelFrameConnectionElements.ConnectorPosition;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// Every property in this class is a pass-through. The getter and setter call a Get/Set
        /// helper pair with the same fixed ConnectorPosition and keep no value of their own. When a
        /// block is copied for another position, change the position in both accessors. If they
        /// differ, the property reads one connector and writes another.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesEccentricity
        {
            // Nothing is cached, so the result is whatever GetClipAnglesEccentricity returns for
            // UpperLeftColumn at the moment of the read, not a copy taken earlier.
            get => GetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn);
            // The double goes through as given, and a negative value, zero or NaN is neither
            // rejected nor rounded. For example, assigning -1.5 calls
            // SetClipAnglesEccentricity(UpperLeftColumn, -1.5).
            set => SetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// This goes through the connector-level welded-to-support helpers, not a clip-angle one,
        /// even though it sits among the clip-angle settings. The same pair is used for the
        /// lower-left beam, keyed by its own position.
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport
        {
            // In this class only this property passes UpperLeftColumn to
            // GetConnectorWeldedToSupport and SetConnectorWeldedToSupport, so it is the one route
            // here to that connector's welded-to-support setting.
            get => GetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn);
            set => SetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Gage is a double handed through with no range check, like the eccentricity above. Its
        /// helper pair is separate from the support and beam layout helpers that follow.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesGage
        {
            get => GetClipAnglesGage(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesGage(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Support-side bolt layout. Row and column counts are ints, and spacings and edge
        /// distances are doubles. Each is stored through its own helper, so setting a count here
        /// does not touch any spacing or edge distance.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesSupportNrow
        {
            // Nrow is an int, so a computed double must be cast before it is assigned. For
            // example, (int)(7.0 / 2) is 3, and SetClipAnglesSupportNrow receives 3 with the
            // fraction dropped. A zero or negative count is passed on unchanged.
            get => GetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Ncol is written on its own. Assigning 2 here calls only SetClipAnglesSupportNcol, and
        /// this class makes no call that changes the support Nrow.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesSupportNcol
        {
            get => GetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// SpaH and SpaV are two unrelated doubles at this level. Setting SpaH to 75 calls
        /// SetClipAnglesSupportSpaH only and leaves SpaV to its own setter.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportSpaH
        {
            get => GetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnClipAnglesSupportSpaV
        {
            get => GetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// LeH is passed through like SpaH and is not checked against SpaH or against any angle
        /// dimension in this class.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportLeH
        {
            get => GetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// LeV and LeH can be assigned in either order, because neither accessor reads the other.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesSupportLeV
        {
            get => GetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The Bolt is handed to SetClipAnglesSupportBolt and returned from
        /// GetClipAnglesSupportBolt exactly as the helpers give it. No null check or copy is made
        /// here.
        /// </summary>
        protected Bolt UpperLeftConnectorColumnClipAnglesSupportBolt
        {
            get => GetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Hole type and slot direction are separate settings with separate helpers. Nothing in
        /// this class keeps them consistent with each other.
        /// </summary>
        protected HoleTypes UpperLeftConnectorColumnClipAnglesSupportHoleType
        {
            get => GetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// VertSlot is typed SlotDirection rather than bool, so the getter returns whichever
        /// SlotDirection value GetClipAnglesSupportVertSlot gives for UpperLeftColumn.
        /// </summary>
        protected SlotDirection UpperLeftConnectorColumnClipAnglesSupportVertSlot
        {
            get => GetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The support Weld object, its int WeldD and its double WeldSize each go through a
        /// different helper pair, so replacing the Weld here sets neither number.
        /// </summary>
        protected Weld UpperLeftConnectorColumnClipAnglesSupportWeld
        {
            get => GetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// WeldD is an int and WeldSize a double, each with its own helper. Writing one does not
        /// update the other in this class.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesSupportWeldD
        {
            // WeldD holds only whole numbers. A value computed as 5.0 / 16 must be cast, and
            // (int)0.3125 reaches SetClipAnglesSupportWeldD as 0, while the WeldSize setter would
            // take 0.3125 as it is.
            get => GetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnClipAnglesSupportWeldSize
        {
            get => GetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The name says clip angles, but this is bound to the connector-level
        /// GetConnectorWeldedToBeam/SetConnectorWeldedToBeam pair, not a clip-angle helper. It
        /// therefore shares the setting used for the whole connector at this position. Swapping in
        /// a different helper pair would change which stored value callers see.
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam
        {
            // This uses the same UpperLeftColumn key as the welded-to-support property above but a
            // different helper pair. The welded-to-beam and welded-to-support settings are
            // therefore written independently in this class.
            get => GetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn);
            set => SetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Beam-side counterparts of the support-side bolt, hole and weld settings above. They use
        /// separate Beam helpers, so the support and beam layouts of one connector can hold
        /// different values.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesBeamNrow
        {
            // As a trace, setting the support Nrow to 3 and this beam Nrow to 4 calls two
            // different setters, SetClipAnglesSupportNrow(UpperLeftColumn, 3) and
            // SetClipAnglesBeamNrow(UpperLeftColumn, 4).
            get => GetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn, value);
        }
        protected int UpperLeftConnectorColumnClipAnglesBeamNcol
        {
            get => GetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The beam-side SpaH is distinct from the support-side SpaH even though both use the
        /// UpperLeftColumn key. Giving both the same value takes two separate writes.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesBeamSpaH
        {
            get => GetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnClipAnglesBeamSpaV
        {
            get => GetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnClipAnglesBeamLeH
        {
            get => GetClipAnglesBeamLeH(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamLeH(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnClipAnglesBeamLeV
        {
            get => GetClipAnglesBeamLeV(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamLeV(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The beam Bolt mirrors the support Bolt property, with a different helper, the same key,
        /// and no null check or copy.
        /// </summary>
        protected Bolt UpperLeftConnectorColumnClipAnglesBeamBolt
        {
            get => GetClipAnglesBeamBolt(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamBolt(ConnectorPosition.UpperLeftColumn, value);
        }
        protected HoleTypes UpperLeftConnectorColumnClipAnglesBeamHoleType
        {
            get => GetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftColumn, value);
        }
        protected SlotDirection UpperLeftConnectorColumnClipAnglesBeamVertSlot
        {
            get => GetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftColumn, value);
        }
        protected Weld UpperLeftConnectorColumnClipAnglesBeamWeld
        {
            get => GetClipAnglesBeamWeld(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamWeld(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// As on the support side, this int cannot hold a fraction: (int)0.25 arrives at
        /// SetClipAnglesBeamWeldD as 0, while SetClipAnglesBeamWeldSize would receive 0.25.
        /// </summary>
        protected int UpperLeftConnectorColumnClipAnglesBeamWeldD
        {
            get => GetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnClipAnglesBeamWeldSize
        {
            get => GetClipAnglesBeamWeldSize(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesBeamWeldSize(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Length has no Support or Beam variant in this class. One value per position is read and
        /// written through GetClipAnglesLength and SetClipAnglesLength.
        /// </summary>
        protected double UpperLeftConnectorColumnClipAnglesLength
        {
            get => GetClipAnglesLength(ConnectorPosition.UpperLeftColumn);
            set => SetClipAnglesLength(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Single-plate settings for the same position follow. They use their own helpers, so
        /// clip-angle and single-plate values are kept side by side for one position. Changing one
        /// kind does not clear the other here.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlatetp
        {
            // tp is a double passed through unchanged, and zero or a negative value is not
            // rejected here.
            get => GetSinglePlatetp(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlatetp(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The single-plate Material goes through GetSinglePlateMaterial and
        /// SetSinglePlateMaterial, a pair distinct from the clip-angle material helpers.
        /// </summary>
        protected Material UpperLeftConnectorColumnSinglePlateMaterial
        {
            get => GetSinglePlateMaterial(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateMaterial(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Like the clip-angle counts, this is an int, so (int)4.8 would arrive at
        /// SetSinglePlateBeamNrow as 4.
        /// </summary>
        protected int UpperLeftConnectorColumnSinglePlateBeamNrow
        {
            get => GetSinglePlateBeamNrow(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamNrow(ConnectorPosition.UpperLeftColumn, value);
        }
        protected int UpperLeftConnectorColumnSinglePlateBeamNcol
        {
            get => GetSinglePlateBeamNcol(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamNcol(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnSinglePlateBeamSpaH
        {
            get => GetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnSinglePlateBeamSpaV
        {
            get => GetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// LeV is declared before LeH here, the reverse of the clip-angle blocks. Declaration order
        /// has no effect, because neither accessor reads the other.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlateBeamLeV
        {
            get => GetSinglePlateBeamLeV(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamLeV(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnSinglePlateBeamLeH
        {
            get => GetSinglePlateBeamLeH(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamLeH(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// This forwards a double through GetSinglePlatea and SetSinglePlatea with the
        /// UpperLeftColumn key, with no check or conversion.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlatea
        {
            get => GetSinglePlatea(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlatea(ConnectorPosition.UpperLeftColumn, value);
        }
        protected Bolt UpperLeftConnectorColumnSinglePlateBeamBolt
        {
            get => GetSinglePlateBeamBolt(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamBolt(ConnectorPosition.UpperLeftColumn, value);
        }
        protected HoleTypes UpperLeftConnectorColumnSinglePlateBeamHoleType
        {
            get => GetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftColumn, value);
        }
        protected SlotDirection UpperLeftConnectorColumnSinglePlateBeamVertSlot
        {
            get => GetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// On the single plate, the weld settings go through Support helpers while the bolt and
        /// hole settings go through Beam helpers. The side named in each property follows its
        /// helper.
        /// </summary>
        protected Weld UpperLeftConnectorColumnSinglePlateSupportWeld
        {
            get => GetSinglePlateSupportWeld(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateSupportWeld(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The int WeldD drops fractions on a cast, so (int)6.5 reaches SetSinglePlateSupportWeldD
        /// as 6.
        /// </summary>
        protected int UpperLeftConnectorColumnSinglePlateSupportWeldD
        {
            get => GetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// This single-plate eccentricity and the clip-angle eccentricity at the top of the class
        /// are both doubles keyed by UpperLeftColumn, but they go through different helpers.
        /// Setting this one to 2.0 calls only SetSinglePlateEccentricity.
        /// </summary>
        protected double UpperLeftConnectorColumnSinglePlateEccentricity
        {
            get => GetSinglePlateEccentricity(ConnectorPosition.UpperLeftColumn);
            set => SetSinglePlateEccentricity(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// Directly welded beam settings for this position use their own helpers, apart from both
        /// the clip-angle and single-plate welds.
        /// </summary>
        protected Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld
        {
            // The directly welded beam Weld, WeldD and WeldSize are three properties over three
            // helper pairs, as on the clip angles. None of them reads the connector type first.
            get => GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftColumn);
            set => SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftColumn, value);
        }
        protected int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD
        {
            get => GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftColumn);
            // WeldD is again an int, so a fractional size has to be cast and loses its fraction
            // before the helper sees it.
            set => SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftColumn, value);
        }
        protected double UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get => GetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperLeftColumn);
            set => SetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperLeftColumn, value);
        }
        /// <summary>
        /// The connector type is read and written like any other setting. None of the LowerLeftBeam
        /// properties below check it before reading or writing, so settings of every connector kind
        /// can be set whatever type is selected.
        /// </summary>
        protected GussetConnectorType LowerLeftConnectorBeamType
        {
            // As a trace, after this is set to any GussetConnectorType value, a write to
            // LowerLeftConnectorBeamClipAnglesLength still calls
            // SetClipAnglesLength(LowerLeftBeam, value). Setting the type calls no other setter.
            get => GetConnectorType(ConnectorPosition.LowerLeftBeam);
            set => SetConnectorType(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// Section and Material values are handed to and from the helpers unchanged. No null check
        /// or copy is made in this class.
        /// </summary>
        protected Section LowerLeftConnectorBeamClipAnglesSection
        {
            get => GetClipAnglesSection(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSection(ConnectorPosition.LowerLeftBeam, value);
        }
        protected Material LowerLeftConnectorBeamClipAnglesMaterial
        {
            get => GetClipAnglesMaterial(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesMaterial(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// The bool lets only true or false reach SetClipAnglesLongSideOnSupport. In this class the
        /// choice is not tied to Gage or to either bolt layout.
        /// </summary>
        protected bool LowerLeftConnectorBeamClipAnglesLongSideOnSupport
        {
            get => GetClipAnglesLongSideOnSupport(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesLongSideOnSupport(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// This uses the same helpers as UpperLeftConnectorColumnClipAnglesEccentricity with
        /// LowerLeftBeam instead of UpperLeftColumn. Assigning 3.0 here calls
        /// SetClipAnglesEccentricity(LowerLeftBeam, 3.0), so the position argument alone keeps the
        /// two connectors apart.
        /// </summary>
        protected double LowerLeftConnectorBeamClipAnglesEccentricity
        {
            get => GetClipAnglesEccentricity(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesEccentricity(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// Same connector-level helper as the upper-left column property of this name, keyed by
        /// LowerLeftBeam.
        /// </summary>
        protected ConnectionTypes LowerLeftConnectorBeamConnectorWeldedToSupport
        {
            get => GetConnectorWeldedToSupport(ConnectorPosition.LowerLeftBeam);
            set => SetConnectorWeldedToSupport(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// Gage for the lower-left beam is an unchecked double, like the upper-left column gage.
        /// </summary>
        protected double LowerLeftConnectorBeamClipAnglesGage
        {
            get => GetClipAnglesGage(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesGage(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// The lower-left support layout repeats the upper-left column set line for line. When
        /// editing either block, compare the position in every Get and Set pair, because a wrong
        /// key here reads or writes the upper-left column connector.
        /// </summary>
        protected int LowerLeftConnectorBeamClipAnglesSupportNrow
        {
            get => GetClipAnglesSupportNrow(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportNrow(ConnectorPosition.LowerLeftBeam, value);
        }
        protected int LowerLeftConnectorBeamClipAnglesSupportNcol
        {
            get => GetClipAnglesSupportNcol(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportNcol(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportSpaH
        {
            get => GetClipAnglesSupportSpaH(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportSpaH(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportSpaV
        {
            get => GetClipAnglesSupportSpaV(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportSpaV(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportLeH
        {
            get => GetClipAnglesSupportLeH(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportLeH(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportLeV
        {
            get => GetClipAnglesSupportLeV(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportLeV(ConnectorPosition.LowerLeftBeam, value);
        }
        protected Bolt LowerLeftConnectorBeamClipAnglesSupportBolt
        {
            get => GetClipAnglesSupportBolt(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportBolt(ConnectorPosition.LowerLeftBeam, value);
        }
        protected HoleTypes LowerLeftConnectorBeamClipAnglesSupportHoleType
        {
            get => GetClipAnglesSupportHoleType(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportHoleType(ConnectorPosition.LowerLeftBeam, value);
        }
        protected SlotDirection LowerLeftConnectorBeamClipAnglesSupportVertSlot
        {
            get => GetClipAnglesSupportVertSlot(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportVertSlot(ConnectorPosition.LowerLeftBeam, value);
        }
        protected Weld LowerLeftConnectorBeamClipAnglesSupportWeld
        {
            get => GetClipAnglesSupportWeld(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportWeld(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// The int truncates toward zero on a cast, so (int)7.9 reaches SetClipAnglesSupportWeldD
        /// as 7.
        /// </summary>
        protected int LowerLeftConnectorBeamClipAnglesSupportWeldD
        {
            get => GetClipAnglesSupportWeldD(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportWeldD(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesSupportWeldSize
        {
            get => GetClipAnglesSupportWeldSize(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesSupportWeldSize(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// Connector-level welded-to-beam helper, as for the upper-left column, keyed by
        /// LowerLeftBeam.
        /// </summary>
        protected ConnectionTypes LowerLeftConnectorBeamClipAnglesWeldedToBeam
        {
            get => GetConnectorWeldedToBeam(ConnectorPosition.LowerLeftBeam);
            set => SetConnectorWeldedToBeam(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// As a trace, a beam Nrow of 2 here and a support Nrow of 3 at the lower-left support
        /// block go through SetClipAnglesBeamNrow and SetClipAnglesSupportNrow respectively, both
        /// keyed by LowerLeftBeam.
        /// </summary>
        protected int LowerLeftConnectorBeamClipAnglesBeamNrow
        {
            get => GetClipAnglesBeamNrow(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamNrow(ConnectorPosition.LowerLeftBeam, value);
        }
        protected int LowerLeftConnectorBeamClipAnglesBeamNcol
        {
            get => GetClipAnglesBeamNcol(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamNcol(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamSpaH
        {
            get => GetClipAnglesBeamSpaH(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamSpaH(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamSpaV
        {
            get => GetClipAnglesBeamSpaV(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamSpaV(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamLeH
        {
            get => GetClipAnglesBeamLeH(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamLeH(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamLeV
        {
            get => GetClipAnglesBeamLeV(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamLeV(ConnectorPosition.LowerLeftBeam, value);
        }
        protected Bolt LowerLeftConnectorBeamClipAnglesBeamBolt
        {
            get => GetClipAnglesBeamBolt(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamBolt(ConnectorPosition.LowerLeftBeam, value);
        }
        protected HoleTypes LowerLeftConnectorBeamClipAnglesBeamHoleType
        {
            get => GetClipAnglesBeamHoleType(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamHoleType(ConnectorPosition.LowerLeftBeam, value);
        }
        protected SlotDirection LowerLeftConnectorBeamClipAnglesBeamVertSlot
        {
            get => GetClipAnglesBeamVertSlot(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamVertSlot(ConnectorPosition.LowerLeftBeam, value);
        }
        protected Weld LowerLeftConnectorBeamClipAnglesBeamWeld
        {
            get => GetClipAnglesBeamWeld(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamWeld(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// Same int rule as the other WeldD properties, so any fraction is lost before
        /// SetClipAnglesBeamWeldD is called.
        /// </summary>
        protected int LowerLeftConnectorBeamClipAnglesBeamWeldD
        {
            get => GetClipAnglesBeamWeldD(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamWeldD(ConnectorPosition.LowerLeftBeam, value);
        }
        protected double LowerLeftConnectorBeamClipAnglesBeamWeldSize
        {
            get => GetClipAnglesBeamWeldSize(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesBeamWeldSize(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// The lower-left Length uses the same GetClipAnglesLength pair as the upper-left column
        /// Length, and only the key separates the two.
        /// </summary>
        protected double LowerLeftConnectorBeamClipAnglesLength
        {
            get => GetClipAnglesLength(ConnectorPosition.LowerLeftBeam);
            set => SetClipAnglesLength(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// The lower-left beam single-plate settings mirror the upper-left column ones, with
        /// LowerLeftBeam passed to the same helpers.
        /// </summary>
        protected double LowerLeftConnectorBeamSinglePlatetp
        {
            // The lower-left tp is an unchecked double, so zero or a negative thickness passes
            // straight to SetSinglePlatetp.
            get => GetSinglePlatetp(ConnectorPosition.LowerLeftBeam);
            set => SetSinglePlatetp(ConnectorPosition.LowerLeftBeam, value);
        }
        protected Material LowerLeftConnectorBeamSinglePlateMaterial
        {
            get => GetSinglePlateMaterial(ConnectorPosition.LowerLeftBeam);
            set => SetSinglePlateMaterial(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// This is an int count, so a computed double must be cast, and (int)2.9 arrives as 2.
        /// </summary>
        protected int LowerLeftConnectorBeamSinglePlateBeamNrow
        {
            get => GetSinglePlateBeamNrow(ConnectorPosition.LowerLeftBeam);
            set => SetSinglePlateBeamNrow(ConnectorPosition.LowerLeftBeam, value);
        }
        protected int LowerLeftConnectorBeamSinglePlateBeamNcol
        {
            get => GetSinglePlateBeamNcol(ConnectorPosition.LowerLeftBeam);
            set => SetSinglePlateBeamNcol(ConnectorPosition.LowerLeftBeam, value);
        }
        /// <summary>
        /// The lower-left single-plate SpaH is a double passed through unchanged, so 82.5 reaches
        /// SetSinglePlateBeamSpaH as 82.5, with no rounding or check against the beam Ncol.
        /// </summary>
        protected double LowerLeftConnectorBeamSinglePlateBeamSpaH
        {
            get => GetSinglePlateBeamSpaH(ConnectorPosition.LowerLeftBeam);
            set => SetSinglePlateBeamSpaH(ConnectorPosition.LowerLeftBeam, value);
        }

    }
}
