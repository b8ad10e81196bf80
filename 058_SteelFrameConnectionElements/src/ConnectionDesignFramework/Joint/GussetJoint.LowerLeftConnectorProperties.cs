/*
 * Exposes the connector settings of a gusset joint for the lower-left beam, lower-left column and
 * lower-right beam positions as named protected properties. Each getter calls a shared Get method
 * with one fixed ConnectorPosition. Each setter calls the matching Set method with that same
 * position and the incoming value. The same accessor pair, such as GetSinglePlateBeamSpaV, serves
 * several positions, and only the position argument keeps their values apart. No member here holds
 * state, checks input or needs a call order.
 */
namespace ConnectionDesignFramework.Joint;

public abstract partial class GussetJoint : JointDxf
{
    /// <summary>
    /// This begins the lower-left beam single-plate group. Every property in it passes
    /// ConnectorPosition.LowerLeftBeam to a SinglePlate accessor, while the same-named
    /// LowerLeftColumn properties further down call the same accessors with LowerLeftColumn.
    /// </summary>
    protected double LowerLeftConnectorBeamSinglePlateBeamSpaV
    {
        // This getter and LowerLeftConnectorColumnSinglePlateBeamSpaV call the identical method.
        // The ConnectorPosition argument is the only thing steering this call to the beam entry
        // instead of the column entry.
        get => GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        // The value reaches SetSinglePlateBeamSpaV exactly as assigned, with no rounding, range
        // check or default added here. For example, assigning 2.5 results in
        // SetSinglePlateBeamSpaV(LowerLeftBeam, 2.5).
        set => SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    protected double LowerLeftConnectorBeamSinglePlateBeamLeV
    {
        // The vertical and horizontal variants (LeV here, LeH below) use separate accessor pairs,
        // so writing one through these properties leaves the other unchanged.
        get => GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    protected double LowerLeftConnectorBeamSinglePlateBeamLeH
    {
        get => GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    protected double LowerLeftConnectorBeamSinglePlatea
    {
        get => GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    /// <summary>
    /// The bolt is a Database.Bolt value obtained from and handed to the SinglePlateBeamBolt
    /// accessors. This property neither builds nor replaces it beyond what is assigned.
    /// </summary>
    protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorBeamSinglePlateBeamBolt
    {
        get => GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    /// <summary>
    /// Hole type and slot direction go through independent accessors. Setting
    /// LowerLeftConnectorBeamSinglePlateBeamHoleType does not touch
    /// LowerLeftConnectorBeamSinglePlateBeamVertSlot in this code, so callers that need both must
    /// assign both.
    /// </summary>
    protected SteelFrameConnectionElements.HoleTypes LowerLeftConnectorBeamSinglePlateBeamHoleType
    {
        get => GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        // The setter wraps onto the next line, but it is still a single SetSinglePlateBeamHoleType
        // call with LowerLeftBeam and value.
        set =>
            SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    protected SteelFrameConnectionElements.SlotDirection LowerLeftConnectorBeamSinglePlateBeamVertSlot
    {
        get => GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    /// <summary>
    /// SupportWeld is a Database.Weld while SupportWeldD below is an int. Each has its own Get/Set
    /// pair, so assigning one leaves the other as it was.
    /// </summary>
    protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorBeamSinglePlateSupportWeld
    {
        get => GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    protected int LowerLeftConnectorBeamSinglePlateSupportWeldD
    {
        get => GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    /// <summary>
    /// Single-plate eccentricity and clip-angle eccentricity use different accessors,
    /// GetSinglePlateEccentricity and GetClipAnglesEccentricity. The two are never the same stored
    /// value through these properties, even for one position.
    /// </summary>
    protected double LowerLeftConnectorBeamSinglePlateEccentricity
    {
        get => GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    /// <summary>
    /// This begins the directly welded group for the lower-left beam. It sits under the same
    /// position as the single-plate group, and all of it stays readable and writable together.
    /// Nothing here consults a connector type to choose between the groups.
    /// </summary>
    protected ConnectionDesignFramework.Database.Weld
        LowerLeftConnectorBeamDirectlyWeldedBeamWeld
    {
        // The argument is split across two lines, but it is the single enum member
        // ConnectorPosition.LowerLeftBeam. Changing that member is the only edit needed to point
        // this getter at another position.
        get => GetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition
                                                       .LowerLeftBeam);
        set =>
            SetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam,
                                      value);
    }

    /// <summary>
    /// The int WeldD and the double WeldSize below use distinct accessors,
    /// GetDirectlyWeldedBeamWeldD and GetDirectlyWeldedBeamWeldSize. This code therefore never
    /// converts one into the other.
    /// </summary>
    protected int LowerLeftConnectorBeamDirectlyWeldedBeamWeldD
    {
        get => GetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set =>
            SetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    protected double LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize
    {
        get => GetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam);
        set => SetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftBeam, value);
    }
    /// <summary>
    /// This starts the lower-left column block. GetConnectorType and SetConnectorType are the same
    /// pair that LowerRightConnectorBeamType uses, and only the position argument LowerLeftColumn
    /// separates the two stored types.
    /// </summary>
    protected SteelFrameConnectionElements.GussetConnectorType LowerLeftConnectorColumnType
    {
        get => GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// The clip-angle section and material below use separate accessors. Assigning a section here
    /// does not, through this property, change LowerLeftConnectorColumnClipAnglesMaterial.
    /// </summary>
    protected ConnectionDesignFramework.Database.Section LowerLeftConnectorColumnClipAnglesSection
    {
        get => GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected ConnectionDesignFramework.Database.Material LowerLeftConnectorColumnClipAnglesMaterial
    {
        get => GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// This is a plain bool pass-through. The property itself recomputes no gage, spacing or edge
    /// value when it flips, so those properties return whatever their own accessors return.
    /// </summary>
    protected bool LowerLeftConnectorColumnClipAnglesLongSideOnSupport
    {
        get => GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesEccentricity
    {
        get => GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// The ConnectionTypes value for the support side goes through the connector-level
    /// GetConnectorWeldedToSupport, not a clip-angle accessor. The single-plate and directly welded
    /// settings for this position therefore read the same accessor here.
    /// </summary>
    protected SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorColumnConnectorWeldedToSupport
    {
        get => GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// Gage is a double forwarded unchanged to SetClipAnglesGage with LowerLeftColumn.
    /// </summary>
    protected double LowerLeftConnectorColumnClipAnglesGage
    {
        get => GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// Counts are ints passed on with no bounds check. For example, assigning 0 calls
    /// SetClipAnglesSupportNrow(LowerLeftColumn, 0), and a negative number is forwarded the same
    /// way.
    /// </summary>
    protected int LowerLeftConnectorColumnClipAnglesSupportNrow
    {
        get => GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// Ncol pairs with Nrow above but uses its own accessor. Changing one count does not update the
    /// other in this code.
    /// </summary>
    protected int LowerLeftConnectorColumnClipAnglesSupportNcol
    {
        get => GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// This starts the support-side spacing and edge values (SpaH, SpaV, LeH, LeV). They use
    /// ClipAnglesSupport accessors, kept apart from the ClipAnglesBeam ones further down even
    /// though the position is the same.
    /// </summary>
    protected double LowerLeftConnectorColumnClipAnglesSupportSpaH
    {
        get => GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesSupportSpaV
    {
        get => GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesSupportLeH
    {
        get => GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesSupportLeV
    {
        get => GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// The support-side bolt, hole type, slot and weld form their own set. The beam-side
    /// counterparts below call ClipAnglesBeam accessors, so the two legs can hold different values.
    /// </summary>
    protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorColumnClipAnglesSupportBolt
    {
        get => GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected SteelFrameConnectionElements.HoleTypes LowerLeftConnectorColumnClipAnglesSupportHoleType
    {
        get => GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected SteelFrameConnectionElements.SlotDirection LowerLeftConnectorColumnClipAnglesSupportVertSlot
    {
        get => GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorColumnClipAnglesSupportWeld
    {
        get => GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// The int WeldD and the double WeldSize below for the support side are separate accessor
    /// pairs. Assigning one leaves the other as stored.
    /// </summary>
    protected int LowerLeftConnectorColumnClipAnglesSupportWeldD
    {
        get => GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesSupportWeldSize
    {
        get => GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// Despite the ClipAngles name, this calls the connector-level GetConnectorWeldedToBeam with
    /// LowerLeftColumn. Any other property using that accessor and position reads and writes the
    /// same value.
    /// </summary>
    protected SteelFrameConnectionElements.ConnectionTypes LowerLeftConnectorColumnClipAnglesWeldedToBeam
    {
        get => GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// This starts the beam-side clip-angle values for the lower-left column. They mirror the
    /// support-side set above property for property, but through ClipAnglesBeam accessors.
    /// </summary>
    protected int LowerLeftConnectorColumnClipAnglesBeamNrow
    {
        get => GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected int LowerLeftConnectorColumnClipAnglesBeamNcol
    {
        get => GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// SpaH and SpaV are independent doubles. For example, setting SpaH to 3.0 calls
    /// SetClipAnglesBeamSpaH(LowerLeftColumn, 3.0) and does not touch SpaV through this code.
    /// </summary>
    protected double LowerLeftConnectorColumnClipAnglesBeamSpaH
    {
        get => GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesBeamSpaV
    {
        get => GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesBeamLeH
    {
        get => GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesBeamLeV
    {
        get => GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorColumnClipAnglesBeamBolt
    {
        get => GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected SteelFrameConnectionElements.HoleTypes LowerLeftConnectorColumnClipAnglesBeamHoleType
    {
        get => GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected SteelFrameConnectionElements.SlotDirection LowerLeftConnectorColumnClipAnglesBeamVertSlot
    {
        get => GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// The beam-side weld, WeldD and WeldSize each go through their own accessor, matching the
    /// support-side trio above.
    /// </summary>
    protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorColumnClipAnglesBeamWeld
    {
        get => GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }

    protected int LowerLeftConnectorColumnClipAnglesBeamWeldD
    {
        get => GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnClipAnglesBeamWeldSize
    {
        get => GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// Length is one value per position. It is not split into support and beam sides like the
    /// spacing values above.
    /// </summary>
    protected double LowerLeftConnectorColumnClipAnglesLength
    {
        get => GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// This starts the lower-left column single-plate group. It shares every accessor with the
    /// lower-left beam single-plate properties at the top, and the position argument
    /// LowerLeftColumn is what separates the stored values.
    /// </summary>
    protected double LowerLeftConnectorColumnSinglePlatetp
    {
        get => GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected ConnectionDesignFramework.Database.Material LowerLeftConnectorColumnSinglePlateMaterial
    {
        get => GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected int LowerLeftConnectorColumnSinglePlateBeamNrow
    {
        get => GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected int LowerLeftConnectorColumnSinglePlateBeamNcol
    {
        get => GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnSinglePlateBeamSpaH
    {
        get => GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// This property and LowerLeftConnectorBeamSinglePlateBeamSpaV call GetSinglePlateBeamSpaV and
    /// SetSinglePlateBeamSpaV. Copying one into the other without changing the enum member would
    /// make both read the same position.
    /// </summary>
    protected double LowerLeftConnectorColumnSinglePlateBeamSpaV
    {
        get => GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnSinglePlateBeamLeV
    {
        get => GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnSinglePlateBeamLeH
    {
        get => GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnSinglePlatea
    {
        get => GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected ConnectionDesignFramework.Database.Bolt LowerLeftConnectorColumnSinglePlateBeamBolt
    {
        get => GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected SteelFrameConnectionElements.HoleTypes LowerLeftConnectorColumnSinglePlateBeamHoleType
    {
        get => GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected SteelFrameConnectionElements.SlotDirection LowerLeftConnectorColumnSinglePlateBeamVertSlot
    {
        get => GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// The column single-plate support weld uses the same Get/SetSinglePlateSupportWeld pair as the
    /// beam position. Only LowerLeftColumn here keeps the two weld settings apart.
    /// </summary>
    protected ConnectionDesignFramework.Database.Weld LowerLeftConnectorColumnSinglePlateSupportWeld
    {
        get => GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected int LowerLeftConnectorColumnSinglePlateSupportWeldD
    {
        get => GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnSinglePlateEccentricity
    {
        get => GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// The directly welded group for the lower-left column is kept alongside its clip-angle and
    /// single-plate groups. All three remain accessible regardless of LowerLeftConnectorColumnType.
    /// </summary>
    protected ConnectionDesignFramework.Database.Weld
        LowerLeftConnectorColumnDirectlyWeldedBeamWeld
    {
        get => GetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition
                                                       .LowerLeftColumn);
        set =>
            SetDirectlyWeldedBeamWeld(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn,
                                      value);
    }

    protected int LowerLeftConnectorColumnDirectlyWeldedBeamWeldD
    {
        get => GetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set =>
            SetDirectlyWeldedBeamWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    protected double LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize
    {
        get => GetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn);
        set => SetDirectlyWeldedBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerLeftColumn, value);
    }
    /// <summary>
    /// This begins the lower-right beam block. It uses the same clip-angle accessors as the
    /// lower-left column block with LowerRightBeam instead, so any change to an accessor's
    /// signature affects both blocks.
    /// </summary>
    protected SteelFrameConnectionElements.GussetConnectorType LowerRightConnectorBeamType
    {
        get => GetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetConnectorType(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected ConnectionDesignFramework.Database.Section LowerRightConnectorBeamClipAnglesSection
    {
        get => GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected ConnectionDesignFramework.Database.Material LowerRightConnectorBeamClipAnglesMaterial
    {
        get => GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    /// <summary>
    /// This bool setter forwards as is and triggers nothing else from this property. For example,
    /// assigning true calls SetClipAnglesLongSideOnSupport(LowerRightBeam, true).
    /// </summary>
    protected bool LowerRightConnectorBeamClipAnglesLongSideOnSupport
    {
        get => GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set =>
            SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected double LowerRightConnectorBeamClipAnglesEccentricity
    {
        get => GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set =>
            SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    /// <summary>
    /// As with the lower-left column, the support-side ConnectionTypes value is read through the
    /// connector-level GetConnectorWeldedToSupport for LowerRightBeam.
    /// </summary>
    protected SteelFrameConnectionElements.ConnectionTypes LowerRightConnectorBeamConnectorWeldedToSupport
    {
        get => GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set =>
            SetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected double LowerRightConnectorBeamClipAnglesGage
    {
        get => GetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    /// <summary>
    /// Support-side counts for the lower-right beam are forwarded without validation. Assigning 4
    /// reaches SetClipAnglesSupportNrow(LowerRightBeam, 4) unchanged.
    /// </summary>
    protected int LowerRightConnectorBeamClipAnglesSupportNrow
    {
        get => GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected int LowerRightConnectorBeamClipAnglesSupportNcol
    {
        get => GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected double LowerRightConnectorBeamClipAnglesSupportSpaH
    {
        get => GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected double LowerRightConnectorBeamClipAnglesSupportSpaV
    {
        get => GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected double LowerRightConnectorBeamClipAnglesSupportLeH
    {
        get => GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected double LowerRightConnectorBeamClipAnglesSupportLeV
    {
        get => GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected ConnectionDesignFramework.Database.Bolt LowerRightConnectorBeamClipAnglesSupportBolt
    {
        get => GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    /// <summary>
    /// Hole type and vertical slot for the lower-right support side are set independently, and
    /// neither setter here adjusts the other.
    /// </summary>
    protected SteelFrameConnectionElements.HoleTypes LowerRightConnectorBeamClipAnglesSupportHoleType
    {
        get => GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set =>
            SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected SteelFrameConnectionElements.SlotDirection LowerRightConnectorBeamClipAnglesSupportVertSlot
    {
        get => GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set =>
            SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected ConnectionDesignFramework.Database.Weld LowerRightConnectorBeamClipAnglesSupportWeld
    {
        get => GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected int LowerRightConnectorBeamClipAnglesSupportWeldD
    {
        get => GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    protected double LowerRightConnectorBeamClipAnglesSupportWeldSize
    {
        get => GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    /// <summary>
    /// This reads the connector-level GetConnectorWeldedToBeam for LowerRightBeam, shared with any
    /// other property calling that accessor with this position.
    /// </summary>
    protected SteelFrameConnectionElements.ConnectionTypes LowerRightConnectorBeamClipAnglesWeldedToBeam
    {
        get => GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
    /// <summary>
    /// The beam-side row count for the lower-right beam uses GetClipAnglesBeamNrow and
    /// SetClipAnglesBeamNrow. It is distinct from the support-side SupportNrow above, even though
    /// both belong to LowerRightBeam.
    /// </summary>
    protected int LowerRightConnectorBeamClipAnglesBeamNrow
    {
        get => GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam);
        set => SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition.LowerRightBeam, value);
    }
}
