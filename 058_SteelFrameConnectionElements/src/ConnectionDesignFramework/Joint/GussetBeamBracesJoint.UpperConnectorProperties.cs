/*
 * Re-declares, with the new modifier, a long run of properties that GussetJointDXF already
 * exposes, grouped by connector position (upper right, upper left) and by side (column, beam).
 * Each getter and setter forwards straight to the base member through base access. This part of
 * the class declares no fields, so every read or write made through these names lands on the
 * GussetJointDXF members. The properties add no checks, defaults or conversions, so ranges, nulls
 * and call order are whatever the base members enforce. Base access is a non-virtual call, so each
 * forward reaches the GussetJointDXF implementation directly rather than going through dispatch.
 */
using ConnectionDesignFramework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using BG = Bentley.GeometryNET;
namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        #region Upper_Right_Connector
        #region PROPERTIES

        /// <summary>
        /// Upper-right column-side clip angles, support leg: the bolt object is handed to and
        /// returned from the base member as is. This property does no null check and no copying of
        /// its own, so a null assigned here reaches the base unchanged.
        /// </summary>
        public new ConnectionDesignFramework.Database.Bolt UpperRightConnectorColumnClipAnglesSupportBolt
        { get => base.UpperRightConnectorColumnClipAnglesSupportBolt; set => base.UpperRightConnectorColumnClipAnglesSupportBolt = value; }

        /// <summary>
        /// Hole type for the support-leg bolts, forwarded unchanged. It is an enum, and C# lets an
        /// enum variable hold a value outside its named members, so this wrapper does not reject an
        /// undefined HoleTypes value.
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperRightConnectorColumnClipAnglesSupportHoleType
        { get => base.UpperRightConnectorColumnClipAnglesSupportHoleType; set => base.UpperRightConnectorColumnClipAnglesSupportHoleType = value; }

        /// <summary>
        /// Slot direction for the support-leg holes is kept apart from the hole type above. Setting
        /// one does not change the other here, so a caller that changes both must assign both.
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperRightConnectorColumnClipAnglesSupportVertSlot
        { get => base.UpperRightConnectorColumnClipAnglesSupportVertSlot; set => base.UpperRightConnectorColumnClipAnglesSupportVertSlot = value; }

        /// <summary>
        /// Weld object for the support leg, passed straight through. Like the bolt above, a null is
        /// not caught by this wrapper.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperRightConnectorColumnClipAnglesSupportWeld
        { get => base.UpperRightConnectorColumnClipAnglesSupportWeld; set => base.UpperRightConnectorColumnClipAnglesSupportWeld = value; }

        /// <summary>
        /// Integer weld value for the support leg. This is a separate member from the double
        /// WeldSize below. Assigning 5 here leaves WeldSize as it was, because neither forward
        /// touches the other.
        /// </summary>
        public new int UpperRightConnectorColumnClipAnglesSupportWeldD
        { get => base.UpperRightConnectorColumnClipAnglesSupportWeldD; set => base.UpperRightConnectorColumnClipAnglesSupportWeldD = value; }

        /// <summary>
        /// Weld size as a double, forwarded without rounding or range checks. Zero or a negative
        /// value reaches the base unchanged.
        /// </summary>
        public new double UpperRightConnectorColumnClipAnglesSupportWeldSize
        { get => base.UpperRightConnectorColumnClipAnglesSupportWeldSize; set => base.UpperRightConnectorColumnClipAnglesSupportWeldSize = value; }

        /// <summary>
        /// Despite its name, this is a ConnectionTypes enum, not a bool. Callers must assign an
        /// enum member, and whatever the base does with it decides how the clip angles meet the
        /// beam.
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes UpperRightConnectorColumnClipAnglesWeldedToBeam
        { get => base.UpperRightConnectorColumnClipAnglesWeldedToBeam; set => base.UpperRightConnectorColumnClipAnglesWeldedToBeam = value; }

        /// <summary>
        /// Integer count for the beam-leg bolt pattern, forwarded unchecked. A value of 0 or a
        /// negative number passes through to the base as is.
        /// </summary>
        public new int UpperRightConnectorColumnClipAnglesBeamNrow
        { get => base.UpperRightConnectorColumnClipAnglesBeamNrow; set => base.UpperRightConnectorColumnClipAnglesBeamNrow = value; }

        /// <summary>
        /// Paired with BeamNrow above but set independently. Changing one never adjusts the other
        /// in this code, so callers keep the pair consistent themselves.
        /// </summary>
        public new int UpperRightConnectorColumnClipAnglesBeamNcol
        { get => base.UpperRightConnectorColumnClipAnglesBeamNcol; set => base.UpperRightConnectorColumnClipAnglesBeamNcol = value; }

        /// <summary>
        /// Horizontal spacing value for the beam-leg pattern, a double passed through unchanged.
        /// </summary>
        public new double UpperRightConnectorColumnClipAnglesBeamSpaH
        { get => base.UpperRightConnectorColumnClipAnglesBeamSpaH; set => base.UpperRightConnectorColumnClipAnglesBeamSpaH = value; }

        /// <summary>
        /// Vertical counterpart of BeamSpaH. The two spacings are independent members of the base.
        /// </summary>
        public new double UpperRightConnectorColumnClipAnglesBeamSpaV
        { get => base.UpperRightConnectorColumnClipAnglesBeamSpaV; set => base.UpperRightConnectorColumnClipAnglesBeamSpaV = value; }

        /// <summary>
        /// Beam-leg LeH value. Note the capital H: this name set is spelled LeH/LeV, unlike the
        /// upper-right single plate below.
        /// </summary>
        public new double UpperRightConnectorColumnClipAnglesBeamLeH
        { get => base.UpperRightConnectorColumnClipAnglesBeamLeH; set => base.UpperRightConnectorColumnClipAnglesBeamLeH = value; }

        /// <summary>
        /// Beam-leg LeV value, a double forwarded with no validation.
        /// </summary>
        public new double UpperRightConnectorColumnClipAnglesBeamLeV
        { get => base.UpperRightConnectorColumnClipAnglesBeamLeV; set => base.UpperRightConnectorColumnClipAnglesBeamLeV = value; }

        /// <summary>
        /// Bolt object for the beam leg, separate from the support-leg bolt at the top of this
        /// region. The two can hold different Bolt instances, or the same one if a caller assigns
        /// it to both.
        /// </summary>
        public new ConnectionDesignFramework.Database.Bolt UpperRightConnectorColumnClipAnglesBeamBolt
        { get => base.UpperRightConnectorColumnClipAnglesBeamBolt; set => base.UpperRightConnectorColumnClipAnglesBeamBolt = value; }

        /// <summary>
        /// Beam-leg hole type, independent of the support-leg hole type. An undefined enum value
        /// passes through this wrapper too.
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperRightConnectorColumnClipAnglesBeamHoleType
        { get => base.UpperRightConnectorColumnClipAnglesBeamHoleType; set => base.UpperRightConnectorColumnClipAnglesBeamHoleType = value; }

        /// <summary>
        /// Beam-leg slot direction, a SlotDirection enum forwarded to the base.
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperRightConnectorColumnClipAnglesBeamVertSlot
        { get => base.UpperRightConnectorColumnClipAnglesBeamVertSlot; set => base.UpperRightConnectorColumnClipAnglesBeamVertSlot = value; }

        /// <summary>
        /// Weld object on the beam leg, returned exactly as the base getter yields it.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperRightConnectorColumnClipAnglesBeamWeld
        { get => base.UpperRightConnectorColumnClipAnglesBeamWeld; set => base.UpperRightConnectorColumnClipAnglesBeamWeld = value; }

        /// <summary>
        /// Integer weld value for the beam leg, which sits beside the double BeamWeldSize that
        /// follows. Each is stored through its own base member.
        /// </summary>
        public new int UpperRightConnectorColumnClipAnglesBeamWeldD
        { get => base.UpperRightConnectorColumnClipAnglesBeamWeldD; set => base.UpperRightConnectorColumnClipAnglesBeamWeldD = value; }
        
        /// <summary>
        /// Beam-leg weld size as a double, passed through with no rounding.
        /// </summary>
        public new double UpperRightConnectorColumnClipAnglesBeamWeldSize
        { get => base.UpperRightConnectorColumnClipAnglesBeamWeldSize; set => base.UpperRightConnectorColumnClipAnglesBeamWeldSize = value; }

        /// <summary>
        /// Clip angle length for the upper-right column side. This double goes to the base without
        /// any check against the bolt rows or spacings above.
        /// </summary>
        public new double UpperRightConnectorColumnClipAnglesLength
        { get => base.UpperRightConnectorColumnClipAnglesLength; set => base.UpperRightConnectorColumnClipAnglesLength = value; }

        /// <summary>
        /// Upper-right column single plate: tp is a double forwarded unchanged. Case matters, so
        /// the lowercase suffix must be typed exactly.
        /// </summary>
        public new double UpperRightConnectorColumnSinglePlatetp
        { get => base.UpperRightConnectorColumnSinglePlatetp; set => base.UpperRightConnectorColumnSinglePlatetp = value; }

        /// <summary>
        /// Material reference for the single plate. The wrapper neither clones nor null-checks it.
        /// </summary>
        public new ConnectionDesignFramework.Database.Material UpperRightConnectorColumnSinglePlateMaterial
        { get => base.UpperRightConnectorColumnSinglePlateMaterial; set => base.UpperRightConnectorColumnSinglePlateMaterial = value; }

        /// <summary>
        /// Single-plate beam-side row count, an int forwarded to the base. It is a different member
        /// from the clip-angle BeamNrow, so switching connector styles does not carry values across
        /// here.
        /// </summary>
        public new int UpperRightConnectorColumnSinglePlateBeamNrow
        { get => base.UpperRightConnectorColumnSinglePlateBeamNrow; set => base.UpperRightConnectorColumnSinglePlateBeamNrow = value; }

        /// <summary>
        /// Single-plate beam-side column count, independent of the row count above.
        /// </summary>
        public new int UpperRightConnectorColumnSinglePlateBeamNcol
        { get => base.UpperRightConnectorColumnSinglePlateBeamNcol; set => base.UpperRightConnectorColumnSinglePlateBeamNcol = value; }

        /// <summary>
        /// Single-plate horizontal spacing, forwarded as a double.
        /// </summary>
        public new double UpperRightConnectorColumnSinglePlateBeamSpaH
        { get => base.UpperRightConnectorColumnSinglePlateBeamSpaH; set => base.UpperRightConnectorColumnSinglePlateBeamSpaH = value; }

        /// <summary>
        /// Single-plate vertical spacing, forwarded as a double.
        /// </summary>
        public new double UpperRightConnectorColumnSinglePlateBeamSpaV
        { get => base.UpperRightConnectorColumnSinglePlateBeamSpaV; set => base.UpperRightConnectorColumnSinglePlateBeamSpaV = value; }

        /// <summary>
        /// Spelled Lev, with a lowercase v, in this region, while the upper-left single plate uses
        /// LeV. Since C# is case-sensitive, code written for one side will not compile against the
        /// other by name alone.
        /// </summary>
        public new double UpperRightConnectorColumnSinglePlateBeamLev
        { get => base.UpperRightConnectorColumnSinglePlateBeamLev; set => base.UpperRightConnectorColumnSinglePlateBeamLev = value; }

        /// <summary>
        /// Spelled Leh here, versus LeH elsewhere. It is declared after Lev, reversing the
        /// LeH-then-LeV order used by the clip-angle groups.
        /// </summary>
        public new double UpperRightConnectorColumnSinglePlateBeamLeh
        { get => base.UpperRightConnectorColumnSinglePlateBeamLeh; set => base.UpperRightConnectorColumnSinglePlateBeamLeh = value; }

        /// <summary>
        /// Single-plate value named a, a double passed straight to the base.
        /// </summary>
        public new double UpperRightConnectorColumnSinglePlatea
        { get => base.UpperRightConnectorColumnSinglePlatea; set => base.UpperRightConnectorColumnSinglePlatea = value; }

        /// <summary>
        /// Bolt for the single plate's beam side, a separate member from both clip-angle bolts in
        /// this region.
        /// </summary>
        public new ConnectionDesignFramework.Database.Bolt UpperRightConnectorColumnSinglePlateBeamBolt
        { get => base.UpperRightConnectorColumnSinglePlateBeamBolt; set => base.UpperRightConnectorColumnSinglePlateBeamBolt = value; }

        /// <summary>
        /// Single-plate hole type, forwarded, with no validation of the enum value.
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperRightConnectorColumnSinglePlateBeamHoleType
        { get => base.UpperRightConnectorColumnSinglePlateBeamHoleType; set => base.UpperRightConnectorColumnSinglePlateBeamHoleType = value; }

        /// <summary>
        /// Single-plate slot direction, forwarded independently of the hole type.
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperRightConnectorColumnSinglePlateBeamVertSlot
        { get => base.UpperRightConnectorColumnSinglePlateBeamVertSlot; set => base.UpperRightConnectorColumnSinglePlateBeamVertSlot = value; }

        /// <summary>
        /// Weld joining the single plate to the support, passed through without a null check.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperRightConnectorColumnSinglePlateSupportWeld
        { get => base.UpperRightConnectorColumnSinglePlateSupportWeld; set => base.UpperRightConnectorColumnSinglePlateSupportWeld = value; }

        /// <summary>
        /// Integer weld value for the single plate's support weld. No double size member follows it
        /// in this group, unlike the clip-angle groups.
        /// </summary>
        public new int UpperRightConnectorColumnSinglePlateSupportWeldD
        { get => base.UpperRightConnectorColumnSinglePlateSupportWeldD; set => base.UpperRightConnectorColumnSinglePlateSupportWeldD = value; }

        /// <summary>
        /// Eccentricity for the upper-right single plate, a double forwarded as given. A value of
        /// 0.0 reaches the base unchanged.
        /// </summary>
        public new double UpperRightConnectorColumnSinglePlateEccentricity
        { get => base.UpperRightConnectorColumnSinglePlateEccentricity; set => base.UpperRightConnectorColumnSinglePlateEccentricity = value; }

        /// <summary>
        /// Weld object for the directly welded option on the upper-right column side, forwarded
        /// unchanged.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperRightConnectorColumnDirectlyWeldedBeamWeld
        { get => base.UpperRightConnectorColumnDirectlyWeldedBeamWeld; set => base.UpperRightConnectorColumnDirectlyWeldedBeamWeld = value; }

        /// <summary>
        /// Integer weld value for the directly welded beam, paired with the double size below
        /// through separate base members.
        /// </summary>
        public new int UpperRightConnectorColumnDirectlyWeldedBeamWeldD
        { get => base.UpperRightConnectorColumnDirectlyWeldedBeamWeldD; set => base.UpperRightConnectorColumnDirectlyWeldedBeamWeldD = value; }

        /// <summary>
        /// Directly welded beam weld size as a double. This is the last upper-right member in this
        /// part of the class.
        /// </summary>
        public new double UpperRightConnectorColumnDirectlyWeldedBeamWeldSize
        { get => base.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize; set => base.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize = value; }
        #endregion
        #endregion
        /**************| Upper Left Connector |*********************/
        #region UpperLeftConnector
        #region Beam_Side
        #region PROPERTY

        public new SteelFrameConnectionElements.GussetConnectorType UpperLeftConnectorBeamType
        { get => base.UpperLeftConnectorBeamType; set => base.UpperLeftConnectorBeamType = value; }

        /// <summary>
        /// Upper-left beam side: the Section object for the clip angles. It is passed to and from
        /// the base with no copying or null check by this wrapper.
        /// </summary>
        public new ConnectionDesignFramework.Database.Section UpperLeftConnectorBeamClipAnglesSection
        { get => base.UpperLeftConnectorBeamClipAnglesSection; set => base.UpperLeftConnectorBeamClipAnglesSection = value; }

        /// <summary>
        /// Clip-angle material for the upper-left beam side, forwarded as the same kind of
        /// reference as the section above.
        /// </summary>
        public new ConnectionDesignFramework.Database.Material UpperLeftConnectorBeamClipAnglesMaterial
        { get => base.UpperLeftConnectorBeamClipAnglesMaterial; set => base.UpperLeftConnectorBeamClipAnglesMaterial = value; }

        /// <summary>
        /// A genuine bool here, forwarded unchanged. Both true and false are accepted, with no link
        /// to the section chosen above.
        /// </summary>
        public new bool UpperLeftConnectorBeamClipAnglesLongSideOnSupport
        { get => base.UpperLeftConnectorBeamClipAnglesLongSideOnSupport; set => base.UpperLeftConnectorBeamClipAnglesLongSideOnSupport = value; }

        /// <summary>
        /// Clip-angle eccentricity on the upper-left beam side, a double forwarded with no checks.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesEccentricity
        { get => base.UpperLeftConnectorBeamClipAnglesEccentricity; set => base.UpperLeftConnectorBeamClipAnglesEccentricity = value; }

        /// <summary>
        /// ConnectionTypes enum, despite the bool-like name. It is distinct from the WeldedToBeam
        /// member further down, and each must be set on its own.
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes UpperLeftConnectorBeamConnectorWeldedToSupport
        { get => base.UpperLeftConnectorBeamConnectorWeldedToSupport; set => base.UpperLeftConnectorBeamConnectorWeldedToSupport = value; }

        /// <summary>
        /// Gage for the upper-left beam-side clip angles, a double passed through.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesGage
        { get => base.UpperLeftConnectorBeamClipAnglesGage; set => base.UpperLeftConnectorBeamClipAnglesGage = value; }

        /// <summary>
        /// Support-leg row count, an int. Zero or negative values are not rejected here.
        /// </summary>
        public new int UpperLeftConnectorBeamClipAnglesSupportNrow
        { get => base.UpperLeftConnectorBeamClipAnglesSupportNrow; set => base.UpperLeftConnectorBeamClipAnglesSupportNrow = value; }

        /// <summary>
        /// Support-leg column count, set apart from the row count above.
        /// </summary>
        public new int UpperLeftConnectorBeamClipAnglesSupportNcol
        { get => base.UpperLeftConnectorBeamClipAnglesSupportNcol; set => base.UpperLeftConnectorBeamClipAnglesSupportNcol = value; }

        /// <summary>
        /// Support-leg horizontal spacing, a double forwarded unchanged.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesSupportSpaH
        { get => base.UpperLeftConnectorBeamClipAnglesSupportSpaH; set => base.UpperLeftConnectorBeamClipAnglesSupportSpaH = value; }

        /// <summary>
        /// Support-leg vertical spacing, a double forwarded unchanged.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesSupportSpaV
        { get => base.UpperLeftConnectorBeamClipAnglesSupportSpaV; set => base.UpperLeftConnectorBeamClipAnglesSupportSpaV = value; }

        /// <summary>
        /// Support-leg LeH, following the same LeH-then-LeV order as the upper-right clip angles.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesSupportLeH
        { get => base.UpperLeftConnectorBeamClipAnglesSupportLeH; set => base.UpperLeftConnectorBeamClipAnglesSupportLeH = value; }

        /// <summary>
        /// Support-leg LeV, a double passed to the base.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesSupportLeV
        { get => base.UpperLeftConnectorBeamClipAnglesSupportLeV; set => base.UpperLeftConnectorBeamClipAnglesSupportLeV = value; }

        /// <summary>
        /// Bolt object for the upper-left beam-side support leg, forwarded without a null check.
        /// </summary>
        public new ConnectionDesignFramework.Database.Bolt UpperLeftConnectorBeamClipAnglesSupportBolt
        { get => base.UpperLeftConnectorBeamClipAnglesSupportBolt; set => base.UpperLeftConnectorBeamClipAnglesSupportBolt = value; }

        /// <summary>
        /// Support-leg hole type. Undefined enum values pass through.
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperLeftConnectorBeamClipAnglesSupportHoleType
        { get => base.UpperLeftConnectorBeamClipAnglesSupportHoleType; set => base.UpperLeftConnectorBeamClipAnglesSupportHoleType = value; }

        /// <summary>
        /// Support-leg slot direction, kept apart from the hole type.
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperLeftConnectorBeamClipAnglesSupportVertSlot
        { get => base.UpperLeftConnectorBeamClipAnglesSupportVertSlot; set => base.UpperLeftConnectorBeamClipAnglesSupportVertSlot = value; }

        /// <summary>
        /// Support-leg weld object, forwarded unchanged.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperLeftConnectorBeamClipAnglesSupportWeld
        { get => base.UpperLeftConnectorBeamClipAnglesSupportWeld; set => base.UpperLeftConnectorBeamClipAnglesSupportWeld = value; }

        /// <summary>
        /// Integer weld value for the support leg, separate from the double size below.
        /// </summary>
        public new int UpperLeftConnectorBeamClipAnglesSupportWeldD
        { get => base.UpperLeftConnectorBeamClipAnglesSupportWeldD; set => base.UpperLeftConnectorBeamClipAnglesSupportWeldD = value; }

        /// <summary>
        /// Support-leg weld size, a double with no rounding.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesSupportWeldSize
        { get => base.UpperLeftConnectorBeamClipAnglesSupportWeldSize; set => base.UpperLeftConnectorBeamClipAnglesSupportWeldSize = value; }

        /// <summary>
        /// ConnectionTypes enum for how the clip angles meet the beam. It is independent of
        /// ConnectorWeldedToSupport above.
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes UpperLeftConnectorBeamClipAnglesWeldedToBeam
        { get => base.UpperLeftConnectorBeamClipAnglesWeldedToBeam; set => base.UpperLeftConnectorBeamClipAnglesWeldedToBeam = value; }

        /// <summary>
        /// Beam-leg row count for the upper-left beam-side clip angles.
        /// </summary>
        public new int UpperLeftConnectorBeamClipAnglesBeamNrow
        { get => base.UpperLeftConnectorBeamClipAnglesBeamNrow; set => base.UpperLeftConnectorBeamClipAnglesBeamNrow = value; }

        /// <summary>
        /// Beam-leg column count, independent of the row count.
        /// </summary>
        public new int UpperLeftConnectorBeamClipAnglesBeamNcol
        { get => base.UpperLeftConnectorBeamClipAnglesBeamNcol; set => base.UpperLeftConnectorBeamClipAnglesBeamNcol = value; }

        /// <summary>
        /// Beam-leg horizontal spacing, forwarded as a double.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesBeamSpaH
        { get => base.UpperLeftConnectorBeamClipAnglesBeamSpaH; set => base.UpperLeftConnectorBeamClipAnglesBeamSpaH = value; }

        /// <summary>
        /// Beam-leg vertical spacing, forwarded as a double.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesBeamSpaV
        { get => base.UpperLeftConnectorBeamClipAnglesBeamSpaV; set => base.UpperLeftConnectorBeamClipAnglesBeamSpaV = value; }

        /// <summary>
        /// Beam-leg LeH, capital H as in the other clip-angle groups.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesBeamLeH
        { get => base.UpperLeftConnectorBeamClipAnglesBeamLeH; set => base.UpperLeftConnectorBeamClipAnglesBeamLeH = value; }

        /// <summary>
        /// Beam-leg LeV, a double with no range check.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesBeamLeV
        { get => base.UpperLeftConnectorBeamClipAnglesBeamLeV; set => base.UpperLeftConnectorBeamClipAnglesBeamLeV = value; }

        /// <summary>
        /// Bolt for the beam leg, a separate member from the support-leg bolt of this side.
        /// </summary>
        public new ConnectionDesignFramework.Database.Bolt UpperLeftConnectorBeamClipAnglesBeamBolt
        { get => base.UpperLeftConnectorBeamClipAnglesBeamBolt; set => base.UpperLeftConnectorBeamClipAnglesBeamBolt = value; }

        /// <summary>
        /// Beam-leg hole type, forwarded enum.
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperLeftConnectorBeamClipAnglesBeamHoleType
        { get => base.UpperLeftConnectorBeamClipAnglesBeamHoleType; set => base.UpperLeftConnectorBeamClipAnglesBeamHoleType = value; }

        /// <summary>
        /// Beam-leg slot direction, forwarded enum.
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperLeftConnectorBeamClipAnglesBeamVertSlot
        { get => base.UpperLeftConnectorBeamClipAnglesBeamVertSlot; set => base.UpperLeftConnectorBeamClipAnglesBeamVertSlot = value; }

        /// <summary>
        /// Beam-leg weld object, passed through unchanged.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperLeftConnectorBeamClipAnglesBeamWeld
        { get => base.UpperLeftConnectorBeamClipAnglesBeamWeld; set => base.UpperLeftConnectorBeamClipAnglesBeamWeld = value; }

        /// <summary>
        /// Integer weld value for the beam leg.
        /// </summary>
        public new int UpperLeftConnectorBeamClipAnglesBeamWeldD
        { get => base.UpperLeftConnectorBeamClipAnglesBeamWeldD; set => base.UpperLeftConnectorBeamClipAnglesBeamWeldD = value; }

        /// <summary>
        /// Beam-leg weld size as a double.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesBeamWeldSize
        { get => base.UpperLeftConnectorBeamClipAnglesBeamWeldSize; set => base.UpperLeftConnectorBeamClipAnglesBeamWeldSize = value; }

        /// <summary>
        /// Clip-angle length on the upper-left beam side. No check ties it to the row counts or
        /// spacings.
        /// </summary>
        public new double UpperLeftConnectorBeamClipAnglesLength
        { get => base.UpperLeftConnectorBeamClipAnglesLength; set => base.UpperLeftConnectorBeamClipAnglesLength = value; }

        /// <summary>
        /// Single plate on the upper-left beam side: tp is a double forwarded unchanged.
        /// </summary>
        public new double UpperLeftConnectorBeamSinglePlatetp
        { get => base.UpperLeftConnectorBeamSinglePlatetp; set => base.UpperLeftConnectorBeamSinglePlatetp = value; }

        /// <summary>
        /// Single-plate material reference, forwarded without a null check.
        /// </summary>
        public new ConnectionDesignFramework.Database.Material UpperLeftConnectorBeamSinglePlateMaterial
        { get => base.UpperLeftConnectorBeamSinglePlateMaterial; set => base.UpperLeftConnectorBeamSinglePlateMaterial = value; }

        /// <summary>
        /// Single-plate row count, independent of the clip-angle row counts above.
        /// </summary>
        public new int UpperLeftConnectorBeamSinglePlateBeamNrow
        { get => base.UpperLeftConnectorBeamSinglePlateBeamNrow; set => base.UpperLeftConnectorBeamSinglePlateBeamNrow = value; }

        /// <summary>
        /// Single-plate column count.
        /// </summary>
        public new int UpperLeftConnectorBeamSinglePlateBeamNcol
        { get => base.UpperLeftConnectorBeamSinglePlateBeamNcol; set => base.UpperLeftConnectorBeamSinglePlateBeamNcol = value; }

        /// <summary>
        /// Single-plate horizontal spacing.
        /// </summary>
        public new double UpperLeftConnectorBeamSinglePlateBeamSpaH
        { get => base.UpperLeftConnectorBeamSinglePlateBeamSpaH; set => base.UpperLeftConnectorBeamSinglePlateBeamSpaH = value; }

        /// <summary>
        /// Single-plate vertical spacing.
        /// </summary>
        public new double UpperLeftConnectorBeamSinglePlateBeamSpaV
        { get => base.UpperLeftConnectorBeamSinglePlateBeamSpaV; set => base.UpperLeftConnectorBeamSinglePlateBeamSpaV = value; }

        /// <summary>
        /// Spelled LeV with a capital V and declared before LeH. This matches the order, but not
        /// the casing, of the upper-right single plate's Lev and Leh.
        /// </summary>
        public new double UpperLeftConnectorBeamSinglePlateBeamLeV
        { get => base.UpperLeftConnectorBeamSinglePlateBeamLeV; set => base.UpperLeftConnectorBeamSinglePlateBeamLeV = value; }

        /// <summary>
        /// Single-plate LeH, a double forwarded as given.
        /// </summary>
        public new double UpperLeftConnectorBeamSinglePlateBeamLeH
        { get => base.UpperLeftConnectorBeamSinglePlateBeamLeH; set => base.UpperLeftConnectorBeamSinglePlateBeamLeH = value; }

        /// <summary>
        /// Single-plate value a, a double passed through.
        /// </summary>
        public new double UpperLeftConnectorBeamSinglePlatea
        { get => base.UpperLeftConnectorBeamSinglePlatea; set => base.UpperLeftConnectorBeamSinglePlatea = value; }

        /// <summary>
        /// Bolt for the single plate's beam side.
        /// </summary>
        public new ConnectionDesignFramework.Database.Bolt UpperLeftConnectorBeamSinglePlateBeamBolt
        { get => base.UpperLeftConnectorBeamSinglePlateBeamBolt; set => base.UpperLeftConnectorBeamSinglePlateBeamBolt = value; }

        /// <summary>
        /// Single-plate hole type, forwarded enum.
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperLeftConnectorBeamSinglePlateBeamHoleType
        { get => base.UpperLeftConnectorBeamSinglePlateBeamHoleType; set => base.UpperLeftConnectorBeamSinglePlateBeamHoleType = value; }

        /// <summary>
        /// Single-plate slot direction, forwarded enum.
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperLeftConnectorBeamSinglePlateBeamVertSlot
        { get => base.UpperLeftConnectorBeamSinglePlateBeamVertSlot; set => base.UpperLeftConnectorBeamSinglePlateBeamVertSlot = value; }

        /// <summary>
        /// Weld joining the single plate to the support.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperLeftConnectorBeamSinglePlateSupportWeld
        { get => base.UpperLeftConnectorBeamSinglePlateSupportWeld; set => base.UpperLeftConnectorBeamSinglePlateSupportWeld = value; }

        /// <summary>
        /// Integer weld value for that support weld. As on the upper-right side, no double size
        /// member accompanies it.
        /// </summary>
        public new int UpperLeftConnectorBeamSinglePlateSupportWeldD
        { get => base.UpperLeftConnectorBeamSinglePlateSupportWeldD; set => base.UpperLeftConnectorBeamSinglePlateSupportWeldD = value; }

        /// <summary>
        /// Upper-left single-plate eccentricity, a double forwarded unchanged.
        /// </summary>
        public new double UpperLeftConnectorBeamSinglePlateEccentricity
        { get => base.UpperLeftConnectorBeamSinglePlateEccentricity; set => base.UpperLeftConnectorBeamSinglePlateEccentricity = value; }

        /// <summary>
        /// Weld object for the directly welded option on the upper-left beam side.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld
        { get => base.UpperLeftConnectorBeamDirectlyWeldedBeamWeld; set => base.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = value; }

        /// <summary>
        /// Integer weld value for the directly welded beam.
        /// </summary>
        public new int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD
        { get => base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD; set => base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD = value; }

        /// <summary>
        /// Directly welded weld size as a double, which closes the upper-left beam-side group.
        /// </summary>
        public new double UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize
        { get => base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize; set => base.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize = value; }


        #endregion
        #endregion
        #region Column_Side

        #region PROPERTY

        /// <summary>
        /// Connector type selector for the upper-left column side, a GussetConnectorType enum
        /// forwarded with no validation.
        /// </summary>
        public new SteelFrameConnectionElements.GussetConnectorType UpperLeftConnectorColumnType
        { get => base.UpperLeftConnectorColumnType; set => base.UpperLeftConnectorColumnType = value; }

        /// <summary>
        /// Clip-angle Section for the upper-left column side, independent of the beam-side section.
        /// </summary>
        public new ConnectionDesignFramework.Database.Section UpperLeftConnectorColumnClipAnglesSection
        { get => base.UpperLeftConnectorColumnClipAnglesSection; set => base.UpperLeftConnectorColumnClipAnglesSection = value; }

        /// <summary>
        /// Clip-angle material for the column side.
        /// </summary>
        public new ConnectionDesignFramework.Database.Material UpperLeftConnectorColumnClipAnglesMaterial
        { get => base.UpperLeftConnectorColumnClipAnglesMaterial; set => base.UpperLeftConnectorColumnClipAnglesMaterial = value; }

        /// <summary>
        /// Column-side bool flag, forwarded as is.
        /// </summary>
        public new bool UpperLeftConnectorColumnClipAnglesLongSideOnSupport
        { get => base.UpperLeftConnectorColumnClipAnglesLongSideOnSupport; set => base.UpperLeftConnectorColumnClipAnglesLongSideOnSupport = value; }

        /// <summary>
        /// Column-side clip-angle eccentricity, a double.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesEccentricity
        { get => base.UpperLeftConnectorColumnClipAnglesEccentricity; set => base.UpperLeftConnectorColumnClipAnglesEccentricity = value; }

        /// <summary>
        /// ConnectionTypes enum for the column-side connector's attachment to the support.
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport
        { get => base.UpperLeftConnectorColumnConnectorWeldedToSupport; set => base.UpperLeftConnectorColumnConnectorWeldedToSupport = value; }

        /// <summary>
        /// Column-side clip-angle gage, a double.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesGage
        { get => base.UpperLeftConnectorColumnClipAnglesGage; set => base.UpperLeftConnectorColumnClipAnglesGage = value; }

        /// <summary>
        /// Column-side support-leg row count, an int with no lower bound here.
        /// </summary>
        public new int UpperLeftConnectorColumnClipAnglesSupportNrow
        { get => base.UpperLeftConnectorColumnClipAnglesSupportNrow; set => base.UpperLeftConnectorColumnClipAnglesSupportNrow = value; }

        /// <summary>
        /// Column-side support-leg column count.
        /// </summary>
        public new int UpperLeftConnectorColumnClipAnglesSupportNcol
        { get => base.UpperLeftConnectorColumnClipAnglesSupportNcol; set => base.UpperLeftConnectorColumnClipAnglesSupportNcol = value; }

        /// <summary>
        /// Column-side support-leg horizontal spacing.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesSupportSpaH
        { get => base.UpperLeftConnectorColumnClipAnglesSupportSpaH; set => base.UpperLeftConnectorColumnClipAnglesSupportSpaH = value; }

        /// <summary>
        /// Column-side support-leg vertical spacing.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesSupportSpaV
        { get => base.UpperLeftConnectorColumnClipAnglesSupportSpaV; set => base.UpperLeftConnectorColumnClipAnglesSupportSpaV = value; }

        /// <summary>
        /// Column-side support-leg LeH.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesSupportLeH
        { get => base.UpperLeftConnectorColumnClipAnglesSupportLeH; set => base.UpperLeftConnectorColumnClipAnglesSupportLeH = value; }

        /// <summary>
        /// Column-side support-leg LeV.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesSupportLeV
        { get => base.UpperLeftConnectorColumnClipAnglesSupportLeV; set => base.UpperLeftConnectorColumnClipAnglesSupportLeV = value; }

        /// <summary>
        /// Bolt for the column-side support leg, forwarded without a null check.
        /// </summary>
        public new ConnectionDesignFramework.Database.Bolt UpperLeftConnectorColumnClipAnglesSupportBolt
        { get => base.UpperLeftConnectorColumnClipAnglesSupportBolt; set => base.UpperLeftConnectorColumnClipAnglesSupportBolt = value; }

        /// <summary>
        /// Column-side support-leg hole type.
        /// </summary>
        public new SteelFrameConnectionElements.HoleTypes UpperLeftConnectorColumnClipAnglesSupportHoleType
        { get => base.UpperLeftConnectorColumnClipAnglesSupportHoleType; set => base.UpperLeftConnectorColumnClipAnglesSupportHoleType = value; }

        /// <summary>
        /// Column-side support-leg slot direction.
        /// </summary>
        public new SteelFrameConnectionElements.SlotDirection UpperLeftConnectorColumnClipAnglesSupportVertSlot
        { get => base.UpperLeftConnectorColumnClipAnglesSupportVertSlot; set => base.UpperLeftConnectorColumnClipAnglesSupportVertSlot = value; }

        /// <summary>
        /// Column-side support-leg weld object.
        /// </summary>
        public new ConnectionDesignFramework.Database.Weld UpperLeftConnectorColumnClipAnglesSupportWeld
        { get => base.UpperLeftConnectorColumnClipAnglesSupportWeld; set => base.UpperLeftConnectorColumnClipAnglesSupportWeld = value; }

        /// <summary>
        /// Integer weld value for the column-side support leg.
        /// </summary>
        public new int UpperLeftConnectorColumnClipAnglesSupportWeldD
        { get => base.UpperLeftConnectorColumnClipAnglesSupportWeldD; set => base.UpperLeftConnectorColumnClipAnglesSupportWeldD = value; }

        /// <summary>
        /// Column-side support-leg weld size, a double.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesSupportWeldSize
        { get => base.UpperLeftConnectorColumnClipAnglesSupportWeldSize; set => base.UpperLeftConnectorColumnClipAnglesSupportWeldSize = value; }

        /// <summary>
        /// ConnectionTypes enum for how the column-side clip angles meet the beam.
        /// </summary>
        public new SteelFrameConnectionElements.ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam
        { get => base.UpperLeftConnectorColumnClipAnglesWeldedToBeam; set => base.UpperLeftConnectorColumnClipAnglesWeldedToBeam = value; }

        /// <summary>
        /// Column-side beam-leg row count.
        /// </summary>
        public new int UpperLeftConnectorColumnClipAnglesBeamNrow
        { get => base.UpperLeftConnectorColumnClipAnglesBeamNrow; set => base.UpperLeftConnectorColumnClipAnglesBeamNrow = value; }

        /// <summary>
        /// Column-side beam-leg column count.
        /// </summary>
        public new int UpperLeftConnectorColumnClipAnglesBeamNcol
        { get => base.UpperLeftConnectorColumnClipAnglesBeamNcol; set => base.UpperLeftConnectorColumnClipAnglesBeamNcol = value; }

        /// <summary>
        /// Column-side beam-leg horizontal spacing.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesBeamSpaH
        { get => base.UpperLeftConnectorColumnClipAnglesBeamSpaH; set => base.UpperLeftConnectorColumnClipAnglesBeamSpaH = value; }

        /// <summary>
        /// Column-side beam-leg vertical spacing.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesBeamSpaV
        { get => base.UpperLeftConnectorColumnClipAnglesBeamSpaV; set => base.UpperLeftConnectorColumnClipAnglesBeamSpaV = value; }

        /// <summary>
        /// Column-side beam-leg LeH, the last member in this part of the class. Like every other
        /// member here, it forwards straight to the base with no checks.
        /// </summary>
        public new double UpperLeftConnectorColumnClipAnglesBeamLeH
        { get => base.UpperLeftConnectorColumnClipAnglesBeamLeH; set => base.UpperLeftConnectorColumnClipAnglesBeamLeH = value; }
        #endregion
        #endregion
        #endregion
    }
}
