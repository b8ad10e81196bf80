

/*
 * Presents the right and left gusset connector settings of GussetBeamBracesJoint as attributed
 * properties, while every value stays in GussetJointDXF. Each property redeclares a base member of
 * the same name and type and passes reads and writes straight through, so code holding either type
 * sees one value. The attributes give each entry a key, label, group, data type, unit, empty mark,
 * dictionary filter and numeric display position. Groups run per side: connector type, clip angle
 * with support and beam halves, single plate, then support end plate. No property depends on
 * another, so no call order is needed.
 */
namespace ConnectionDesignFramework.Joint
{
    #region Imports
    using System;
    using SteelFrameConnectionElements;
    using ConnectionDesignFramework.Database;
    #endregion

    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        /// <summary>
        /// Each property in this part redeclares a member of the same name on GussetJointDXF and
        /// attaches the editor metadata to it. The getter and setter only forward to the base
        /// member, so the value is stored and checked there, not here.
        /// </summary>
        [Name("LowerRightConnectorColumnDirectlyWeldedBeamWeldD")]
        [Description("Beam Weld Dimension")]
        [Category("Right Gusset Connector Lower Plate")]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [ContainsUnit(EnumeratorDimension.Force, EnumeratorCategory.Structural)]
        [DisplayOrder(7.000096)]
        public int LowerRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            // Reads straight through to the base member; this class keeps no copy of the value.
            get { return base.LowerRightConnectorColumnDirectlyWeldedBeamWeldD; }
            // Writes straight through to the base member; no range or null check happens at this
            // level.
            set { base.LowerRightConnectorColumnDirectlyWeldedBeamWeldD = value; }
        }

        /// <summary>
        /// The Name string is a separate literal from the property identifier. Renaming the
        /// property leaves the Name unchanged unless the string is edited as well.
        /// </summary>
        [Name("LowerRightConnectorColumnDirectlyWeldedBeamWeldSize")]
        [Description("Beam Weld Size")]
        [Category("Right Gusset Connector Lower Plate")]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.000097)]
        public double LowerRightConnectorColumnDirectlyWeldedBeamWeldSize
        {
            // Returns the double held by the base member; at 7.000097 this entry follows the WeldD
            // entry at 7.000096, and both lie numerically below RightConnectorType at 7.07.
            get { return base.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize; }
            // Any double, including zero or a negative value, reaches the base member unchanged;
            // this entry has no Nillable mark, unlike the clip-angle weld sizes further down.
            set { base.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize = value; }
        }

        /// <summary>
        /// Right and left connector settings share one category layout. Right entries use display
        /// orders from 7.x up to about 8.x, and left entries start at 8.03, so the two sides
        /// interleave in sort order and rely on their different categories to stay apart.
        /// </summary>
        [Name("RightConnectorType")]
        [Description("Connector Type")]
        [Category("Right Gusset Connector")]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.07)]
        public GussetConnectorType RightConnectorType
        {
            // The connector type is held by the base class. Which of the clip-angle, single-plate
            // or end-plate groups below applies is not decided here.
            get { return base.RightConnectorType; }
            // This setter changes only the base connector type; it clears or resets none of the
            // clip-angle, single-plate or end-plate properties, so those keep their values when
            // the type is switched, as far as this part goes.
            set { base.RightConnectorType = value; }
        }

        /// <summary>
        /// The Section and Material here are picked from a dictionary rather than typed in. This
        /// one filters its list by the AISC section source and the A36 material source, while the
        /// other DictionaryIndex entries use the attribute with no arguments.
        /// </summary>
        [Name("RightConnectorClipAnglesSection")]
        [Description("Clip Angle")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType(SectionSourceType.AISC, MaterialSourceType.A36)]
        [DisplayOrder(7.1)]
        public Section RightConnectorClipAnglesSection
        {
            // The getter applies no filter of its own, so a Section assigned in code from outside
            // the AISC and A36 list comes back exactly as stored.
            get { return base.RightConnectorClipAnglesSection; }
            // At 7.1 this is the lowest order in the right non-bolted beam plate category; the
            // section and the material at 7.2 are set independently of each other.
            set { base.RightConnectorClipAnglesSection = value; }
        }

        /// <summary>
        /// Display order 7.2 is also used by RightConnectorWeldedToBeam in the same category. Their
        /// relative position therefore depends on how the editor breaks ties.
        /// </summary>
        [Name("RightConnectorClipAnglesMaterial")]
        [Description("Material")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.2)]
        public Material RightConnectorClipAnglesMaterial
        {
            // Returns the base material; nothing here checks that it suits the section chosen at
            // 7.1.
            get { return base.RightConnectorClipAnglesMaterial; }
            // Setting the material leaves RightConnectorClipAnglesSection untouched, because each
            // property forwards to its own base member.
            set { base.RightConnectorClipAnglesMaterial = value; }
        }

        /// <summary>
        /// Yes/no choice at 7.3 with no unit and no Nillable mark; as a plain bool it is always
        /// true or false, so false is a real choice and not an unset value.
        /// </summary>
        [Name("RightConnectorClipAnglesLongSideOnSupport")]
        [Description("Clip Angle Long Leg On Support")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Boolean)]
        [DisplayOrder(7.3)]
        public bool RightConnectorClipAnglesLongSideOnSupport
        {
            get { return base.RightConnectorClipAnglesLongSideOnSupport; }
            // The assigned bool is forwarded as is; no other clip-angle property is recalculated
            // by this setter.
            set { base.RightConnectorClipAnglesLongSideOnSupport = value; }
        }

        /// <summary>
        /// Nillable marks the entry as allowed to be empty in the metadata, but the property type
        /// is a plain double. An empty state has to be represented by the base member, not by a
        /// null here.
        /// </summary>
        [Name("RightConnectorClipAnglesEccentricity")]
        [Description("Clip Angle Eccentricity")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.4)]
        public double RightConnectorClipAnglesEccentricity
        {
            // The getter cannot tell an entered eccentricity from an unset one, because a double
            // always has a value; 0 comes back as 0.
            get { return base.RightConnectorClipAnglesEccentricity; }
            // No range check happens here: negative, zero and NaN values are all passed to the
            // base member as given.
            set { base.RightConnectorClipAnglesEccentricity = value; }
        }

        /// <summary>
        /// The name says "WeldedToSupport", but the type is ConnectionTypes, so the value holds a
        /// connection type rather than a yes/no flag.
        /// </summary>
        [Name("RightConnectorWeldedToSupport")]
        [Description("Clip Angle Connection Type On Support")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [Nillable()]
        [DisplayOrder(7.5)]
        public ConnectionTypes RightConnectorWeldedToSupport
        {
            // Returns the support-side connection type from the base class; at 7.5 it comes after
            // the eccentricity at 7.4 and before the gage at 7.6.
            get { return base.RightConnectorWeldedToSupport; }
            // Only the selector changes; the support bolt at 7.14 and the support weld at 7.17
            // keep their own base values, so both may hold data whatever type is chosen.
            set { base.RightConnectorWeldedToSupport = value; }
        }

        /// <summary>
        /// Bolt gage at 7.6, a Nillable length placed between the support connection type at 7.5
        /// and the support row count at 7.7.
        /// </summary>
        [Name("RightConnectorClipAnglesGage")]
        [Description("Clip Angle Bolt Gage")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.6)]
        public double RightConnectorClipAnglesGage
        {
            get { return base.RightConnectorClipAnglesGage; }
            // The gage is forwarded without any check against the section at 7.1 or the bolt at
            // 7.14.
            set { base.RightConnectorClipAnglesGage = value; }
        }

        /// <summary>
        /// The integer row and column counts carry no ContainsUnit, so they are shown as plain
        /// counts.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportNrow")]
        [Description("Support Clip Angle Number of Rows")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.7)]
        public int RightConnectorClipAnglesSupportNrow
        {
            // Returns the support row count; unlike the spacings and edge distances around it,
            // this int entry has no Nillable mark.
            get { return base.RightConnectorClipAnglesSupportNrow; }
            // Zero and negative counts are not rejected here; any int is forwarded to the base
            // member.
            set { base.RightConnectorClipAnglesSupportNrow = value; }
        }

        /// <summary>
        /// Support column count at 7.8, forwarded like the row count at 7.7; the two are separate
        /// base members and nothing here multiplies or compares them.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportNcol")]
        [Description("Support Clip Angle Number of Columns")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.8)]
        public int RightConnectorClipAnglesSupportNcol
        {
            get { return base.RightConnectorClipAnglesSupportNcol; }
            // For example, setting rows to 3 and columns to 2 stores 3 and 2 in two base members;
            // no bolt total is derived in this part.
            set { base.RightConnectorClipAnglesSupportNcol = value; }
        }

        /// <summary>
        /// Horizontal support spacing at 7.9 ends the one-decimal run 7.1 to 7.9; the support
        /// entries after it switch to two decimals starting at 7.11.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportSpaH")]
        [Description("Support Clip Angle Spacing Horizontal (a)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.9)]
        public double RightConnectorClipAnglesSupportSpaH
        {
            get { return base.RightConnectorClipAnglesSupportSpaH; }
            // Nillable, and forwarded with no lower or upper bound.
            set { base.RightConnectorClipAnglesSupportSpaH = value; }
        }

        /// <summary>
        /// DisplayOrder values are compared as numbers, not as version strings. Here 7.11 sorts
        /// before 7.9, not after it; for example 7.11 &lt; 7.2 &lt; 7.9.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportSpaV")]
        [Description("Support Clip Angle Spacing Vertical (a)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.11)]
        public double RightConnectorClipAnglesSupportSpaV
        {
            get { return base.RightConnectorClipAnglesSupportSpaV; }
            // As with the other spacings, a negative or zero value goes through to the base member
            // unchanged.
            set { base.RightConnectorClipAnglesSupportSpaV = value; }
        }

        /// <summary>
        /// Horizontal edge distance at 7.12, listed before the vertical one at 7.13; the beam-side
        /// pair later keeps the same horizontal-then-vertical order at 7.25 and 7.26.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportLeH")]
        [Description("Support Clip Angle Distance to Edge (Horizontal)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.12)]
        public double RightConnectorClipAnglesSupportLeH
        {
            get { return base.RightConnectorClipAnglesSupportLeH; }
            set { base.RightConnectorClipAnglesSupportLeH = value; }
        }

        /// <summary>
        /// Vertical support edge distance at 7.13, the last length of the support bolt pattern
        /// before the support bolt at 7.14.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportLeV")]
        [Description("Support Clip Angle Distance to Edge (Vertical)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.13)]
        public double RightConnectorClipAnglesSupportLeV
        {
            get { return base.RightConnectorClipAnglesSupportLeV; }
            set { base.RightConnectorClipAnglesSupportLeV = value; }
        }

        /// <summary>
        /// Support bolt at 7.14, chosen from a dictionary with no source arguments and marked
        /// Nillable, so the metadata allows this entry to be left empty.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportBolt")]
        [Description("Clip Angle Connection on Support")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(7.14)]
        public Bolt RightConnectorClipAnglesSupportBolt
        {
            // Returns the Bolt held by the base member; this part does not check it against the
            // hole type at 7.15 or the connection type at 7.5.
            get { return base.RightConnectorClipAnglesSupportBolt; }
            set { base.RightConnectorClipAnglesSupportBolt = value; }
        }

        /// <summary>
        /// Hole type at 7.15 follows the bolt; unlike the bolt before it, this enumerator has no
        /// Nillable mark.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportHoleType")]
        [Description("Bolt Hole Type")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.15)]
        public HoleTypes RightConnectorClipAnglesSupportHoleType
        {
            get { return base.RightConnectorClipAnglesSupportHoleType; }
            set { base.RightConnectorClipAnglesSupportHoleType = value; }
        }

        /// <summary>
        /// Vertical slot direction at 7.16 comes right after the hole type; nothing here ties the
        /// slot direction to the chosen hole type.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportVertSlot")]
        [Description("Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.16)]
        public SlotDirection RightConnectorClipAnglesSupportVertSlot
        {
            get { return base.RightConnectorClipAnglesSupportVertSlot; }
            set { base.RightConnectorClipAnglesSupportVertSlot = value; }
        }

        /// <summary>
        /// Support weld at 7.17 opens the weld trio 7.17 to 7.19; it comes from an unfiltered
        /// dictionary and is Nillable like the support bolt at 7.14.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportWeld")]
        [Description("Clip Angle Weld on Support")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(7.17)]
        public Weld RightConnectorClipAnglesSupportWeld
        {
            get { return base.RightConnectorClipAnglesSupportWeld; }
            // Assigning a weld does not change the support bolt; both may be set at once as far as
            // this part goes.
            set { base.RightConnectorClipAnglesSupportWeld = value; }
        }

        /// <summary>
        /// This integer weld dimension carries a Force unit, while the matching WeldSize entry
        /// below carries a Length unit. The two are shown and converted independently.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportWeldD")]
        [Description("Support Weld Dimension")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [ContainsUnit(EnumeratorDimension.Force, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.18)]
        public int RightConnectorClipAnglesSupportWeldD
        {
            // Returns the int WeldD as stored; no conversion to or from the Force unit happens in
            // this getter.
            get { return base.RightConnectorClipAnglesSupportWeldD; }
            // An int setter, so only whole numbers fit; any of them, including zero or a negative
            // number, reaches the base member.
            set { base.RightConnectorClipAnglesSupportWeldD = value; }
        }

        /// <summary>
        /// Support weld size at 7.19 closes the support half of the clip-angle group; the beam half
        /// begins with its own selector at 7.2.
        /// </summary>
        [Name("RightConnectorClipAnglesSupportWeldSize")]
        [Description("Support Weld Size")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.19)]
        public double RightConnectorClipAnglesSupportWeldSize
        {
            get { return base.RightConnectorClipAnglesSupportWeldSize; }
            // A Length-unit double forwarded as is; it is stored apart from the WeldD at 7.18, so
            // changing one leaves the other as it was.
            set { base.RightConnectorClipAnglesSupportWeldSize = value; }
        }


        /// <summary>
        /// Both the support side (7.5) and the beam side (7.2) of the clip angle have their own
        /// connection-type selector. Each side's bolt and weld entries follow its selector.
        /// </summary>
        [Name("RightConnectorWeldedToBeam")]
        [Description("Clip Angle Connection Type On Beam")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [Nillable()]
        [DisplayOrder(7.2)]
        public ConnectionTypes RightConnectorWeldedToBeam
        {
            // Returns the beam-side connection type; this is the selector that shares 7.2 with the
            // clip-angle material.
            get { return base.RightConnectorWeldedToBeam; }
            // Only the beam-side selector changes; the beam bolt at 7.27 and the beam weld at
            // 7.301 keep their base values.
            set { base.RightConnectorWeldedToBeam = value; }
        }

        /// <summary>
        /// Beam-side row count at 7.21, the first of the numbered beam entries that run 7.21 to
        /// 7.29 and then 7.301 to 7.303.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamNrow")]
        [Description("Beam Clip Angle Number of Rows")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.21)]
        public int RightConnectorClipAnglesBeamNrow
        {
            get { return base.RightConnectorClipAnglesBeamNrow; }
            // Any int, including zero, goes to the base member; nothing here ties the beam row
            // count to the support row count at 7.7.
            set { base.RightConnectorClipAnglesBeamNrow = value; }
        }

        /// <summary>
        /// Beam-side column count at 7.22, forwarded like the support column count at 7.8 but
        /// stored in its own base member.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamNcol")]
        [Description("Beam Clip Angle Number of Columns")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.22)]
        public int RightConnectorClipAnglesBeamNcol
        {
            get { return base.RightConnectorClipAnglesBeamNcol; }
            set { base.RightConnectorClipAnglesBeamNcol = value; }
        }

        /// <summary>
        /// Horizontal beam spacing at 7.23, a Nillable length that mirrors the support spacing at
        /// 7.9.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamSpaH")]
        [Description("Beam Clip Angle Spacing Horizontal(a)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.23)]
        public double RightConnectorClipAnglesBeamSpaH
        {
            get { return base.RightConnectorClipAnglesBeamSpaH; }
            set { base.RightConnectorClipAnglesBeamSpaH = value; }
        }

        /// <summary>
        /// Vertical beam spacing at 7.24; unlike the support side, where the vertical spacing jumps
        /// back to 7.11, the beam side keeps an unbroken rising run from 7.21.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamSpaV")]
        [Description("Beam Clip Angle Spacing Vertical(a)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.24)]
        public double RightConnectorClipAnglesBeamSpaV
        {
            get { return base.RightConnectorClipAnglesBeamSpaV; }
            set { base.RightConnectorClipAnglesBeamSpaV = value; }
        }

        /// <summary>
        /// Horizontal beam edge distance at 7.25, Nillable and forwarded without a range check.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamLeH")]
        [Description("Beam Clip Angle Distance to Edge (Horizontal)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.25)]
        public double RightConnectorClipAnglesBeamLeH
        {
            get { return base.RightConnectorClipAnglesBeamLeH; }
            set { base.RightConnectorClipAnglesBeamLeH = value; }
        }

        /// <summary>
        /// Vertical beam edge distance at 7.26 closes the beam bolt pattern lengths before the beam
        /// bolt at 7.27.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamLeV")]
        [Description("Beam Clip Angle Distance to Edge(Vertical)")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.26)]
        public double RightConnectorClipAnglesBeamLeV
        {
            get { return base.RightConnectorClipAnglesBeamLeV; }
            set { base.RightConnectorClipAnglesBeamLeV = value; }
        }

        /// <summary>
        /// Beam-side bolt at 7.27, chosen from the unfiltered dictionary and Nillable like its
        /// support-side partner at 7.14.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamBolt")]
        [Description("Clip Angle Connection on Beam")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(7.27)]
        public Bolt RightConnectorClipAnglesBeamBolt
        {
            get { return base.RightConnectorClipAnglesBeamBolt; }
            // Setting the beam bolt leaves the support bolt untouched; the two halves of the clip
            // angle keep separate base members.
            set { base.RightConnectorClipAnglesBeamBolt = value; }
        }

        /// <summary>
        /// Beam hole type at 7.28, not Nillable, mirroring the support hole type at 7.15.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamHoleType")]
        [Description("Bolt Hole Type")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.28)]
        public HoleTypes RightConnectorClipAnglesBeamHoleType
        {
            get { return base.RightConnectorClipAnglesBeamHoleType; }
            set { base.RightConnectorClipAnglesBeamHoleType = value; }
        }

        /// <summary>
        /// Beam slot direction at 7.29, the last beam entry below 7.3; in numeric order
        /// LongSideOnSupport at 7.3 falls between this entry and the beam welds.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamVertSlot")]
        [Description("Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.29)]
        public SlotDirection RightConnectorClipAnglesBeamVertSlot
        {
            get { return base.RightConnectorClipAnglesBeamVertSlot; }
            set { base.RightConnectorClipAnglesBeamVertSlot = value; }
        }

        /// <summary>
        /// Values such as 7.301 to 7.303 place the beam-weld entries between 7.3 and 7.31 without
        /// renumbering their neighbours.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamWeld")]
        [Description("Clip Angle Weld on Beam")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(7.301)]
        public Weld RightConnectorClipAnglesBeamWeld
        {
            // Returns the beam weld from the base class; nothing here checks it against the beam
            // connection type at 7.2.
            get { return base.RightConnectorClipAnglesBeamWeld; }
            // The beam weld and the beam bolt at 7.27 may both hold values, since each setter
            // writes only its own base member.
            set { base.RightConnectorClipAnglesBeamWeld = value; }
        }

        /// <summary>
        /// Beam WeldD at 7.302, an int with a Force unit and a Nillable mark, kept apart from the
        /// weld size at 7.303.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamWeldD")]
        [Description("Beam Weld Dimension")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [ContainsUnit(EnumeratorDimension.Force, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.302)]
        public int RightConnectorClipAnglesBeamWeldD
        {
            get { return base.RightConnectorClipAnglesBeamWeldD; }
            // Whole numbers only; a zero or negative dimension is forwarded as given.
            set { base.RightConnectorClipAnglesBeamWeldD = value; }
        }

        /// <summary>
        /// Beam weld size at 7.303, the last beam-side entry; numerically it is still below the
        /// clip angle length at 7.31.
        /// </summary>
        [Name("RightConnectorClipAnglesBeamWeldSize")]
        [Description("Beam Weld Size")]
        [Category(GussetPropertyConstants.GussetRightNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.303)]
        public double RightConnectorClipAnglesBeamWeldSize
        {
            get { return base.RightConnectorClipAnglesBeamWeldSize; }
            // The size is forwarded without regard to the WeldD at 7.302.
            set { base.RightConnectorClipAnglesBeamWeldSize = value; }
        }

        /// <summary>
        /// Clip angle length sits in its own literal category, "Right Gusset Connector Clip Angle",
        /// rather than in the shared non-bolted beam plate category constant.
        /// </summary>
        [Name("RightConnectorClipAnglesLength")]
        [Description("Clip Angle Length")]
        [Category("Right Gusset Connector Clip Angle")]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.31)]
        public double RightConnectorClipAnglesLength
        {
            // Returns the clip angle length; 7.31 is the highest order among the right clip-angle
            // entries, though this one sits in its own group.
            get { return base.RightConnectorClipAnglesLength; }
            // Not Nillable, unlike most lengths in the clip-angle group, and forwarded with no
            // range check.
            set { base.RightConnectorClipAnglesLength = value; }
        }

        /// <summary>
        /// Single-plate entries reuse orders 7.5 to 7.19, which are also used by the clip-angle
        /// group. They stay separate only because their category differs.
        /// </summary>
        [Name("RightConnectorSinglePlatetp")]
        [Description("Plate Thickness")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.5)]
        public double RightConnectorSinglePlatetp
        {
            // Returns plate thickness; at 7.5 it is numerically above every single-plate entry
            // from 7.11 to 7.191 declared after it.
            get { return base.RightConnectorSinglePlatetp; }
            // None of the single-plate entries carries a Nillable mark, unlike most clip-angle
            // lengths.
            set { base.RightConnectorSinglePlatetp = value; }
        }

        /// <summary>
        /// Single-plate material at 7.6, picked from the unfiltered dictionary; this group has no
        /// section entry, only the thickness at 7.5 and this material.
        /// </summary>
        [Name("RightConnectorSinglePlateMaterial")]
        [Description("Material")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.6)]
        public Material RightConnectorSinglePlateMaterial
        {
            get { return base.RightConnectorSinglePlateMaterial; }
            set { base.RightConnectorSinglePlateMaterial = value; }
        }

        /// <summary>
        /// Single-plate beam row count at 7.7; it is stored apart from the clip-angle row counts
        /// even though it shares the value 7.7 with the support row count there.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamNrow")]
        [Description("Beam Single Plate Number of Rows")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.7)]
        public int RightConnectorSinglePlateBeamNrow
        {
            get { return base.RightConnectorSinglePlateBeamNrow; }
            set { base.RightConnectorSinglePlateBeamNrow = value; }
        }

        /// <summary>
        /// Single-plate beam column count at 7.8, forwarded as any int including zero.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamNcol")]
        [Description("Beam Single Plate Number of Columns")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.8)]
        public int RightConnectorSinglePlateBeamNcol
        {
            get { return base.RightConnectorSinglePlateBeamNcol; }
            set { base.RightConnectorSinglePlateBeamNcol = value; }
        }

        /// <summary>
        /// Horizontal beam spacing at 7.9; the next entry drops to 7.11, so in numeric order the
        /// spacing, edge, setback, bolt and weld entries from 7.11 to 7.191 all fall below this one
        /// and below the thickness at 7.5.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamSpaH")]
        [Description("Beam Single Plate Spacing Horizontal (a)")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.9)]
        public double RightConnectorSinglePlateBeamSpaH
        {
            get { return base.RightConnectorSinglePlateBeamSpaH; }
            set { base.RightConnectorSinglePlateBeamSpaH = value; }
        }

        /// <summary>
        /// Vertical beam spacing at 7.11; since 7.11 is less than 7.5, this entry has the lowest
        /// order in the single-plate group.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamSpaV")]
        [Description("Beam Single Plate Spacing Vertical (a)")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.11)]
        public double RightConnectorSinglePlateBeamSpaV
        {
            get { return base.RightConnectorSinglePlateBeamSpaV; }
            set { base.RightConnectorSinglePlateBeamSpaV = value; }
        }

        /// <summary>
        /// Vertical edge distance at 7.12 comes before the horizontal one at 7.13, the reverse of
        /// the clip-angle support pair, where horizontal is 7.12 and vertical is 7.13.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamLeV")]
        [Description("Beam Single Plate Distance to Edge (Vertical)")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.12)]
        public double RightConnectorSinglePlateBeamLeV
        {
            get { return base.RightConnectorSinglePlateBeamLeV; }
            set { base.RightConnectorSinglePlateBeamLeV = value; }
        }

        /// <summary>
        /// Horizontal edge distance at 7.13; swapping the two orders would change only their
        /// DisplayOrder metadata, not the base members they forward to.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamLeH")]
        [Description("Beam Single Plate Distance to Edge (Horizontal)")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.13)]
        public double RightConnectorSinglePlateBeamLeH
        {
            get { return base.RightConnectorSinglePlateBeamLeH; }
            set { base.RightConnectorSinglePlateBeamLeH = value; }
        }

        /// <summary>
        /// The name ends in "a" and the label calls it the setback.
        /// </summary>
        [Name("RightConnectorSinglePlatea")]
        [Description("Beam Single Plate Setback")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.14)]
        public double RightConnectorSinglePlatea
        {
            // Returns the base setback value; 7.14 places it between the edge distances and the
            // beam bolt at 7.15.
            get { return base.RightConnectorSinglePlatea; }
            // Any double passes through; a negative setback is not blocked here.
            set { base.RightConnectorSinglePlatea = value; }
        }

        /// <summary>
        /// Single-plate beam bolt at 7.15, without the Nillable mark that the clip-angle bolts
        /// carry.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamBolt")]
        [Description("Single Plate Connection on Beam")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.15)]
        public Bolt RightConnectorSinglePlateBeamBolt
        {
            get { return base.RightConnectorSinglePlateBeamBolt; }
            set { base.RightConnectorSinglePlateBeamBolt = value; }
        }

        /// <summary>
        /// Single-plate beam hole type at 7.16, an enumerator tied to no other property in this
        /// part.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamHoleType")]
        [Description("Bolt Hole Type")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.16)]
        public HoleTypes RightConnectorSinglePlateBeamHoleType
        {
            get { return base.RightConnectorSinglePlateBeamHoleType; }
            set { base.RightConnectorSinglePlateBeamHoleType = value; }
        }

        /// <summary>
        /// Single-plate beam slot direction at 7.17, mirroring the clip-angle slot entries but
        /// stored in its own base member.
        /// </summary>
        [Name("RightConnectorSinglePlateBeamVertSlot")]
        [Description("Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.17)]
        public SlotDirection RightConnectorSinglePlateBeamVertSlot
        {
            get { return base.RightConnectorSinglePlateBeamVertSlot; }
            set { base.RightConnectorSinglePlateBeamVertSlot = value; }
        }

        /// <summary>
        /// Support weld at 7.18; in this part the single plate has a weld only on the support side
        /// and a bolt only on the beam side.
        /// </summary>
        [Name("RightConnectorSinglePlateSupportWeld")]
        [Description("Beam Single Plate Weld on Support")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.18)]
        public Weld RightConnectorSinglePlateSupportWeld
        {
            get { return base.RightConnectorSinglePlateSupportWeld; }
            set { base.RightConnectorSinglePlateSupportWeld = value; }
        }

        /// <summary>
        /// The label reads "Weld Size", but the member is the integer WeldD and carries a Force
        /// unit. The label does not match the member name.
        /// </summary>
        [Name("RightConnectorSinglePlateSupportWeldD")]
        [Description("Beam Single Plate Weld Size")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [ContainsUnit(EnumeratorDimension.Force, EnumeratorCategory.Structural)]
        [DisplayOrder(7.19)]
        public int RightConnectorSinglePlateSupportWeldD
        {
            // Returns the int WeldD; the single-plate group has no Length-unit weld size, so this
            // is its only numeric weld entry here.
            get { return base.RightConnectorSinglePlateSupportWeldD; }
            // Only whole numbers fit this int setter; zero and negative numbers are forwarded
            // unchanged.
            set { base.RightConnectorSinglePlateSupportWeldD = value; }
        }

        /// <summary>
        /// Eccentricity at 7.191 sits just above the WeldD at 7.19 and closes the single-plate
        /// group; it is not Nillable, unlike the clip-angle eccentricity at 7.4.
        /// </summary>
        [Name("RightConnectorSinglePlateEccentricity")]
        [Description("Beam Single Plate Eccentricity on Support")]
        [Category(GussetPropertyConstants.GussetRightSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.191)]
        public double RightConnectorSinglePlateEccentricity
        {
            get { return base.RightConnectorSinglePlateEccentricity; }
            set { base.RightConnectorSinglePlateEccentricity = value; }
        }

        /// <summary>
        /// End-plate entries climb toward 8.0 with ever finer decimals, from 7.999 to 7.99999.
        /// Inserting another entry in this run needs a value that falls strictly between two of
        /// them.
        /// </summary>
        [Name("RightColumnBEPlateType")]
        [Description("Support Extended Plate Configuration")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.7)]
        public ExtendedPlateConfiguration RightColumnBEPlateType
        {
            // Returns the extended plate configuration; 7.7 is shared with the clip-angle support
            // row count and the single-plate beam row count, each in another category.
            get { return base.RightColumnBEPlateType; }
            // Changing the configuration does not touch the bolt rows, extension or welds below;
            // each has its own base member.
            set { base.RightColumnBEPlateType = value; }
        }

        /// <summary>
        /// End plate material at 7.8, from the unfiltered dictionary; the thickness follows at
        /// 7.801.
        /// </summary>
        [Name("RightColumnEndPlateMaterial")]
        [Description("End Plate Material")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.8)]
        public Material RightColumnEndPlateMaterial
        {
            get { return base.RightColumnEndPlateMaterial; }
            set { base.RightColumnEndPlateMaterial = value; }
        }

        /// <summary>
        /// End plate thickness at 7.801, numerically between the material at 7.8 and the extension
        /// at 7.81.
        /// </summary>
        [Name("RightColumnEndPlateThickness")]
        [Description("End Plate Thickness")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.801)]
        public double RightColumnEndPlateThickness
        {
            get { return base.RightColumnEndPlateThickness; }
            set { base.RightColumnEndPlateThickness = value; }
        }

        /// <summary>
        /// Extension distance at 7.81, a plain length forwarded with no range check.
        /// </summary>
        [Name("RightColumnFlushExtensionDistance")]
        [Description("End Plate Extension Distance")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.81)]
        public double RightColumnFlushExtensionDistance
        {
            get { return base.RightColumnFlushExtensionDistance; }
            set { base.RightColumnFlushExtensionDistance = value; }
        }

        /// <summary>
        /// Top flange weld type at 7.9 opens the weld block 7.9 to 7.97: type, weld and size for
        /// the top and bottom flanges, then weld and size for the web.
        /// </summary>
        [Name("RightColumnBeamTopFlangeWeldType")]
        [Description("Top Flange Weld Type")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.9)]
        public WeldTypeDraw RightColumnBeamTopFlangeWeldType
        {
            get { return base.RightColumnBeamTopFlangeWeldType; }
            set { base.RightColumnBeamTopFlangeWeldType = value; }
        }

        /// <summary>
        /// Top flange weld at 7.91 from the unfiltered dictionary, stored apart from the weld type
        /// at 7.9.
        /// </summary>
        [Name("RightColumnBeamTopFlangeWeld")]
        [Description("Beam Top Flange Weld")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.91)]
        public Weld RightColumnBeamTopFlangeWeld
        {
            get { return base.RightColumnBeamTopFlangeWeld; }
            set { base.RightColumnBeamTopFlangeWeld = value; }
        }

        /// <summary>
        /// Top flange weld size at 7.92, a Length-unit double; the end-plate welds have no int
        /// WeldD entry, unlike the clip-angle welds.
        /// </summary>
        [Name("RightColumnBeamTopFlangeWeldSize")]
        [Description("Beam Top Flange Weld Size")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.92)]
        public double RightColumnBeamTopFlangeWeldSize
        {
            get { return base.RightColumnBeamTopFlangeWeldSize; }
            set { base.RightColumnBeamTopFlangeWeldSize = value; }
        }

        /// <summary>
        /// Bottom flange weld type at 7.93, using the same WeldTypeDraw type as the top flange but
        /// a separate base member.
        /// </summary>
        [Name("RightColumnBeamBottomFlangeWeldType")]
        [Description("Bottom Flange Weld Type")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.93)]
        public WeldTypeDraw RightColumnBeamBottomFlangeWeldType
        {
            get { return base.RightColumnBeamBottomFlangeWeldType; }
            set { base.RightColumnBeamBottomFlangeWeldType = value; }
        }

        /// <summary>
        /// Bottom flange weld at 7.94, chosen independently of the top flange weld at 7.91.
        /// </summary>
        [Name("RightColumnBeamBottomFlangeWeld")]
        [Description("Beam Bottom Flange Weld")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.94)]
        public Weld RightColumnBeamBottomFlangeWeld
        {
            get { return base.RightColumnBeamBottomFlangeWeld; }
            set { base.RightColumnBeamBottomFlangeWeld = value; }
        }

        /// <summary>
        /// Bottom flange weld size at 7.95; top and bottom sizes are separate, so setting one
        /// leaves the other as it was.
        /// </summary>
        [Name("RightColumnBeamBottomFlangeWeldSize")]
        [Description("Beam Bottom Flange Weld Size")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.95)]
        public double RightColumnBeamBottomFlangeWeldSize
        {
            get { return base.RightColumnBeamBottomFlangeWeldSize; }
            set { base.RightColumnBeamBottomFlangeWeldSize = value; }
        }

        /// <summary>
        /// Web weld at 7.96; the web has no weld type entry, only the weld and its size at 7.97.
        /// </summary>
        [Name("RightColumnBeamWebWeld")]
        [Description("Beam Web Weld")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.96)]
        public Weld RightColumnBeamWebWeld
        {
            get { return base.RightColumnBeamWebWeld; }
            set { base.RightColumnBeamWebWeld = value; }
        }

        /// <summary>
        /// Web weld size at 7.97, the last entry before the support bolt at 7.98.
        /// </summary>
        [Name("RightColumnBeamWebWeldSize")]
        [Description("Beam Web Weld Size")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.97)]
        public double RightColumnBeamWebWeldSize
        {
            get { return base.RightColumnBeamWebWeldSize; }
            set { base.RightColumnBeamWebWeldSize = value; }
        }

        /// <summary>
        /// Support bolt at 7.98; after it the orders add digits toward 8.0 instead of stepping by
        /// 0.01.
        /// </summary>
        [Name("RightColumnBoltsSupport")]
        [Description("Support Bolt")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(7.98)]
        public Bolt RightColumnBoltsSupport
        {
            get { return base.RightColumnBoltsSupport; }
            set { base.RightColumnBoltsSupport = value; }
        }

        /// <summary>
        /// Support hole type at 7.999, the first of the entries fitted between 7.98 and 8.0.
        /// </summary>
        [Name("RightColumnSupportHoleType")]
        [Description("Support Hole Type")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.999)]
        public HoleTypes RightColumnSupportHoleType
        {
            get { return base.RightColumnSupportHoleType; }
            set { base.RightColumnSupportHoleType = value; }
        }

        /// <summary>
        /// Slot direction at 7.99905, which lies between the support hole type and the plate hole
        /// type: 7.999 &lt; 7.99905 &lt; 7.9991.
        /// </summary>
        [Name("RightColumnSupportVertSlot")]
        [Description("Support Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.99905)]
        public SlotDirection RightColumnSupportVertSlot
        {
            get { return base.RightColumnSupportVertSlot; }
            set { base.RightColumnSupportVertSlot = value; }
        }

        /// <summary>
        /// Plate hole type at 7.9991; the support and the plate each keep their own hole type and
        /// slot direction.
        /// </summary>
        [Name("RightColumnPlateHoleType")]
        [Description("Plate Hole Type")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.9991)]
        public HoleTypes RightColumnPlateHoleType
        {
            get { return base.RightColumnPlateHoleType; }
            set { base.RightColumnPlateHoleType = value; }
        }

        /// <summary>
        /// Plate slot direction at 7.9992, the partner of the plate hole type at 7.9991.
        /// </summary>
        [Name("RightColumnPlateVertSlot")]
        [Description("Plate Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(7.9992)]
        public SlotDirection RightColumnPlateVertSlot
        {
            get { return base.RightColumnPlateVertSlot; }
            set { base.RightColumnPlateVertSlot = value; }
        }

        /// <summary>
        /// Horizontal support spacing at 7.9999 equals 7.99990, so the plate edge distance at
        /// 7.99992 still follows it in numeric order.
        /// </summary>
        [Name("RightColumnSupportSpaH")]
        [Description("Support Bolt Spacing Horizontal")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.9999)]
        public double RightColumnSupportSpaH
        {
            get { return base.RightColumnSupportSpaH; }
            set { base.RightColumnSupportSpaH = value; }
        }

        /// <summary>
        /// Plate vertical edge distance at 7.99992; 7.99993 is unused, so one entry could still go
        /// between this and the support edge distance at 7.99994.
        /// </summary>
        [Name("RightColumnPlateLeV")]
        [Description("Plate Vertical Edge Distance")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.99992)]
        public double RightColumnPlateLeV
        {
            get { return base.RightColumnPlateLeV; }
            set { base.RightColumnPlateLeV = value; }
        }

        /// <summary>
        /// Support edge distance at 7.99994 sits between the plate vertical and horizontal edge
        /// distances.
        /// </summary>
        [Name("RightColumnEdgeDistance")]
        [Description("Support Edge Distance")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.99994)]
        public double RightColumnEdgeDistance
        {
            get { return base.RightColumnEdgeDistance; }
            set { base.RightColumnEdgeDistance = value; }
        }

        /// <summary>
        /// Plate horizontal edge distance at 7.99995; only 7.99996 to 7.99999 remain below 8.0 at
        /// five decimals, and the next four entries take all of them.
        /// </summary>
        [Name("RightColumnPlateLeH")]
        [Description("Plate Horizontal Edge Distance")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.99995)]
        public double RightColumnPlateLeH
        {
            get { return base.RightColumnPlateLeH; }
            set { base.RightColumnPlateLeH = value; }
        }

        /// <summary>
        /// Outer top bolt row count at 7.99996, an int with no unit and no Nillable mark.
        /// </summary>
        [Name("RightColumnOuterTopBoltRow")]
        [Description("Outer Top Bolt Row")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.99996)]
        public int RightColumnOuterTopBoltRow
        {
            get { return base.RightColumnOuterTopBoltRow; }
            set { base.RightColumnOuterTopBoltRow = value; }
        }

        /// <summary>
        /// Outer top vertical spacing at 7.99997, forwarded like the other spacings without a range
        /// check.
        /// </summary>
        [Name("RightColumnOuterTopBoltSpaV")]
        [Description("Outer Top Bolt Spacing Vertical")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(7.99997)]
        public double RightColumnOuterTopBoltSpaV
        {
            get { return base.RightColumnOuterTopBoltSpaV; }
            set { base.RightColumnOuterTopBoltSpaV = value; }
        }

        /// <summary>
        /// The te distances are Nillable, while the bolt-row counts and spacings beside them are
        /// not.
        /// </summary>
        [Name("RightColumnOuterTopBoltBeamFlangeDistance")]
        [Description("Outer Top Bolt-Beam Flange Distance (te)")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(7.99998)]
        public double RightColumnOuterTopBoltBeamFlangeDistance
        {
            // Returns the outer top te distance; at 7.99998 it sits between the outer top spacing
            // and the inner top row count.
            get { return base.RightColumnOuterTopBoltBeamFlangeDistance; }
            set { base.RightColumnOuterTopBoltBeamFlangeDistance = value; }
        }

        /// <summary>
        /// Inner top row count at 7.99999 uses the last five-decimal value below 8.0.
        /// </summary>
        [Name("RightColumnInnerTopBoltRow")]
        [Description("Inner Top Bolt Row")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(7.99999)]
        public int RightColumnInnerTopBoltRow
        {
            get { return base.RightColumnInnerTopBoltRow; }
            set { base.RightColumnInnerTopBoltRow = value; }
        }

        /// <summary>
        /// 8.0 follows 7.99999, so this entry still sorts after the inner top bolt row.
        /// </summary>
        [Name("RightColumnInnerTopBoltBeamFlangeDistance")]
        [Description("Inner Top Bolt-Beam Flange Distance (te)")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.0)]
        public double RightColumnInnerTopBoltBeamFlangeDistance
        {
            // Returns the inner top te distance; from here the orders step by 0.1, from 8.0 up to
            // 8.6.
            get { return base.RightColumnInnerTopBoltBeamFlangeDistance; }
            set { base.RightColumnInnerTopBoltBeamFlangeDistance = value; }
        }

        /// <summary>
        /// Inner top vertical spacing at 8.1, a plain length forwarded with no range check.
        /// </summary>
        [Name("RightColumnInnerTopBoltSpaV")]
        [Description("Inner Top Bolt Spacing Vertical")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(8.1)]
        public double RightColumnInnerTopBoltSpaV
        {
            get { return base.RightColumnInnerTopBoltSpaV; }
            set { base.RightColumnInnerTopBoltSpaV = value; }
        }

        /// <summary>
        /// Inner bottom row count at 8.2; top and bottom rows are separate ints, and nothing here
        /// checks that their sum fits the plate.
        /// </summary>
        [Name("RightColumnInnerBottomBoltRow")]
        [Description("Inner Bottom Bolt Row")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(8.2)]
        public int RightColumnInnerBottomBoltRow
        {
            get { return base.RightColumnInnerBottomBoltRow; }
            set { base.RightColumnInnerBottomBoltRow = value; }
        }

        /// <summary>
        /// Inner bottom te distance at 8.3, Nillable like the outer and inner top te distances.
        /// </summary>
        [Name("RightColumnInnerBottomBoltBeamFlangeDistance")]
        [Description("Inner Bottom Bolt-Beam Flange Distance (te)")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.3)]
        public double RightColumnInnerBottomBoltBeamFlangeDistance
        {
            get { return base.RightColumnInnerBottomBoltBeamFlangeDistance; }
            set { base.RightColumnInnerBottomBoltBeamFlangeDistance = value; }
        }

        /// <summary>
        /// Inner bottom vertical spacing at 8.4, stored apart from the inner top spacing at 8.1.
        /// </summary>
        [Name("RightColumnInnerBottomBoltSpaV")]
        [Description("Inner Bottom Bolt Spacing Vertical")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(8.4)]
        public double RightColumnInnerBottomBoltSpaV
        {
            get { return base.RightColumnInnerBottomBoltSpaV; }
            set { base.RightColumnInnerBottomBoltSpaV = value; }
        }

        /// <summary>
        /// Outer bottom row count at 8.5; the outer top row count at 7.99996 is a separate base
        /// member.
        /// </summary>
        [Name("RightColumnOuterBottomBoltRow")]
        [Description("Outer Bottom Bolt Row")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(8.5)]
        public int RightColumnOuterBottomBoltRow
        {
            get { return base.RightColumnOuterBottomBoltRow; }
            set { base.RightColumnOuterBottomBoltRow = value; }
        }

        /// <summary>
        /// Outer bottom vertical spacing at 8.6, the highest order in the right end-plate group.
        /// </summary>
        [Name("RightColumnOuterBottomBoltSpaV")]
        [Description("Outer Bottom Bolt Spacing Vertical")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(8.6)]
        public double RightColumnOuterBottomBoltSpaV
        {
            get { return base.RightColumnOuterBottomBoltSpaV; }
            set { base.RightColumnOuterBottomBoltSpaV = value; }
        }

        /// <summary>
        /// This entry uses order 8.1, the same as RightColumnInnerTopBoltSpaV in this category, so
        /// it is not shown last in its group. It also shares 8.1 with
        /// LeftConnectorClipAnglesSection, which is in a different category.
        /// </summary>
        [Name("RightColumnOuterBottomBeamFlangeDistance")]
        [Description("Outer Bottom Bolt-Beam Flange Distance (te)")]
        [Category(GussetPropertyConstants.GussetRightConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.1)]
        public double RightColumnOuterBottomBeamFlangeDistance
        {
            // Returns the outer bottom te distance as stored in the base class.
            get { return base.RightColumnOuterBottomBeamFlangeDistance; }
            // A plain double setter; at 8.1 the entry lies numerically between the inner top te
            // distance at 8.0 and the inner bottom row count at 8.2.
            set { base.RightColumnOuterBottomBeamFlangeDistance = value; }
        }

        /// <summary>
        /// The left connector type uses order 8.03, which lies inside the right end-plate range
        /// (7.7 to 8.6). Only the category keeps it in the left group.
        /// </summary>
        [Name("LeftConnectorType")]
        [Description("Connector Type")]
        [Category("Left Gusset Connector")]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(8.03)]
        public GussetConnectorType LeftConnectorType
        {
            // Returns the left connector type; it is a separate base member, so the two sides can
            // hold different connector types.
            get { return base.LeftConnectorType; }
            // Setting the left type changes nothing on the right side and clears none of the left
            // groups below.
            set { base.LeftConnectorType = value; }
        }

        /// <summary>
        /// This mirrors the right clip-angle section, with the same AISC and A36 dictionary filter.
        /// </summary>
        [Name("LeftConnectorClipAnglesSection")]
        [Description("Clip Angle")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType(SectionSourceType.AISC, MaterialSourceType.A36)]
        [DisplayOrder(8.1)]
        public Section LeftConnectorClipAnglesSection
        {
            // Returns the left clip-angle section; it and RightConnectorClipAnglesSection are
            // separate base members, so the two sides may use different angles.
            get { return base.LeftConnectorClipAnglesSection; }
            // At 8.1 this opens the left clip-angle support half, whose orders rise without a
            // break from 8.1 to 8.99.
            set { base.LeftConnectorClipAnglesSection = value; }
        }

        /// <summary>
        /// Left clip-angle material at 8.2, from the unfiltered dictionary, set apart from the
        /// section at 8.1.
        /// </summary>
        [Name("LeftConnectorClipAnglesMaterial")]
        [Description("Material")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(8.2)]
        public Material LeftConnectorClipAnglesMaterial
        {
            get { return base.LeftConnectorClipAnglesMaterial; }
            set { base.LeftConnectorClipAnglesMaterial = value; }
        }

        /// <summary>
        /// Left long-leg flag at 8.3, a bool with no empty state, mirroring the right flag at 7.3.
        /// </summary>
        [Name("LeftConnectorClipAnglesLongSideOnSupport")]
        [Description("Clip Angle Long Leg On Support")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Boolean)]
        [DisplayOrder(8.3)]
        public bool LeftConnectorClipAnglesLongSideOnSupport
        {
            get { return base.LeftConnectorClipAnglesLongSideOnSupport; }
            set { base.LeftConnectorClipAnglesLongSideOnSupport = value; }
        }

        /// <summary>
        /// Left eccentricity at 8.4, Nillable but a plain double, so its getter always returns a
        /// number.
        /// </summary>
        [Name("LeftConnectorClipAnglesEccentricity")]
        [Description("Clip Angle Eccentricity")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.4)]
        public double LeftConnectorClipAnglesEccentricity
        {
            get { return base.LeftConnectorClipAnglesEccentricity; }
            set { base.LeftConnectorClipAnglesEccentricity = value; }
        }

        /// <summary>
        /// Left support connection type at 8.5, the counterpart of the right selector at 7.5; the
        /// left support bolt at 8.94 and weld at 8.97 are stored apart from it.
        /// </summary>
        [Name("LeftConnectorWeldedToSupport")]
        [Description("Clip Angle Connection Type On Support")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [Nillable()]
        [DisplayOrder(8.5)]
        public ConnectionTypes LeftConnectorWeldedToSupport
        {
            get { return base.LeftConnectorWeldedToSupport; }
            set { base.LeftConnectorWeldedToSupport = value; }
        }

        /// <summary>
        /// Left bolt gage at 8.6, a Nillable length with no range check.
        /// </summary>
        [Name("LeftConnectorClipAnglesGage")]
        [Description("Clip Angle Bolt Gage")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.6)]
        public double LeftConnectorClipAnglesGage
        {
            get { return base.LeftConnectorClipAnglesGage; }
            set { base.LeftConnectorClipAnglesGage = value; }
        }

        /// <summary>
        /// Left support row count at 8.7, an int forwarded with no range check.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportNrow")]
        [Description("Support Clip Angle Number of Rows")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(8.7)]
        public int LeftConnectorClipAnglesSupportNrow
        {
            get { return base.LeftConnectorClipAnglesSupportNrow; }
            set { base.LeftConnectorClipAnglesSupportNrow = value; }
        }

        /// <summary>
        /// Left support column count at 8.8; with the row count it is stored as two separate ints,
        /// for example 4 and 2, with no total derived here.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportNcol")]
        [Description("Support Clip Angle Number of Columns")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(8.8)]
        public int LeftConnectorClipAnglesSupportNcol
        {
            get { return base.LeftConnectorClipAnglesSupportNcol; }
            set { base.LeftConnectorClipAnglesSupportNcol = value; }
        }

        /// <summary>
        /// Left horizontal support spacing at 8.9; the next entry uses 8.91, so unlike the right
        /// side, where 7.11 follows 7.9, the left support orders keep rising.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportSpaH")]
        [Description("Support Clip Angle Spacing Horizontal (a)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.9)]
        public double LeftConnectorClipAnglesSupportSpaH
        {
            get { return base.LeftConnectorClipAnglesSupportSpaH; }
            set { base.LeftConnectorClipAnglesSupportSpaH = value; }
        }

        /// <summary>
        /// Left vertical support spacing at 8.91: 8.9 &lt; 8.91 &lt; 8.92, so declaration order and
        /// numeric order agree here.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportSpaV")]
        [Description("Support Clip Angle Spacing Vertical (a)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.91)]
        public double LeftConnectorClipAnglesSupportSpaV
        {
            get { return base.LeftConnectorClipAnglesSupportSpaV; }
            set { base.LeftConnectorClipAnglesSupportSpaV = value; }
        }

        /// <summary>
        /// The left labels add "/Edge Distance" to the wording used on the right side. Labels are
        /// free text and are not matched between the two sides.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportLeH")]
        [Description("Support Clip Angle Distance to Edge/Edge Distance (Horizontal)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.92)]
        public double LeftConnectorClipAnglesSupportLeH
        {
            get { return base.LeftConnectorClipAnglesSupportLeH; }
            set { base.LeftConnectorClipAnglesSupportLeH = value; }
        }

        /// <summary>
        /// Left vertical support edge distance at 8.93, Nillable like its horizontal partner at
        /// 8.92.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportLeV")]
        [Description("Support Clip Angle Distance to Edge/Edge Distance (Vertical)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.93)]
        public double LeftConnectorClipAnglesSupportLeV
        {
            get { return base.LeftConnectorClipAnglesSupportLeV; }
            set { base.LeftConnectorClipAnglesSupportLeV = value; }
        }

        /// <summary>
        /// Left support bolt at 8.94, Nillable and drawn from the unfiltered dictionary.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportBolt")]
        [Description("Clip Angle Connection on Support")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(8.94)]
        public Bolt LeftConnectorClipAnglesSupportBolt
        {
            get { return base.LeftConnectorClipAnglesSupportBolt; }
            set { base.LeftConnectorClipAnglesSupportBolt = value; }
        }

        /// <summary>
        /// Left support hole type at 8.95, an enumerator without a Nillable mark.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportHoleType")]
        [Description("Bolt Hole Type")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(8.95)]
        public HoleTypes LeftConnectorClipAnglesSupportHoleType
        {
            get { return base.LeftConnectorClipAnglesSupportHoleType; }
            set { base.LeftConnectorClipAnglesSupportHoleType = value; }
        }

        /// <summary>
        /// Left support slot direction at 8.96, stored apart from the hole type at 8.95.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportVertSlot")]
        [Description("Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(8.96)]
        public SlotDirection LeftConnectorClipAnglesSupportVertSlot
        {
            get { return base.LeftConnectorClipAnglesSupportVertSlot; }
            set { base.LeftConnectorClipAnglesSupportVertSlot = value; }
        }

        /// <summary>
        /// Left support weld at 8.97 begins the left support weld trio that ends at 8.99.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportWeld")]
        [Description("Clip Angle Weld on Support")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(8.97)]
        public Weld LeftConnectorClipAnglesSupportWeld
        {
            get { return base.LeftConnectorClipAnglesSupportWeld; }
            set { base.LeftConnectorClipAnglesSupportWeld = value; }
        }

        /// <summary>
        /// Left support WeldD at 8.98, an int with a Force unit, matching the right entry at 7.18.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportWeldD")]
        [Description("Support Weld Dimension")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [ContainsUnit(EnumeratorDimension.Force, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.98)]
        public int LeftConnectorClipAnglesSupportWeldD
        {
            get { return base.LeftConnectorClipAnglesSupportWeldD; }
            set { base.LeftConnectorClipAnglesSupportWeldD = value; }
        }

        /// <summary>
        /// Left support weld size at 8.99, the highest left support-side order; the beam half
        /// continues at 9.0.
        /// </summary>
        [Name("LeftConnectorClipAnglesSupportWeldSize")]
        [Description("Support Weld Size")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(8.99)]
        public double LeftConnectorClipAnglesSupportWeldSize
        {
            get { return base.LeftConnectorClipAnglesSupportWeldSize; }
            set { base.LeftConnectorClipAnglesSupportWeldSize = value; }
        }


        /// <summary>
        /// The left beam-side connection type uses 9.0, so it sorts after the left support entries,
        /// which end at 8.99.
        /// </summary>
        [Name("LeftConnectorWeldedToBeam")]
        [Description("Clip Angle Connection Type On Beam")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [Nillable()]
        [DisplayOrder(9.0)]
        public ConnectionTypes LeftConnectorWeldedToBeam
        {
            // Returns the left beam-side connection type from its own base member.
            get { return base.LeftConnectorWeldedToBeam; }
            // Only this selector changes; the left beam bolt at 9.7 and the left beam weld at
            // 9.901 keep their values.
            set { base.LeftConnectorWeldedToBeam = value; }
        }

        /// <summary>
        /// Left beam row count at 9.1, stored separately from the left support row count at 8.7.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamNrow")]
        [Description("Beam Clip Angle Number of Rows")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(9.1)]
        public int LeftConnectorClipAnglesBeamNrow
        {
            get { return base.LeftConnectorClipAnglesBeamNrow; }
            set { base.LeftConnectorClipAnglesBeamNrow = value; }
        }

        /// <summary>
        /// Left beam column count at 9.2, forwarded as any int including zero.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamNcol")]
        [Description("Beam Clip Angle Number of Columns")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(9.2)]
        public int LeftConnectorClipAnglesBeamNcol
        {
            get { return base.LeftConnectorClipAnglesBeamNcol; }
            set { base.LeftConnectorClipAnglesBeamNcol = value; }
        }

        /// <summary>
        /// Left horizontal beam spacing at 9.3; the left clip angle length at 9.31 falls just above
        /// it in numeric order.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamSpaH")]
        [Description("Beam Clip Angle Spacing Horizontal(a)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(9.3)]
        public double LeftConnectorClipAnglesBeamSpaH
        {
            get { return base.LeftConnectorClipAnglesBeamSpaH; }
            set { base.LeftConnectorClipAnglesBeamSpaH = value; }
        }

        /// <summary>
        /// Left vertical beam spacing at 9.4, a Nillable length.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamSpaV")]
        [Description("Beam Clip Angle Spacing Vertical(a)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(9.4)]
        public double LeftConnectorClipAnglesBeamSpaV
        {
            get { return base.LeftConnectorClipAnglesBeamSpaV; }
            set { base.LeftConnectorClipAnglesBeamSpaV = value; }
        }

        /// <summary>
        /// Left horizontal beam edge distance at 9.5, the same value the left single-plate
        /// thickness uses in its own category.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamLeH")]
        [Description("Beam Clip Angle Distance to Edge (Horizontal)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(9.5)]
        public double LeftConnectorClipAnglesBeamLeH
        {
            get { return base.LeftConnectorClipAnglesBeamLeH; }
            set { base.LeftConnectorClipAnglesBeamLeH = value; }
        }

        /// <summary>
        /// Left vertical beam edge distance at 9.6, Nillable and forwarded without range checks.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamLeV")]
        [Description("Beam Clip Angle Distance to Edge(Vertical)")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(9.6)]
        public double LeftConnectorClipAnglesBeamLeV
        {
            get { return base.LeftConnectorClipAnglesBeamLeV; }
            set { base.LeftConnectorClipAnglesBeamLeV = value; }
        }

        /// <summary>
        /// Left beam bolt at 9.7, Nillable, from the unfiltered dictionary.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamBolt")]
        [Description("Clip Angle Connection on Beam")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(9.7)]
        public Bolt LeftConnectorClipAnglesBeamBolt
        {
            get { return base.LeftConnectorClipAnglesBeamBolt; }
            set { base.LeftConnectorClipAnglesBeamBolt = value; }
        }

        /// <summary>
        /// Left beam hole type at 9.8, not Nillable.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamHoleType")]
        [Description("Bolt Hole Type")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(9.8)]
        public HoleTypes LeftConnectorClipAnglesBeamHoleType
        {
            get { return base.LeftConnectorClipAnglesBeamHoleType; }
            set { base.LeftConnectorClipAnglesBeamHoleType = value; }
        }

        /// <summary>
        /// Left beam slot direction at 9.9; the beam welds after it use three decimals, 9.901 to
        /// 9.903, to follow it in numeric order.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamVertSlot")]
        [Description("Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(9.9)]
        public SlotDirection LeftConnectorClipAnglesBeamVertSlot
        {
            get { return base.LeftConnectorClipAnglesBeamVertSlot; }
            set { base.LeftConnectorClipAnglesBeamVertSlot = value; }
        }

        /// <summary>
        /// Left beam weld at 9.901, Nillable like the left support weld at 8.97.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamWeld")]
        [Description("Clip Angle Weld on Beam")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [Nillable()]
        [DisplayOrder(9.901)]
        public Weld LeftConnectorClipAnglesBeamWeld
        {
            get { return base.LeftConnectorClipAnglesBeamWeld; }
            set { base.LeftConnectorClipAnglesBeamWeld = value; }
        }

        /// <summary>
        /// Left beam WeldD at 9.902, an int with a Force unit.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamWeldD")]
        [Description("Beam Weld Dimension")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [ContainsUnit(EnumeratorDimension.Force, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(9.902)]
        public int LeftConnectorClipAnglesBeamWeldD
        {
            get { return base.LeftConnectorClipAnglesBeamWeldD; }
            set { base.LeftConnectorClipAnglesBeamWeldD = value; }
        }

        /// <summary>
        /// Left beam weld size at 9.903, the last left clip-angle entry in the non-bolted beam
        /// plate category.
        /// </summary>
        [Name("LeftConnectorClipAnglesBeamWeldSize")]
        [Description("Beam Weld Size")]
        [Category(GussetPropertyConstants.GussetLeftNonBoltedBeamPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [Nillable()]
        [DisplayOrder(9.903)]
        public double LeftConnectorClipAnglesBeamWeldSize
        {
            get { return base.LeftConnectorClipAnglesBeamWeldSize; }
            set { base.LeftConnectorClipAnglesBeamWeldSize = value; }
        }

        /// <summary>
        /// 9.31 places clip angle length between 9.3 and 9.4 numerically, but this entry has its
        /// own category.
        /// </summary>
        [Name("LeftConnectorClipAnglesLength")]
        [Description("Clip Angle Length")]
        [Category("Left Gusset Connector Clip Angle")]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(9.31)]
        public double LeftConnectorClipAnglesLength
        {
            // Returns the left clip angle length from its own base member, separate from the right
            // length at 7.31.
            get { return base.LeftConnectorClipAnglesLength; }
            // Not Nillable, and any double, including zero, is forwarded.
            set { base.LeftConnectorClipAnglesLength = value; }
        }

        /// <summary>
        /// Left single-plate orders 9.5 to 9.99 overlap the left clip-angle beam entries and are
        /// separated only by category.
        /// </summary>
        [Name("LeftConnectorSinglePlatetp")]
        [Description("Plate Thickness")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(9.5)]
        public double LeftConnectorSinglePlatetp
        {
            // Returns left plate thickness; orders rise steadily from 9.5 to 10.0 in this group,
            // so numeric order matches declaration order, unlike the right single plate.
            get { return base.LeftConnectorSinglePlatetp; }
            // As on the right, no left single-plate entry carries a Nillable mark.
            set { base.LeftConnectorSinglePlatetp = value; }
        }

        /// <summary>
        /// Left single-plate material at 9.6 from the unfiltered dictionary.
        /// </summary>
        [Name("LeftConnectorSinglePlateMaterial")]
        [Description("Material")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(9.6)]
        public Material LeftConnectorSinglePlateMaterial
        {
            get { return base.LeftConnectorSinglePlateMaterial; }
            set { base.LeftConnectorSinglePlateMaterial = value; }
        }

        /// <summary>
        /// Left single-plate beam row count at 9.7, an int with no range check.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamNrow")]
        [Description("Beam Single Plate Number of Rows")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(9.7)]
        public int LeftConnectorSinglePlateBeamNrow
        {
            get { return base.LeftConnectorSinglePlateBeamNrow; }
            set { base.LeftConnectorSinglePlateBeamNrow = value; }
        }

        /// <summary>
        /// Left single-plate beam column count at 9.8, stored apart from the row count at 9.7.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamNcol")]
        [Description("Beam Single Plate Number of Columns")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [DisplayOrder(9.8)]
        public int LeftConnectorSinglePlateBeamNcol
        {
            get { return base.LeftConnectorSinglePlateBeamNcol; }
            set { base.LeftConnectorSinglePlateBeamNcol = value; }
        }

        /// <summary>
        /// Left horizontal beam spacing at 9.9; the entries after it use 9.91 to 9.99 and then
        /// 10.0.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamSpaH")]
        [Description("Beam Single Plate Spacing Horizontal (a)")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(9.9)]
        public double LeftConnectorSinglePlateBeamSpaH
        {
            get { return base.LeftConnectorSinglePlateBeamSpaH; }
            set { base.LeftConnectorSinglePlateBeamSpaH = value; }
        }

        /// <summary>
        /// Left vertical beam spacing at 9.91, a plain length forwarded as given.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamSpaV")]
        [Description("Beam Single Plate Spacing Vertical (a)")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(9.91)]
        public double LeftConnectorSinglePlateBeamSpaV
        {
            get { return base.LeftConnectorSinglePlateBeamSpaV; }
            set { base.LeftConnectorSinglePlateBeamSpaV = value; }
        }

        /// <summary>
        /// Left vertical edge distance at 9.92 comes before the horizontal one at 9.93, the same
        /// vertical-then-horizontal order as the right single plate.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamLeV")]
        [Description("Beam Single Plate Distance to Edge (Vertical)")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(9.92)]
        public double LeftConnectorSinglePlateBeamLeV
        {
            get { return base.LeftConnectorSinglePlateBeamLeV; }
            set { base.LeftConnectorSinglePlateBeamLeV = value; }
        }

        /// <summary>
        /// Left horizontal edge distance at 9.93, forwarded with no range check.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamLeH")]
        [Description("Beam Single Plate Distance to Edge (Horizontal)")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(9.93)]
        public double LeftConnectorSinglePlateBeamLeH
        {
            get { return base.LeftConnectorSinglePlateBeamLeH; }
            set { base.LeftConnectorSinglePlateBeamLeH = value; }
        }

        /// <summary>
        /// Left setback at 9.94, between the edge distances and the left beam bolt at 9.95.
        /// </summary>
        [Name("LeftConnectorSinglePlatea")]
        [Description("Beam Single Plate Setback")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(9.94)]
        public double LeftConnectorSinglePlatea
        {
            get { return base.LeftConnectorSinglePlatea; }
            set { base.LeftConnectorSinglePlatea = value; }
        }

        /// <summary>
        /// Left single-plate beam bolt at 9.95, not Nillable.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamBolt")]
        [Description("Single Plate Connection on Beam")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(9.95)]
        public Bolt LeftConnectorSinglePlateBeamBolt
        {
            get { return base.LeftConnectorSinglePlateBeamBolt; }
            set { base.LeftConnectorSinglePlateBeamBolt = value; }
        }

        /// <summary>
        /// Left single-plate beam hole type at 9.96, tied to no other property here.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamHoleType")]
        [Description("Bolt Hole Type")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(9.96)]
        public HoleTypes LeftConnectorSinglePlateBeamHoleType
        {
            get { return base.LeftConnectorSinglePlateBeamHoleType; }
            set { base.LeftConnectorSinglePlateBeamHoleType = value; }
        }

        /// <summary>
        /// Left single-plate beam slot direction at 9.97, stored apart from the hole type at 9.96.
        /// </summary>
        [Name("LeftConnectorSinglePlateBeamVertSlot")]
        [Description("Vertical Slot Direction")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(9.97)]
        public SlotDirection LeftConnectorSinglePlateBeamVertSlot
        {
            get { return base.LeftConnectorSinglePlateBeamVertSlot; }
            set { base.LeftConnectorSinglePlateBeamVertSlot = value; }
        }

        /// <summary>
        /// Left support weld at 9.98; as on the right, this group has a weld only on the support
        /// side.
        /// </summary>
        [Name("LeftConnectorSinglePlateSupportWeld")]
        [Description("Beam Single Plate Weld on Support")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(9.98)]
        public Weld LeftConnectorSinglePlateSupportWeld
        {
            get { return base.LeftConnectorSinglePlateSupportWeld; }
            set { base.LeftConnectorSinglePlateSupportWeld = value; }
        }

        /// <summary>
        /// As on the right side, the integer WeldD carries a Force unit while its label says size.
        /// </summary>
        [Name("LeftConnectorSinglePlateSupportWeldD")]
        [Description("Beam Single Plate Weld Size")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.IntegerMeasure)]
        [ContainsUnit(EnumeratorDimension.Force, EnumeratorCategory.Structural)]
        [DisplayOrder(9.99)]
        public int LeftConnectorSinglePlateSupportWeldD
        {
            // Returns the left int WeldD as stored, with no unit conversion.
            get { return base.LeftConnectorSinglePlateSupportWeldD; }
            // Whole numbers only; the value goes to the base member unchanged.
            set { base.LeftConnectorSinglePlateSupportWeldD = value; }
        }

        /// <summary>
        /// Left single-plate eccentricity at 10.0 ends the group, mirroring the right eccentricity
        /// at 7.191.
        /// </summary>
        [Name("LeftConnectorSinglePlateEccentricity")]
        [Description("Beam Single Plate Eccentricity on Support")]
        [Category(GussetPropertyConstants.GussetLeftSinglePlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(10.0)]
        public double LeftConnectorSinglePlateEccentricity
        {
            get { return base.LeftConnectorSinglePlateEccentricity; }
            set { base.LeftConnectorSinglePlateEccentricity = value; }
        }

        /// <summary>
        /// The left end plate continues at 10.01 after the single-plate group ends at 10.0.
        /// </summary>
        [Name("LeftColumnBEPlateType")]
        [Description("Support Extended Plate Configuration")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(10.01)]
        public ExtendedPlateConfiguration LeftColumnBEPlateType
        {
            // Returns the left extended plate configuration from a base member separate from the
            // right one.
            get { return base.LeftColumnBEPlateType; }
            // Changing it leaves the left end-plate material, thickness and welds untouched.
            set { base.LeftColumnBEPlateType = value; }
        }

        /// <summary>
        /// Left end plate material at 10.02, from the unfiltered dictionary.
        /// </summary>
        [Name("LeftColumnEndPlateMaterial")]
        [Description("End Plate Material")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(10.02)]
        public Material LeftColumnEndPlateMaterial
        {
            get { return base.LeftColumnEndPlateMaterial; }
            set { base.LeftColumnEndPlateMaterial = value; }
        }

        /// <summary>
        /// Left end plate thickness at 10.03; the left side steps evenly by 0.01, where the right
        /// side used 7.801 and 7.81.
        /// </summary>
        [Name("LeftColumnEndPlateThickness")]
        [Description("End Plate Thickness")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(10.03)]
        public double LeftColumnEndPlateThickness
        {
            get { return base.LeftColumnEndPlateThickness; }
            set { base.LeftColumnEndPlateThickness = value; }
        }

        /// <summary>
        /// Left extension distance at 10.04, a plain length with no range check.
        /// </summary>
        [Name("LeftColumnFlushExtensionDistance")]
        [Description("End Plate Extension Distance")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(10.04)]
        public double LeftColumnFlushExtensionDistance
        {
            get { return base.LeftColumnFlushExtensionDistance; }
            set { base.LeftColumnFlushExtensionDistance = value; }
        }

        /// <summary>
        /// Left top flange weld type at 10.05, stored apart from the right top flange type at 7.9.
        /// </summary>
        [Name("LeftColumnBeamTopFlangeWeldType")]
        [Description("Top Flange Weld Type")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(10.05)]
        public WeldTypeDraw LeftColumnBeamTopFlangeWeldType
        {
            get { return base.LeftColumnBeamTopFlangeWeldType; }
            set { base.LeftColumnBeamTopFlangeWeldType = value; }
        }

        /// <summary>
        /// Left top flange weld at 10.06, picked from the unfiltered dictionary.
        /// </summary>
        [Name("LeftColumnBeamTopFlangeWeld")]
        [Description("Beam Top Flange Weld")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.DictionaryIndex)]
        [DictionaryIndexMaterialSourceType()]
        [DisplayOrder(10.06)]
        public Weld LeftColumnBeamTopFlangeWeld
        {
            get { return base.LeftColumnBeamTopFlangeWeld; }
            set { base.LeftColumnBeamTopFlangeWeld = value; }
        }

        /// <summary>
        /// Left top flange weld size at 10.07, a Length-unit double forwarded as given.
        /// </summary>
        [Name("LeftColumnBeamTopFlangeWeldSize")]
        [Description("Beam Top Flange Weld Size")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Measure)]
        [ContainsUnit(EnumeratorDimension.Length, EnumeratorCategory.Structural)]
        [DisplayOrder(10.07)]
        public double LeftColumnBeamTopFlangeWeldSize
        {
            get { return base.LeftColumnBeamTopFlangeWeldSize; }
            set { base.LeftColumnBeamTopFlangeWeldSize = value; }
        }

        /// <summary>
        /// This is the last member in this part. Any left end-plate entries after the bottom flange
        /// weld type have to be declared elsewhere in the class.
        /// </summary>
        [Name("LeftColumnBeamBottomFlangeWeldType")]
        [Description("Bottom Flange Weld Type")]
        [Category(GussetPropertyConstants.GussetLeftConnectorSupportEndPlateDisplayCategory)]
        [DataType(ParameterDataTypeEnumerator.Enumerator)]
        [DisplayOrder(10.08)]
        public WeldTypeDraw LeftColumnBeamBottomFlangeWeldType
        {
            // Returns the left bottom flange weld type, kept apart from the top flange type at
            // 10.05.
            get { return base.LeftColumnBeamBottomFlangeWeldType; }
            // Setting it writes only this base member; the top flange weld at 10.06 and its size
            // at 10.07 are not affected.
            set { base.LeftColumnBeamBottomFlangeWeldType = value; }
        }
    }
}
