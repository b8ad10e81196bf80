/*
 * Exposes the gusset joint's per-connector settings as named protected properties, each tied to
 * one fixed ConnectorPosition: UpperRightColumn, UpperLeftBeam or UpperLeftColumn. No property has
 * a field of its own. Every getter calls a Get accessor and every setter calls the matching Set
 * accessor, passing the position as the first argument, so reads and writes go straight to
 * whatever storage those accessors share. The settings form families: connector type, support-side
 * and beam-side clip angles, single plate, and directly welded beam. The same accessor serves
 * every position, so properties with the same suffix differ only in the position they pass, and
 * none adds checks, caching or call-order rules of its own.
 */
namespace ConnectionDesignFramework.Joint
{
    using Database;
    using SteelFrameConnectionElements;

    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// Ncol for the beam-side clip angles of the UpperRightColumn connector, as an int. The
        /// setter passes value to SetClipAnglesBeamNcol unchanged, so a zero or negative count is
        /// accepted or refused only as that accessor decides.
        /// UpperLeftConnectorBeamClipAnglesBeamNcol uses the same accessor pair with UpperLeftBeam,
        /// so writing 3 there calls SetClipAnglesBeamNcol(ConnectorPosition.UpperLeftBeam, 3) and
        /// leaves the UpperRightColumn request path untouched.
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesBeamNcol
        {
            get
            {
                // The position argument is the only thing that selects which connector's value
                // comes back, so copying this property for another corner means changing just this
                // constant and the one in the setter.
                return this.GetClipAnglesBeamNcol(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                // Passing a different position here than in the getter would make a write land
                // somewhere the read never looks, so the two constants must match.
                this.SetClipAnglesBeamNcol(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Horizontal SpaH of the UpperRightColumn beam-side clip angles, held as a double. Each
        /// read calls GetClipAnglesBeamSpaH again and keeps no copy, so a value changed through the
        /// accessor by other code shows up on the next read.
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamSpaH
        {
            get
            {
                return this.GetClipAnglesBeamSpaH(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamSpaH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Vertical counterpart of the property above. SpaH and SpaV go through separate accessors,
        /// so setting one never updates the other through these properties.
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamSpaV
        {
            get
            {
                return this.GetClipAnglesBeamSpaV(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamSpaV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// LeH of the UpperRightColumn beam-side clip angles, a double forwarded to
        /// GetClipAnglesBeamLeH and SetClipAnglesBeamLeH with no rounding or range check in
        /// between.
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamLeH
        {
            get
            {
                return this.GetClipAnglesBeamLeH(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamLeH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// LeV of the same clip angles. It pairs with LeH above in the same way that SpaV pairs
        /// with SpaH: two independent values reached through two independent accessors.
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamLeV
        {
            get
            {
                return this.GetClipAnglesBeamLeV(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamLeV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Bolt used on the beam side of the UpperRightColumn clip angles. The getter returns
        /// whatever GetClipAnglesBeamBolt gives for this position, and the setter hands the object
        /// to SetClipAnglesBeamBolt as is.
        /// </summary>
        protected Bolt UpperRightConnectorColumnClipAnglesBeamBolt
        {
            get
            {
                return this.GetClipAnglesBeamBolt(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamBolt(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Hole type on the beam side of the UpperRightColumn clip angles. This value and the slot
        /// direction below are kept through separate accessors, so any rule tying them together
        /// lives outside this property.
        /// </summary>
        protected HoleTypes UpperRightConnectorColumnClipAnglesBeamHoleType
        {
            get
            {
                return this.GetClipAnglesBeamHoleType(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamHoleType(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Slot direction for the beam-side holes of the UpperRightColumn clip angles, read and
        /// written through GetClipAnglesBeamVertSlot and SetClipAnglesBeamVertSlot.
        /// </summary>
        protected SlotDirection UpperRightConnectorColumnClipAnglesBeamVertSlot
        {
            get
            {
                return this.GetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Weld object for the beam side of the UpperRightColumn clip angles. WeldD and WeldSize
        /// below are separate properties with their own accessors, so replacing this object does
        /// not change them through this code.
        /// </summary>
        protected Weld UpperRightConnectorColumnClipAnglesBeamWeld
        {
            get
            {
                return this.GetClipAnglesBeamWeld(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// WeldD for the beam-side clip-angle weld at UpperRightColumn. It is an int, while
        /// WeldSize below is a double, and the two are stored through different accessors, so
        /// nothing here keeps them consistent.
        /// </summary>
        protected int UpperRightConnectorColumnClipAnglesBeamWeldD
        {
            get
            {
                return this.GetClipAnglesBeamWeldD(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// WeldSize for the same weld, a double forwarded unchanged to SetClipAnglesBeamWeldSize.
        /// Setting it does not touch WeldD through these properties.
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesBeamWeldSize
        {
            get
            {
                return this.GetClipAnglesBeamWeldSize(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesBeamWeldSize(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Length of the UpperRightColumn clip angles. It uses GetClipAnglesLength and
        /// SetClipAnglesLength, which take no Beam or Support qualifier, so one value serves the
        /// connector as a whole.
        /// </summary>
        protected double UpperRightConnectorColumnClipAnglesLength
        {
            get
            {
                return this.GetClipAnglesLength(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetClipAnglesLength(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// The tp value of the UpperRightColumn single plate, a double passed through
        /// GetSinglePlatetp and SetSinglePlatetp. The same position also has a full set of
        /// clip-angle properties, and which family applies is not decided here.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlatetp
        {
            get
            {
                return this.GetSinglePlatetp(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlatetp(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Material of the UpperRightColumn single plate. It goes through its own accessor pair,
        /// separate from the clip-angle material accessors that other positions in this class use.
        /// </summary>
        protected Material UpperRightConnectorColumnSinglePlateMaterial
        {
            get
            {
                return this.GetSinglePlateMaterial(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateMaterial(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Nrow of the single-plate beam-side bolt group at UpperRightColumn, an int. Combined with
        /// Ncol below it gives the group's shape; for example, 3 and 1 would be passed to the
        /// accessors as two separate calls, and no product is computed here.
        /// </summary>
        protected int UpperRightConnectorColumnSinglePlateBeamNrow
        {
            get
            {
                return this.GetSinglePlateBeamNrow(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamNrow(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Ncol for the same single-plate bolt group, forwarded to GetSinglePlateBeamNcol and
        /// SetSinglePlateBeamNcol.
        /// </summary>
        protected int UpperRightConnectorColumnSinglePlateBeamNcol
        {
            get
            {
                return this.GetSinglePlateBeamNcol(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamNcol(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Horizontal SpaH of the single-plate beam-side bolts at UpperRightColumn, a double read
        /// afresh from GetSinglePlateBeamSpaH on every get.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamSpaH
        {
            get
            {
                return this.GetSinglePlateBeamSpaH(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamSpaH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Vertical SpaV of the same bolts. It is stored through its own accessor, independent of
        /// SpaH above.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamSpaV
        {
            get
            {
                return this.GetSinglePlateBeamSpaV(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamSpaV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Written with a lower-case v in its name, but it reaches the same GetSinglePlateBeamLeV
        /// and SetSinglePlateBeamLeV accessors that UpperLeftConnectorBeamSinglePlateBeamLeV uses
        /// with another position, so only the position differs.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamLev
        {
            get
            {
                return this.GetSinglePlateBeamLeV(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamLeV(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Written with a lower-case h in its name, this property maps to GetSinglePlateBeamLeH and
        /// SetSinglePlateBeamLeH for UpperRightColumn, matching the capitalised UpperLeftBeam
        /// property further down.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateBeamLeh
        {
            get
            {
                return this.GetSinglePlateBeamLeH(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamLeH(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// The single-plate a value at UpperRightColumn, a double passed through GetSinglePlatea
        /// and SetSinglePlatea without change.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlatea
        {
            get
            {
                return this.GetSinglePlatea(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlatea(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Bolt for the single-plate beam side at UpperRightColumn. Its accessor is separate from
        /// GetClipAnglesBeamBolt, so this position can hold a clip-angle bolt and a single-plate
        /// bolt at the same time.
        /// </summary>
        protected Bolt UpperRightConnectorColumnSinglePlateBeamBolt
        {
            get
            {
                return this.GetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Hole type for the single-plate beam-side holes at UpperRightColumn, kept apart from the
        /// clip-angle hole type at the same position.
        /// </summary>
        protected HoleTypes UpperRightConnectorColumnSinglePlateBeamHoleType
        {
            get
            {
                return this.GetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Slot direction for the single-plate beam-side holes at UpperRightColumn, forwarded to
        /// GetSinglePlateBeamVertSlot and SetSinglePlateBeamVertSlot.
        /// </summary>
        protected SlotDirection UpperRightConnectorColumnSinglePlateBeamVertSlot
        {
            get
            {
                return this.GetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Weld between the single plate and its support at UpperRightColumn. It is a support-side
        /// setting, unlike the beam-side clip-angle weld above, and it has its own accessor.
        /// </summary>
        protected Weld UpperRightConnectorColumnSinglePlateSupportWeld
        {
            get
            {
                return this.GetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// WeldD for that single-plate support weld, an int stored separately from the Weld object
        /// it describes.
        /// </summary>
        protected int UpperRightConnectorColumnSinglePlateSupportWeldD
        {
            get
            {
                return this.GetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Single-plate eccentricity at UpperRightColumn, a double. The UpperLeftBeam clip angles
        /// have their own eccentricity accessor, GetClipAnglesEccentricity, so the two families do
        /// not share this value through these properties.
        /// </summary>
        protected double UpperRightConnectorColumnSinglePlateEccentricity
        {
            get
            {
                return this.GetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Weld used when the beam is directly welded at UpperRightColumn. This is a third family
        /// beside clip angles and single plate, with accessors named DirectlyWeldedBeam.
        /// </summary>
        protected Weld UpperRightConnectorColumnDirectlyWeldedBeamWeld
        {
            get
            {
                return this.GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// WeldD for the directly welded beam weld at UpperRightColumn, an int forwarded unchanged.
        /// </summary>
        protected int UpperRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            get
            {
                return this.GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// WeldSize for the same direct weld, a double. It is independent of WeldD above through
        /// this code.
        /// </summary>
        protected double UpperRightConnectorColumnDirectlyWeldedBeamWeldSize
        {
            get
            {
                return this.GetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperRightColumn);
            }

            set
            {
                this.SetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperRightColumn, value);
            }
        }

        /// <summary>
        /// Connector type for the UpperLeftBeam position, read through GetConnectorType. Every
        /// property from here to UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize passes
        /// UpperLeftBeam, so this setting and the clip-angle, single-plate and direct-weld values
        /// below all describe the same connector.
        /// </summary>
        protected GussetConnectorType UpperLeftConnectorBeamType
        {
            get
            {
                return this.GetConnectorType(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetConnectorType(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Section used for the UpperLeftBeam clip angles, passed to SetClipAnglesSection without
        /// any check against the connector type above.
        /// </summary>
        protected Section UpperLeftConnectorBeamClipAnglesSection
        {
            get
            {
                return this.GetClipAnglesSection(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSection(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Material of the UpperLeftBeam clip angles. It uses its own accessor, separate from
        /// GetSinglePlateMaterial at the same position.
        /// </summary>
        protected Material UpperLeftConnectorBeamClipAnglesMaterial
        {
            get
            {
                return this.GetClipAnglesMaterial(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesMaterial(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Boolean setting for the UpperLeftBeam clip angles, forwarded to
        /// GetClipAnglesLongSideOnSupport and SetClipAnglesLongSideOnSupport. A bool has no empty
        /// state, so a read always yields true or false.
        /// </summary>
        protected bool UpperLeftConnectorBeamClipAnglesLongSideOnSupport
        {
            get
            {
                return this.GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Clip-angle eccentricity at UpperLeftBeam, a double. The single-plate eccentricity for
        /// the same position is a separate property further down, using a different accessor.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesEccentricity
        {
            get
            {
                return this.GetClipAnglesEccentricity(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesEccentricity(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Whether the UpperLeftBeam connector is welded to its support, expressed as
        /// ConnectionTypes rather than a bool. The accessor name carries no ClipAngles prefix, so
        /// it is a connector-wide value for this position.
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorBeamConnectorWeldedToSupport
        {
            get
            {
                return this.GetConnectorWeldedToSupport(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetConnectorWeldedToSupport(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Gage of the UpperLeftBeam clip angles, a double forwarded to GetClipAnglesGage and
        /// SetClipAnglesGage.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesGage
        {
            get
            {
                return this.GetClipAnglesGage(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesGage(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Nrow of the support-side clip-angle bolts at UpperLeftBeam. The Support accessors from
        /// here down are separate from the Beam accessors used later, so each side of the angles
        /// keeps its own layout.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesSupportNrow
        {
            get
            {
                return this.GetClipAnglesSupportNrow(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportNrow(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Ncol of the support-side clip-angle bolts at UpperLeftBeam, an int passed straight to
        /// SetClipAnglesSupportNcol.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesSupportNcol
        {
            get
            {
                return this.GetClipAnglesSupportNcol(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportNcol(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Horizontal SpaH of the support-side bolts at UpperLeftBeam. It is distinct from
        /// UpperLeftConnectorBeamClipAnglesBeamSpaH, which reads the beam side of the same angles.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportSpaH
        {
            get
            {
                return this.GetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Vertical SpaV of the support-side bolts at UpperLeftBeam, read afresh from the accessor
        /// on every get.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportSpaV
        {
            get
            {
                return this.GetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// LeH on the support side of the UpperLeftBeam clip angles, a double forwarded unchanged.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportLeH
        {
            get
            {
                return this.GetClipAnglesSupportLeH(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportLeH(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// LeV on the support side of the UpperLeftBeam clip angles, independent of LeH above.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportLeV
        {
            get
            {
                return this.GetClipAnglesSupportLeV(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportLeV(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Bolt for the support side of the UpperLeftBeam clip angles. The beam side has its own
        /// bolt property further down, so the two sides can name different bolts.
        /// </summary>
        protected Bolt UpperLeftConnectorBeamClipAnglesSupportBolt
        {
            get
            {
                return this.GetClipAnglesSupportBolt(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportBolt(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Support-side hole type for the UpperLeftBeam clip angles, forwarded to
        /// GetClipAnglesSupportHoleType and SetClipAnglesSupportHoleType.
        /// </summary>
        protected HoleTypes UpperLeftConnectorBeamClipAnglesSupportHoleType
        {
            get
            {
                return this.GetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Support-side slot direction for the UpperLeftBeam clip angles, held apart from the
        /// beam-side slot direction at the same position.
        /// </summary>
        protected SlotDirection UpperLeftConnectorBeamClipAnglesSupportVertSlot
        {
            get
            {
                return this.GetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Weld attaching the UpperLeftBeam clip angles on the support side. Whether it applies
        /// alongside the bolts above depends on the welded-to-support value, which this property
        /// does not read.
        /// </summary>
        protected Weld UpperLeftConnectorBeamClipAnglesSupportWeld
        {
            get
            {
                return this.GetClipAnglesSupportWeld(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// WeldD of the support-side clip-angle weld at UpperLeftBeam, an int with its own
        /// accessor.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesSupportWeldD
        {
            get
            {
                return this.GetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// WeldSize of the same support-side weld, a double. Changing it leaves WeldD above
        /// untouched through this code.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesSupportWeldSize
        {
            get
            {
                return this.GetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesSupportWeldSize(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Despite ClipAngles in its name, this reads GetConnectorWeldedToBeam, the connector-wide
        /// beam-side counterpart of the welded-to-support property above, for UpperLeftBeam.
        /// </summary>
        protected ConnectionTypes UpperLeftConnectorBeamClipAnglesWeldedToBeam
        {
            get
            {
                return this.GetConnectorWeldedToBeam(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetConnectorWeldedToBeam(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Nrow of the beam-side clip-angle bolts at UpperLeftBeam. The UpperRightColumn properties
        /// earlier use the same accessor family but start at Ncol.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesBeamNrow
        {
            get
            {
                return this.GetClipAnglesBeamNrow(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamNrow(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Ncol of the beam-side clip-angle bolts at UpperLeftBeam. It is the same accessor as
        /// UpperRightConnectorColumnClipAnglesBeamNcol, with only the position changed.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesBeamNcol
        {
            get
            {
                return this.GetClipAnglesBeamNcol(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamNcol(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Horizontal SpaH of the beam-side clip-angle bolts at UpperLeftBeam, a double forwarded
        /// unchanged.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamSpaH
        {
            get
            {
                return this.GetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Vertical SpaV of the same beam-side bolts, kept through its own accessor.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamSpaV
        {
            get
            {
                return this.GetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// LeH on the beam side of the UpperLeftBeam clip angles, separate from the support-side
        /// LeH above.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamLeH
        {
            get
            {
                return this.GetClipAnglesBeamLeH(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamLeH(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// LeV on the beam side of the UpperLeftBeam clip angles, forwarded to GetClipAnglesBeamLeV
        /// and SetClipAnglesBeamLeV.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamLeV
        {
            get
            {
                return this.GetClipAnglesBeamLeV(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamLeV(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Beam-side bolt of the UpperLeftBeam clip angles. It is independent of
        /// UpperLeftConnectorBeamClipAnglesSupportBolt, so giving the two sides the same bolt needs
        /// two sets.
        /// </summary>
        protected Bolt UpperLeftConnectorBeamClipAnglesBeamBolt
        {
            get
            {
                return this.GetClipAnglesBeamBolt(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamBolt(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Beam-side hole type for the UpperLeftBeam clip angles, forwarded without change.
        /// </summary>
        protected HoleTypes UpperLeftConnectorBeamClipAnglesBeamHoleType
        {
            get
            {
                return this.GetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Beam-side slot direction for the UpperLeftBeam clip angles, with its own accessor pair.
        /// </summary>
        protected SlotDirection UpperLeftConnectorBeamClipAnglesBeamVertSlot
        {
            get
            {
                return this.GetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Beam-side weld of the UpperLeftBeam clip angles. The welded-to-beam value above is a
        /// separate property and is not consulted here.
        /// </summary>
        protected Weld UpperLeftConnectorBeamClipAnglesBeamWeld
        {
            get
            {
                return this.GetClipAnglesBeamWeld(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// WeldD of that beam-side weld, an int stored independently of the Weld object.
        /// </summary>
        protected int UpperLeftConnectorBeamClipAnglesBeamWeldD
        {
            get
            {
                return this.GetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// WeldSize of the beam-side clip-angle weld at UpperLeftBeam, a double forwarded
        /// unchanged.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesBeamWeldSize
        {
            get
            {
                return this.GetClipAnglesBeamWeldSize(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesBeamWeldSize(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Clip-angle length at UpperLeftBeam. It is one value per position, shared by the support
        /// and beam sides, because the accessor has no side qualifier.
        /// </summary>
        protected double UpperLeftConnectorBeamClipAnglesLength
        {
            get
            {
                return this.GetClipAnglesLength(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetClipAnglesLength(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate tp at UpperLeftBeam. It sits beside the clip-angle settings for the same
        /// position, and the connector type above decides nothing in this code.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlatetp
        {
            get
            {
                return this.GetSinglePlatetp(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlatetp(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Material of the UpperLeftBeam single plate, separate from the clip-angle material of the
        /// same connector.
        /// </summary>
        protected Material UpperLeftConnectorBeamSinglePlateMaterial
        {
            get
            {
                return this.GetSinglePlateMaterial(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateMaterial(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Nrow of the single-plate beam-side bolts at UpperLeftBeam, an int forwarded unchanged.
        /// </summary>
        protected int UpperLeftConnectorBeamSinglePlateBeamNrow
        {
            get
            {
                return this.GetSinglePlateBeamNrow(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamNrow(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Ncol of the single-plate beam-side bolts at UpperLeftBeam, with its own accessor.
        /// </summary>
        protected int UpperLeftConnectorBeamSinglePlateBeamNcol
        {
            get
            {
                return this.GetSinglePlateBeamNcol(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamNcol(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Horizontal SpaH of the single-plate bolts at UpperLeftBeam, a double read afresh on each
        /// get.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamSpaH
        {
            get
            {
                return this.GetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Vertical SpaV of the single-plate bolts at UpperLeftBeam, independent of SpaH.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamSpaV
        {
            get
            {
                return this.GetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate LeV at UpperLeftBeam. It uses the same accessor as the lower-case
        /// UpperRightConnectorColumnSinglePlateBeamLev.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamLeV
        {
            get
            {
                return this.GetSinglePlateBeamLeV(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamLeV(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate LeH at UpperLeftBeam. It uses the same accessor as
        /// UpperRightConnectorColumnSinglePlateBeamLeh.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateBeamLeH
        {
            get
            {
                return this.GetSinglePlateBeamLeH(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamLeH(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate a value at UpperLeftBeam, a double forwarded to GetSinglePlatea and
        /// SetSinglePlatea.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlatea
        {
            get
            {
                return this.GetSinglePlatea(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlatea(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate beam-side bolt at UpperLeftBeam, held apart from both clip-angle bolt
        /// properties of this connector.
        /// </summary>
        protected Bolt UpperLeftConnectorBeamSinglePlateBeamBolt
        {
            get
            {
                return this.GetSinglePlateBeamBolt(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamBolt(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate beam-side hole type at UpperLeftBeam, forwarded unchanged.
        /// </summary>
        protected HoleTypes UpperLeftConnectorBeamSinglePlateBeamHoleType
        {
            get
            {
                return this.GetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate beam-side slot direction at UpperLeftBeam, with its own accessor pair.
        /// </summary>
        protected SlotDirection UpperLeftConnectorBeamSinglePlateBeamVertSlot
        {
            get
            {
                return this.GetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Weld between the UpperLeftBeam single plate and its support, separate from the
        /// clip-angle support weld at the same position.
        /// </summary>
        protected Weld UpperLeftConnectorBeamSinglePlateSupportWeld
        {
            get
            {
                return this.GetSinglePlateSupportWeld(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateSupportWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// WeldD for the single-plate support weld at UpperLeftBeam, an int forwarded unchanged.
        /// </summary>
        protected int UpperLeftConnectorBeamSinglePlateSupportWeldD
        {
            get
            {
                return this.GetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Single-plate eccentricity at UpperLeftBeam. It is separate from
        /// UpperLeftConnectorBeamClipAnglesEccentricity, so the two may hold different numbers.
        /// </summary>
        protected double UpperLeftConnectorBeamSinglePlateEccentricity
        {
            get
            {
                return this.GetSinglePlateEccentricity(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetSinglePlateEccentricity(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Direct beam weld at UpperLeftBeam, the third connector family for this position, reached
        /// through DirectlyWeldedBeam accessors.
        /// </summary>
        protected Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld
        {
            get
            {
                return this.GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// WeldD of the direct beam weld at UpperLeftBeam, an int kept separately from WeldSize.
        /// </summary>
        protected int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD
        {
            get
            {
                return this.GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// WeldSize of the direct beam weld at UpperLeftBeam. It is the last property that passes
        /// UpperLeftBeam.
        /// </summary>
        protected double UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize
        {
            get
            {
                return this.GetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperLeftBeam);
            }

            set
            {
                this.SetDirectlyWeldedBeamWeldSize(ConnectorPosition.UpperLeftBeam, value);
            }
        }

        /// <summary>
        /// Connector type for the UpperLeftColumn position. From here on every property passes
        /// UpperLeftColumn to the same accessors that UpperLeftBeam used, so each corner's settings
        /// come from one shared set of methods.
        /// </summary>
        protected GussetConnectorType UpperLeftConnectorColumnType
        {
            get
            {
                return this.GetConnectorType(ConnectorPosition.UpperLeftColumn);
            }

            set
            {
                this.SetConnectorType(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Clip-angle section at UpperLeftColumn, forwarded to GetClipAnglesSection and
        /// SetClipAnglesSection.
        /// </summary>
        protected Section UpperLeftConnectorColumnClipAnglesSection
        {
            get
            {
                return this.GetClipAnglesSection(ConnectorPosition.UpperLeftColumn);
            }

            set
            {
                this.SetClipAnglesSection(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// Clip-angle material at UpperLeftColumn, read through the same accessor as
        /// UpperLeftConnectorBeamClipAnglesMaterial with a different position.
        /// </summary>
        protected Material UpperLeftConnectorColumnClipAnglesMaterial
        {
            get
            {
                return this.GetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn);
            }

            set
            {
                this.SetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn, value);
            }
        }

        /// <summary>
        /// The LongSideOnSupport flag for the UpperLeftColumn clip angles. It is a bool passed
        /// unchanged to the shared accessor, which is keyed by this position.
        /// </summary>
        protected bool UpperLeftConnectorColumnClipAnglesLongSideOnSupport
        {
            get
            {
                return this.GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn);
            }

            set
            {
                this.SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn, value);
            }
        }
    }
}
