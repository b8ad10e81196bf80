namespace ConnectionDesignFramework.Joint
{
    using Database;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Base class for gusset connections
    /// </summary>
    public abstract partial class GussetJoint : JointDxf
    {
        #region Properties

        /// <summary>
        /// Gets or sets the right connector clip angles gage.
        /// </summary>
        /// <value>The right connector clip angles gage.</value>
        protected double RightConnectorClipAnglesGage
        {
            // Reads the gage stored for the right column side. Every Right... property routes
            // through the same helper as its Left... twin and passes only a ConnectorPosition, so
            // both sides share one storage scheme.
            get => GetClipAnglesGage(ConnectorPosition.RightColumn);
            // Writes into the right column's slot only. The left side's value is stored under
            // ConnectorPosition.LeftColumn and does not change.
            set => SetClipAnglesGage(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support nrow.
        /// </summary>
        /// <value>The right connector clip angles support nrow.</value>
        protected int RightConnectorClipAnglesSupportNrow
        {
            // Support-leg row count for the right side. An int, so fractional rows cannot be
            // stored.
            get => GetClipAnglesSupportNrow(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportNrow(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support ncol.
        /// </summary>
        /// <value>The right connector clip angles support ncol.</value>
        protected int RightConnectorClipAnglesSupportNcol
        {
            // Support-leg column count for the right side, kept separate from the beam-leg count
            // at 174.
            get => GetClipAnglesSupportNcol(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportNcol(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support spa h.
        /// </summary>
        /// <value>The right connector clip angles support spa h.</value>
        protected double RightConnectorClipAnglesSupportSpaH
        {
            // Horizontal bolt spacing on the support leg. The beam leg keeps its own spacing at
            // 184, so the two legs can differ.
            get => GetClipAnglesSupportSpaH(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportSpaH(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support spa v.
        /// </summary>
        /// <value>The right connector clip angles support spa v.</value>
        protected double RightConnectorClipAnglesSupportSpaV
        {
            get => GetClipAnglesSupportSpaV(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportSpaV(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support le h.
        /// </summary>
        /// <value>The right connector clip angles support le h.</value>
        protected double RightConnectorClipAnglesSupportLeH
        {
            // Edge distances on the support leg are held apart from the beam-leg edge distances at
            // 204 and 214.
            get => GetClipAnglesSupportLeH(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportLeH(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support le v.
        /// </summary>
        /// <value>The right connector clip angles support le v.</value>
        protected double RightConnectorClipAnglesSupportLeV
        {
            get => GetClipAnglesSupportLeV(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportLeV(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support bolt.
        /// </summary>
        /// <value>The right connector clip angles support bolt.</value>
        protected Bolt RightConnectorClipAnglesSupportBolt
        {
            // The bolt on the support leg is stored apart from the beam-leg bolt at 224, so each
            // leg can use a different bolt.
            get => GetClipAnglesSupportBolt(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportBolt(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support hole type.
        /// </summary>
        /// <value>The right connector clip angles support hole type.</value>
        protected HoleTypes RightConnectorClipAnglesSupportHoleType
        {
            get => GetClipAnglesSupportHoleType(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportHoleType(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support vert slot.
        /// </summary>
        /// <value>The right connector clip angles support vert slot.</value>
        protected SlotDirection RightConnectorClipAnglesSupportVertSlot
        {
            // The slot direction is held separately from the hole type at 103, so setting one does
            // not change the other.
            get => GetClipAnglesSupportVertSlot(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportVertSlot(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support weld.
        /// </summary>
        /// <value>The right connector clip angles support weld.</value>
        protected Weld RightConnectorClipAnglesSupportWeld
        {
            get => GetClipAnglesSupportWeld(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportWeld(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support weld D.
        /// </summary>
        /// <value>The right connector clip angles support weld D.</value>
        protected int RightConnectorClipAnglesSupportWeldD
        {
            // An int stored next to the weld and its double size at 143. Each of the three is
            // written on its own.
            get => GetClipAnglesSupportWeldD(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportWeldD(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles support weld size.
        /// </summary>
        /// <value>The right connector clip angles support weld size.</value>
        protected double RightConnectorClipAnglesSupportWeldSize
        {
            get => GetClipAnglesSupportWeldSize(ConnectorPosition.RightColumn);
            set => SetClipAnglesSupportWeldSize(ConnectorPosition.RightColumn, value);
        }

        
        /// <summary>
        /// Gets or sets the right connector welded to beam.
        /// </summary>
        /// <value>The right connector welded to beam.</value>
        protected ConnectionTypes RightConnectorWeldedToBeam
        {
            // For the right side, only the beam-welded connection type is exposed here. The
            // support-welded one appears only on the left side at 651.
            get => GetConnectorWeldedToBeam(ConnectorPosition.RightColumn);
            set => SetConnectorWeldedToBeam(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam nrow.
        /// </summary>
        /// <value>The right connector clip angles beam nrow.</value>
        protected int RightConnectorClipAnglesBeamNrow
        {
            get => GetClipAnglesBeamNrow(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamNrow(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam ncol.
        /// </summary>
        /// <value>The right connector clip angles beam ncol.</value>
        protected int RightConnectorClipAnglesBeamNcol
        {
            get => GetClipAnglesBeamNcol(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamNcol(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam spa h.
        /// </summary>
        /// <value>The right connector clip angles beam spa h.</value>
        protected double RightConnectorClipAnglesBeamSpaH
        {
            get => GetClipAnglesBeamSpaH(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamSpaH(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam spa v.
        /// </summary>
        /// <value>The right connector clip angles beam spa v.</value>
        protected double RightConnectorClipAnglesBeamSpaV
        {
            get => GetClipAnglesBeamSpaV(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamSpaV(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam le h.
        /// </summary>
        /// <value>The right connector clip angles beam le h.</value>
        protected double RightConnectorClipAnglesBeamLeH
        {
            get => GetClipAnglesBeamLeH(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamLeH(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam le v.
        /// </summary>
        /// <value>The right connector clip angles beam le v.</value>
        protected double RightConnectorClipAnglesBeamLeV
        {
            get => GetClipAnglesBeamLeV(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamLeV(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam bolt.
        /// </summary>
        /// <value>The right connector clip angles beam bolt.</value>
        protected Bolt RightConnectorClipAnglesBeamBolt
        {
            get => GetClipAnglesBeamBolt(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamBolt(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam hole type.
        /// </summary>
        /// <value>The right connector clip angles beam hole type.</value>
        protected HoleTypes RightConnectorClipAnglesBeamHoleType
        {
            get => GetClipAnglesBeamHoleType(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamHoleType(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam vert slot.
        /// </summary>
        /// <value>The right connector clip angles beam vert slot.</value>
        protected SlotDirection RightConnectorClipAnglesBeamVertSlot
        {
            get => GetClipAnglesBeamVertSlot(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamVertSlot(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam weld.
        /// </summary>
        /// <value>The right connector clip angles beam weld.</value>
        protected Weld RightConnectorClipAnglesBeamWeld
        {
            get => GetClipAnglesBeamWeld(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamWeld(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam weld D.
        /// </summary>
        /// <value>The right connector clip angles beam weld D.</value>
        protected int RightConnectorClipAnglesBeamWeldD
        {
            get => GetClipAnglesBeamWeldD(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamWeldD(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles beam weld size.
        /// </summary>
        /// <value>The right connector clip angles beam weld size.</value>
        protected double RightConnectorClipAnglesBeamWeldSize
        {
            get => GetClipAnglesBeamWeldSize(ConnectorPosition.RightColumn);
            set => SetClipAnglesBeamWeldSize(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector clip angles length.
        /// </summary>
        /// <value>The right connector clip angles length.</value>
        protected double RightConnectorClipAnglesLength
        {
            // One clip-angle length per side, shared by the support leg and the beam leg.
            get => GetClipAnglesLength(ConnectorPosition.RightColumn);
            set => SetClipAnglesLength(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single platetp.
        /// </summary>
        /// <value>The right connector single platetp.</value>
        protected double RightConnectorSinglePlatetp
        {
            // Single-plate values go through their own SinglePlate helpers, so they do not
            // overwrite the clip-angle values for the same side.
            get => GetSinglePlatetp(ConnectorPosition.RightColumn);
            set => SetSinglePlatetp(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate material.
        /// </summary>
        /// <value>The right connector single plate material.</value>
        protected Material RightConnectorSinglePlateMaterial
        {
            get => GetSinglePlateMaterial(ConnectorPosition.RightColumn);
            set => SetSinglePlateMaterial(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam nrow.
        /// </summary>
        /// <value>The right connector single plate beam nrow.</value>
        protected int RightConnectorSinglePlateBeamNrow
        {
            get => GetSinglePlateBeamNrow(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamNrow(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam ncol.
        /// </summary>
        /// <value>The right connector single plate beam ncol.</value>
        protected int RightConnectorSinglePlateBeamNcol
        {
            get => GetSinglePlateBeamNcol(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamNcol(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam spa h.
        /// </summary>
        /// <value>The right connector single plate beam spa h.</value>
        protected double RightConnectorSinglePlateBeamSpaH
        {
            get => GetSinglePlateBeamSpaH(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamSpaH(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam spa v.
        /// </summary>
        /// <value>The right connector single plate beam spa v.</value>
        protected double RightConnectorSinglePlateBeamSpaV
        {
            get => GetSinglePlateBeamSpaV(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamSpaV(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam le v.
        /// </summary>
        /// <value>The right connector single plate beam le v.</value>
        protected double RightConnectorSinglePlateBeamLeV
        {
            // Note the order here: vertical edge distance before horizontal, the reverse of the
            // clip-angle properties above.
            get => GetSinglePlateBeamLeV(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamLeV(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam le h.
        /// </summary>
        /// <value>The right connector single plate beam le h.</value>
        protected double RightConnectorSinglePlateBeamLeH
        {
            get => GetSinglePlateBeamLeH(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamLeH(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single platea.
        /// </summary>
        /// <value>The right connector single platea.</value>
        protected double RightConnectorSinglePlatea
        {
            get => GetSinglePlatea(ConnectorPosition.RightColumn);
            set => SetSinglePlatea(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam bolt.
        /// </summary>
        /// <value>The right connector single plate beam bolt.</value>
        protected Bolt RightConnectorSinglePlateBeamBolt
        {
            get => GetSinglePlateBeamBolt(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamBolt(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam hole type.
        /// </summary>
        /// <value>The right connector single plate beam hole type.</value>
        protected HoleTypes RightConnectorSinglePlateBeamHoleType
        {
            get => GetSinglePlateBeamHoleType(ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamHoleType(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate beam vert slot.
        /// </summary>
        /// <value>The right connector single plate beam vert slot.</value>
        protected SlotDirection RightConnectorSinglePlateBeamVertSlot
        {
            // Same pattern as the other single-plate accessors. The space before the argument list
            // does not change the call.
            get => GetSinglePlateBeamVertSlot (ConnectorPosition.RightColumn);
            set => SetSinglePlateBeamVertSlot (ConnectorPosition.RightColumn, value);
        }


        /// <summary>
        /// Gets or sets the right connector single plate support weld.
        /// </summary>
        /// <value>The right connector single plate support weld.</value>
        protected Weld RightConnectorSinglePlateSupportWeld
        {
            // Only the support weld is exposed for the single plate. No beam-side weld is shown
            // for it.
            get => GetSinglePlateSupportWeld(ConnectorPosition.RightColumn);
            set => SetSinglePlateSupportWeld(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate support weld D.
        /// </summary>
        /// <value>The right connector single plate support weld D.</value>
        protected int RightConnectorSinglePlateSupportWeldD
        {
            get => GetSinglePlateSupportWeldD(ConnectorPosition.RightColumn);
            set => SetSinglePlateSupportWeldD(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Gets or sets the right connector single plate eccentricity.
        /// </summary>
        /// <value>The right connector single plate eccentricity.</value>
        protected double RightConnectorSinglePlateEccentricity
        {
            // Single-plate eccentricity is separate from the clip-angle eccentricity at 641.
            get => GetSinglePlateEccentricity(ConnectorPosition.RightColumn);
            set => SetSinglePlateEccentricity(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// Bolted end plate settings for the right column. They go through the BoltedEndPlate
        /// helpers, which are separate from the clip-angle and single-plate storage.
        /// </summary>
        protected ExtendedPlateConfiguration RightColumnBEPlateType
        {
            // Reads the extended-plate configuration stored for the right column.
            get => GetBoltedEndPlateType(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateType(ConnectorPosition.RightColumn, value);
        }
        protected Material RightColumnEndPlateMaterial
        {
            get => GetBoltedEndPlateMaterial(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateMaterial(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnEndPlateThickness
        {
            get => GetBoltedEndPlateThickness(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateThickness(ConnectorPosition.RightColumn, value);
        }
        /// <summary>
        /// The flush extension distance is stored per side, like the other end-plate values.
        /// </summary>
        protected double RightColumnFlushExtensionDistance
        {
            get => GetBoltedEndPlateFlushExtensionDistance(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateFlushExtensionDistance(ConnectorPosition.RightColumn, value);
        }
        /// <summary>
        /// The weld type used for drawing is held apart from the Weld at 470 and its size at 475.
        /// Each is set on its own.
        /// </summary>
        protected WeldTypeDraw RightColumnBeamTopFlangeWeldType
        {
            get => GetBoltedEndPlateTopFlangeWeldType(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateTopFlangeWeldType(ConnectorPosition.RightColumn, value);
        }

        protected WeldTypeDraw RightColumnBeamBottomFlangeWeldType
        {
            get => GetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition.RightColumn, value);
        }
        protected Weld RightColumnBeamTopFlangeWeld 
        {
            get => GetBoltedEndPlateTopFlangeWeld(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateTopFlangeWeld(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnBeamTopFlangeWeldSize
        {
            get => GetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition.RightColumn, value);
        }
        protected Weld RightColumnBeamBottomFlangeWeld
        {
            get => GetBoltedEndPlateBottomFlangeWeld(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateBottomFlangeWeld(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnBeamBottomFlangeWeldSize
        {
            get => GetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// The web weld and its size, at 496, are stored separately from the two flange welds.
        /// </summary>
        protected Weld RightColumnBeamWebWeld
        {
            get => GetBoltedEndPlateWebWeld(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateWebWeld(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnBeamWebWeldSize
        {
            get => GetBoltedEndPlateWebWeldSize(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateWebWeldSize(ConnectorPosition.RightColumn, value);
        }

        /// <summary>
        /// The support bolts for the end plate, kept apart from the clip-angle and single-plate
        /// bolts.
        /// </summary>
        protected Bolt RightColumnBoltsSupport
        {
            get => GetBoltedEndPlateBolts(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateBolts(ConnectorPosition.RightColumn, value);
        }
        /// <summary>
        /// This property and the three below are plain auto-properties. They keep their value on
        /// this object and are not read or written through the per-position end-plate helpers.
        /// </summary>
        protected HoleTypes RightColumnSupportHoleType { get; set; }
        protected SlotDirection RightColumnSupportVertSlot { get; set; }
        protected HoleTypes RightColumnPlateHoleType { get; set; }
        protected SlotDirection RightColumnPlateVertSlot { get; set; }
        /// <summary>
        /// Only horizontal spacing goes through the helper here. Vertical spacing is set for each
        /// bolt group below.
        /// </summary>
        protected double RightColumnSupportSpaH
        {
            get => GetBoltedEndPlateSpaH(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateSpaH(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnPlateLeV
        {
            get => GetBoltedEndPlateLeV(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateLeV(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnPlateLeH
        {
            get => GetBoltedEndPlateLeH(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateLeH(ConnectorPosition.RightColumn, value);
        }
        /// <summary>
        /// The outer-top group has a row count, a vertical spacing and a distance to the beam
        /// flange. The inner-top, inner-bottom and outer-bottom groups that follow use the same
        /// three values.
        /// </summary>
        protected int RightColumnOuterTopBoltRow
        {
            get => GetBoltedEndPlateOuterTopBoltRow(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateOuterTopBoltRow(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnOuterTopBoltSpaV
        {
            get => GetBoltedEndPlateOuterTopBoltSpaV(ConnectorPosition.RightColumn);
            // The setter name ends in "Spav" while the getter ends in "SpaV". Both take the same
            // position argument.
            set => SetBoltedEndPlateOuterTopBoltSpav(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnOuterTopBoltBeamFlangeDistance
        {
            get => GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition.RightColumn, value);
        }
        /// <summary>
        /// The inner-top group lists the flange distance before the spacing, the reverse of the
        /// outer-top order. The values are still independent.
        /// </summary>
        protected int RightColumnInnerTopBoltRow
        {
            get => GetBoltedEndPlateInnerTopBoltRow(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateInnerTopBoltRow(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnInnerTopBoltBeamFlangeDistance
        {
            get => GetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnInnerTopBoltSpaV
        {
            get => GetBoltedEndPlateInnerTopBoltSpaV(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateInnerTopBoltSpav(ConnectorPosition.RightColumn, value);
        }
        protected int RightColumnInnerBottomBoltRow
        {
            get => GetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnInnerBottomBoltBeamFlangeDistance
        {
            get => GetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnInnerBottomBoltSpaV
        {
            get => GetBoltedEndPlateInnerBottomBoltSpaV(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateInnerBottomBoltSpav(ConnectorPosition.RightColumn, value);
        }
        protected int RightColumnOuterBottomBoltRow
        {
            get => GetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnOuterBottomBoltSpaV
        {
            get => GetBoltedEndPlateOuterBottomBoltSpaV(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateOuterBottomBoltSpav(ConnectorPosition.RightColumn, value);
        }
        protected double RightColumnOuterBottomBeamFlangeDistance
        {
            get => GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition.RightColumn);
            set => SetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition.RightColumn, value);
        }
        /// <summary>
        /// An auto-property, not routed through the position helpers, so it is kept only on this
        /// object.
        /// </summary>
        protected double RightColumnEdgeDistance{ get; set;}


        /// <summary>
        /// An auto-property for the right beam flange position. No left counterpart appears here.
        /// </summary>
        protected BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }


        /// <summary>
        /// Gets or sets the left type of the connector.
        /// </summary>
        /// <value>The type of the left connector.</value>
        protected GussetConnectorType LeftConnectorType
        {
            // The connector type is stored for the left column. Which of the clip-angle,
            // single-plate or end-plate values apply depends on what the helper stores for this
            // type.
            get => GetConnectorType(ConnectorPosition.LeftColumn);
            set => SetConnectorType(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles section.
        /// </summary>
        /// <value>The left connector clip angles section.</value>
        protected Section LeftConnectorClipAnglesSection
        {
            // The clip-angle section for the left side. The right side's section is not exposed
            // among these properties.
            get => GetClipAnglesSection(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSection(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles material.
        /// </summary>
        /// <value>The left connector clip angles material.</value>
        protected Material LeftConnectorClipAnglesMaterial
        {
            get => GetClipAnglesMaterial(ConnectorPosition.LeftColumn);
            set => SetClipAnglesMaterial(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets a value indicating whether [left connector clip angles long side on support].
        /// </summary>
        /// <value><c>true</c> if [left connector clip angles long side on support]; otherwise, <c>false</c>.</value>
        protected bool LeftConnectorClipAnglesLongSideOnSupport
        {
            // The long-side-on-support flag is stored for the left side only among these
            // properties.
            get => GetClipAnglesLongSideOnSupport(ConnectorPosition.LeftColumn);
            set => SetClipAnglesLongSideOnSupport(ConnectorPosition.LeftColumn, value);
        }

        /// <summary>
        /// Gets or sets the left connector clip angles eccentricity.
        /// </summary>
        /// <value>The left connector clip angles eccentricity.</value>
        protected double LeftConnectorClipAnglesEccentricity
        {
            // Left clip-angle eccentricity, separate from the single-plate eccentricity at 435.
            get => GetClipAnglesEccentricity(ConnectorPosition.LeftColumn);
            set => SetClipAnglesEccentricity(ConnectorPosition.LeftColumn, value);
        }

        /// <summary>
        /// Gets or sets the left connector welded to support.
        /// </summary>
        /// <value>The left connector welded to support.</value>
        protected ConnectionTypes LeftConnectorWeldedToSupport
        {
            // The support-welded connection type is exposed only for the left side. The
            // beam-welded one appears at 797 and, for the right side, at 154.
            get => GetConnectorWeldedToSupport(ConnectorPosition.LeftColumn);
            set => SetConnectorWeldedToSupport(ConnectorPosition.LeftColumn, value);
        }
        /// <summary>
        /// Gets or sets the left connector clip angles gage.
        /// </summary>
        /// <value>The left connector clip angles gage.</value>
        protected double LeftConnectorClipAnglesGage
        {
            // From here on the left properties mirror the right ones at 23 to 144, with
            // ConnectorPosition.LeftColumn as the key.
            get => GetClipAnglesGage(ConnectorPosition.LeftColumn);
            set => SetClipAnglesGage(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support nrow.
        /// </summary>
        /// <value>The left connector clip angles support nrow.</value>
        protected int LeftConnectorClipAnglesSupportNrow
        {
            get => GetClipAnglesSupportNrow(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportNrow(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support ncol.
        /// </summary>
        /// <value>The left connector clip angles support ncol.</value>
        protected int LeftConnectorClipAnglesSupportNcol
        {
            get => GetClipAnglesSupportNcol(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportNcol(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support spa h.
        /// </summary>
        /// <value>The left connector clip angles support spa h.</value>
        protected double LeftConnectorClipAnglesSupportSpaH
        {
            get => GetClipAnglesSupportSpaH(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportSpaH(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support spa v.
        /// </summary>
        /// <value>The left connector clip angles support spa v.</value>
        protected double LeftConnectorClipAnglesSupportSpaV
        {
            get => GetClipAnglesSupportSpaV(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportSpaV(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support le h.
        /// </summary>
        /// <value>The left connector clip angles support le h.</value>
        protected double LeftConnectorClipAnglesSupportLeH
        {
            get => GetClipAnglesSupportLeH(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportLeH(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support le v.
        /// </summary>
        /// <value>The left connector clip angles support le v.</value>
        protected double LeftConnectorClipAnglesSupportLeV
        {
            get => GetClipAnglesSupportLeV(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportLeV(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support bolt.
        /// </summary>
        /// <value>The left connector clip angles support bolt.</value>
        protected Bolt LeftConnectorClipAnglesSupportBolt
        {
            get => GetClipAnglesSupportBolt(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportBolt(ConnectorPosition.LeftColumn, value);

        }

        /// <summary>
        /// Gets or sets the left connector clip angles support hole type.
        /// </summary>
        /// <value>The left connector clip angles support hole type.</value>
        protected HoleTypes LeftConnectorClipAnglesSupportHoleType
        {
            // Left support hole type. Its slot direction at 758 is stored separately.
            get => GetClipAnglesSupportHoleType(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportHoleType(ConnectorPosition.LeftColumn, value);
        }

        /// <summary>
        /// Gets or sets the left connector clip angles support vert slot.
        /// </summary>
        /// <value>The left connector clip angles support vert slot.</value>
        protected SlotDirection LeftConnectorClipAnglesSupportVertSlot
        {
            get => GetClipAnglesSupportVertSlot(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportVertSlot(ConnectorPosition.LeftColumn, value);
        }

        /// <summary>
        /// Gets or sets the left connector clip angles support weld.
        /// </summary>
        /// <value>The left connector clip angles support weld.</value>
        protected Weld LeftConnectorClipAnglesSupportWeld
        {
            get => GetClipAnglesSupportWeld(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportWeld(ConnectorPosition.LeftColumn, value);
        }

        /// <summary>
        /// Gets or sets the left connector clip angles support weld D.
        /// </summary>
        /// <value>The left connector clip angles support weld D.</value>
        protected int LeftConnectorClipAnglesSupportWeldD
        {
            // An int stored next to the left support weld and its size at 788. Each is set on its
            // own.
            get => GetClipAnglesSupportWeldD(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportWeldD(ConnectorPosition.LeftColumn, value);
        }

        /// <summary>
        /// Gets or sets the left connector clip angles support weld size.
        /// </summary>
        /// <value>The left connector clip angles support weld size.</value>
        protected double LeftConnectorClipAnglesSupportWeldSize
        {
            get => GetClipAnglesSupportWeldSize(ConnectorPosition.LeftColumn);
            set => SetClipAnglesSupportWeldSize(ConnectorPosition.LeftColumn, value);
        }
        /// <summary>
        /// Gets or sets the left connector welded to beam.
        /// </summary>
        /// <value>The left connector welded to beam.</value>
        protected ConnectionTypes LeftConnectorWeldedToBeam
        {
            // The left beam-welded connection type is the last left-side property here. The left
            // beam-leg, single-plate and end-plate accessors are not among these properties.
            get => GetConnectorWeldedToBeam(ConnectorPosition.LeftColumn);
            set => SetConnectorWeldedToBeam(ConnectorPosition.LeftColumn, value);
        }

        #endregion
    }
}
