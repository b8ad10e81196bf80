/*
 * Maps every capacity-check index to three things: its identifier text, a report description read
 * from an AASHTOStrings member, and a DataType for its value. The int constants 0 through 159 are
 * the shared keys. Name, Description and Type are each a switch over the same 160 constants, so
 * the three lookups stay aligned only while every constant has a case in all three switches. The
 * class holds no state, so the methods can be called in any order and as often as needed. Any
 * other index gets an empty string from Name and Description and DataType.None from Type.
 */
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.LanguageStrings
{
    /// <summary>This class has all the capacity report labels and their resource strings.</summary>
    public static class CapacityDescriptors
    {
        /// <summary>Positive Flexural Condition, plate intersection capacity is listed. Bolt Shear Capacity</summary>
        public const int BoltShearCapacityPosFlex = 0;
        /// <summary>
        /// Values 0 through 11 form the positive-flexure group. Values 12 through 23 repeat the
        /// same twelve checks in the same order for negative flexure, so each NegFlex value is its
        /// PosFlex counterpart plus 12. For example, this entry at 1 pairs with
        /// BoltBearingOnWebPlateRestNegFlex at 13.
        /// </summary>
        public const int BoltBearingOnWebPlateRestPosFlex = 1;
        public const int BoltBearingOnWebPlateHorzPosFlex = 2;
        /// <summary>
        /// Bearing on the splice plate at 3 also supplies the description that the top and bottom
        /// positive splice bolt bearing entries 92 and 94 reuse further down.
        /// </summary>
        public const int BoltBearingOnSplicePlatePosFlex = 3;
        public const int BlockShearLimitStateOfSplicePlatePosFlex = 4;
        public const int FlexuralYieldingofSplicePlatePosFlex = 5;
        /// <summary>
        /// The shear checks at 6 and 7 pair with 18 and 19 by the same offset of 12. Because they
        /// are consts, any code that uses them holds these literal values, so renumbering one
        /// changes what a stored index means and requires rebuilding every dependent assembly.
        /// </summary>
        public const int ShearYieldingOfSplicePlatePosFlex = 6;
        public const int ShearRuptureOfSplicePlatePosFlex = 7;
        /// <summary>
        /// Description maps 0 through 23 to twenty-four different REPORT_DEI members. In these two
        /// groups the positive and negative entries therefore never share report text, unlike most
        /// later groups.
        /// </summary>
        public const int SlipResistanceOfBoltPosFlex = 8;
        public const int PermanentDeflectionOfSplicePlatePosFlex = 9;
        public const int ShearResistancePosFlex = 10;
        /// <summary>
        /// Vertical web-plate bearing sits at 11, at the end of the group, rather than next to the
        /// Rest and Horz entries at 1 and 2. The value is fixed by this literal and not by where
        /// the line appears, so moving the declaration would not renumber it.
        /// </summary>
        public const int BoltBearingOnWebPlateVertPosFlex = 11;

        /// <summary>Negative Flexural Condition, plate intersection capacity is listed.Bolt Shear Capacity</summary>
        public const int BoltShearCapacityNegFlex = 12;
        /// <summary>
        /// Each of these repeats its PosFlex twin with 12 added: 13 pairs with 1, 14 with 2 and 15
        /// with 3. The offset holds for every pair in 0 through 23, ending with 23 = 11 + 12.
        /// </summary>
        public const int BoltBearingOnWebPlateRestNegFlex = 13;
        public const int BoltBearingOnWebPlateHorzNegFlex = 14;
        /// <summary>
        /// Bearing on the splice plate at 15 supplies the description that the negative splice bolt
        /// bearing entries 93 and 95 reuse.
        /// </summary>
        public const int BoltBearingOnSplicePlateNegFlex = 15;
        public const int BlockShearLimitStateOfSplicePlateNegFlex = 16;
        public const int FlexuralYieldingofSplicePlateNegFlex = 17;
        public const int ShearYieldingOfSplicePlateNegFlex = 18;
        public const int ShearRuptureOfSplicePlateNegFlex = 19;
        public const int SlipResistanceOfBoltNegFlex = 20;
        /// <summary>
        /// Permanent deflection at 21 and shear resistance at 22 mirror 9 and 10. Type returns
        /// DataType.None for both, as it does for every index from 0 through 47.
        /// </summary>
        public const int PermanentDeflectionOfSplicePlateNegFlex = 21;
        public const int ShearResistanceNegFlex = 22;
        public const int BoltBearingOnWebPlateVertNegFlex = 23;
        /// <summary>
        /// From 24 onward, positive and negative entries alternate, with even values for PosFlex
        /// and odd values for NegFlex up to 47. For example, 24 is the positive and 25 the negative
        /// inner splice plate gross-section check on the top.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop = 24;
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop = 25;
        /// <summary>
        /// The outer splice plate gross-section pair 26 and 27 shares descriptions with the bottom
        /// pair 32 and 33. It also shares them with the outer compression pairs 112, 113, 116 and
        /// 117.
        /// </summary>
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop = 26;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop = 27;
        /// <summary>
        /// The beam flange plate entries 28 and 29 close the top gross-section block. Their
        /// descriptions are reused only by their bottom counterparts 34 and 35.
        /// </summary>
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop = 28;
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop = 29;

        /// <summary>
        /// The bottom gross-section block 30 through 35 repeats the top block 24 through 29 in the
        /// same order, so each bottom value is its top value plus 6. Description returns the same
        /// member for both: 24 and 30 both map to REPORT_DEI_0000001D. Only Name distinguishes top
        /// from bottom.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom = 30;
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom = 31;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom = 32;
        /// <summary>
        /// The bottom outer pair 32 and 33 is 26 and 27 plus 6. Like all members of this block,
        /// Type gives them DataType.None.
        /// </summary>
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom = 33;
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom = 34;
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom = 35;

        /// <summary>
        /// The net-section block 36 through 47 lists inner then outer splice plates for the top,
        /// then the same for the bottom, then flange plates for top and bottom. It keeps even
        /// values for Pos and odd values for Neg.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop = 36;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop = 37;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop = 38;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop = 39;
        /// <summary>
        /// The bottom inner pair 40 and 41 is the top inner pair 36 and 37 plus 4. Description
        /// gives them the same members as the top inner pair, so 40 reads like 36.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom = 40;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom = 41;
        /// <summary>
        /// The bottom outer pair 42 and 43 reuses the descriptions of the top outer pair 38 and 39
        /// in the same way.
        /// </summary>
        public const int FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom = 42;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom = 43;
        /// <summary>
        /// The flange plate net-section entries 44 through 47 follow the splice plates. The bottom
        /// pair 46 and 47 shares descriptions with the top pair 44 and 45, so the four entries use
        /// only two members.
        /// </summary>
        public const int FlexuralYieldingofFlangePlateNetSectionPosFlexTop = 44;
        public const int FlexuralYieldingofFlangePlateNetSectionNegFlexTop = 45;
        public const int FlexuralYieldingofFlangePlateNetSectionPosFlexBottom = 46;
        public const int FlexuralYieldingofFlangePlateNetSectionNegFlexBottom = 47;

        /// <summary>
        /// Allowable net area is the only group that Type reports as DataType.Area. Every other
        /// index, declared or not, yields DataType.None. The four positive entries come first at 48
        /// through 51, and the negatives follow at 52 through 55. This makes each Neg value its Pos
        /// value plus 4, which breaks the alternating pattern used from 24 to 47.
        /// </summary>
        public const int AllowableNetAreaTopInnerPos = 48;
        public const int AllowableNetAreaTopOuterPos = 49;
        public const int AllowableNetAreaBottomInnerPos = 50;
        public const int AllowableNetAreaBottomOuterPos = 51;
        /// <summary>
        /// Description returns one shared SCR member per plate position, so 52 gets the same text
        /// as 48, and 55 the same as 51. The sign is visible only through Name.
        /// </summary>
        public const int AllowableNetAreaTopInnerNeg = 52;
        public const int AllowableNetAreaTopOuterNeg = 53;
        public const int AllowableNetAreaBottomInnerNeg = 54;
        public const int AllowableNetAreaBottomOuterNeg = 55;

        /// <summary>
        /// The top block-shear entries 56 through 71 come in pairs: an allowable stress followed by
        /// a capacity. Description gives both members of a pair the same resource, so 56 and 57
        /// both map to REPORT_DEI_00000029.
        /// </summary>
        public const int TopInnerSplicePlateBlockShearRuptureAllowableStressPos = 56;
        public const int TopInnerSplicePlateBlockShearRuptureCapacityPos = 57;
        /// <summary>
        /// The negative inner pair 58 and 59 follows the positive inner pair 56 and 57 and has its
        /// own description member, distinct from the positive one.
        /// </summary>
        public const int TopInnerSplicePlateBlockShearRuptureAllowableStressNeg = 58;
        public const int TopInnerSplicePlateBlockShearRuptureCapacityNeg = 59;
        /// <summary>
        /// The outer splice plate pairs 60 through 63 follow the inner pairs in the same order:
        /// positive stress, positive capacity, negative stress, negative capacity.
        /// </summary>
        public const int TopOuterSplicePlateBlockShearRuptureAllowableStressPos = 60;
        public const int TopOuterSplicePlateBlockShearRuptureCapacityPos = 61;
        public const int TopOuterSplicePlateBlockShearRuptureAllowableStressNeg = 62;
        public const int TopOuterSplicePlateBlockShearRuptureCapacityNeg = 63;
        /// <summary>
        /// Flange plate block shear has two failure modes, and each mode has a stress/capacity pair
        /// for each sign. That gives eight entries from 64 to 71, ordered mode 1 Pos, mode 2 Pos,
        /// mode 1 Neg, mode 2 Neg.
        /// </summary>
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos = 64;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos = 65;
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos = 66;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos = 67;
        /// <summary>
        /// The negative failure-mode entries 68 through 71 use two description members, one per
        /// mode, each shared by the stress and capacity of that mode.
        /// </summary>
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg = 68;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg = 69;
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg = 70;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg = 71;

        /// <summary>
        /// The bottom block-shear block 72 through 87 repeats the top block entry for entry, so
        /// each bottom value is its top value plus 16. For instance, 80 pairs with 64, and
        /// Description returns the same resource for both.
        /// </summary>
        public const int BottomInnerSplicePlateBlockShearRuptureAllowableStressPos = 72;
        public const int BottomInnerSplicePlateBlockShearRuptureCapacityPos = 73;
        public const int BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg = 74;
        public const int BottomInnerSplicePlateBlockShearRuptureCapacityNeg = 75;
        /// <summary>
        /// Bottom outer entries 76 through 79 are the top outer entries 60 through 63 plus 16 and
        /// share their descriptions.
        /// </summary>
        public const int BottomOuterSplicePlateBlockShearRuptureAllowableStressPos = 76;
        public const int BottomOuterSplicePlateBlockShearRuptureCapacityPos = 77;
        public const int BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg = 78;
        public const int BottomOuterSplicePlateBlockShearRuptureCapacityNeg = 79;
        /// <summary>
        /// Bottom flange plate failure-mode entries 80 through 87 keep the top ordering of mode 1
        /// then mode 2 for Pos, then the same for Neg.
        /// </summary>
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos = 80;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos = 81;
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos = 82;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos = 83;
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg = 84;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg = 85;
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg = 86;
        /// <summary>
        /// The last bottom block-shear capacity is 87, which is 71 + 16. Splice bolt entries start
        /// at 88.
        /// </summary>
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg = 87;

        /// <summary>
        /// Splice bolt entries 88 through 103 cover shear, bearing on the splice plate, bearing on
        /// the flange plate and slip, each for top and bottom in both signs. Shear and both bearing
        /// checks give top and bottom the same description. The four slip entries each map to a
        /// member of their own.
        /// </summary>
        public const int TopSpliceBoltShearResistancePos = 88;
        public const int TopSpliceBoltShearResistanceNeg = 89;
        /// <summary>
        /// Bottom bolt shear 90 and 91 reuses the descriptions of top bolt shear 88 and 89, so the
        /// side appears only in Name.
        /// </summary>
        public const int BottomSpliceBoltShearResistancePos = 90;
        public const int BottomSpliceBoltShearResistanceNeg = 91;
        /// <summary>
        /// Bearing on the splice plate at 92 through 95 reuses the descriptions of
        /// BoltBearingOnSplicePlatePosFlex at 3 and BoltBearingOnSplicePlateNegFlex at 15. As a
        /// result, the same label text appears in both the web and the flange parts of the lookup.
        /// </summary>
        public const int TopSpliceBoltBearingResistanceOnSplicePlatePos = 92;
        public const int TopSpliceBoltBearingResistanceOnSplicePlateNeg = 93;
        public const int BottomSpliceBoltBearingResistanceOnSplicePlatePos = 94;
        public const int BottomSpliceBoltBearingResistanceOnSplicePlateNeg = 95;
        /// <summary>
        /// Bearing on the flange plate at 96 through 99 uses two members, one per sign, shared
        /// between top and bottom.
        /// </summary>
        public const int TopSpliceBoltBearingResistanceOnFlangePlatePos = 96;
        public const int TopSpliceBoltBearingResistanceOnFlangePlateNeg = 97;
        public const int BottomSpliceBoltBearingResistanceOnFlangePlatePos = 98;
        public const int BottomSpliceBoltBearingResistanceOnFlangePlateNeg = 99;
        /// <summary>
        /// Slip resistance is the only splice bolt check whose top and bottom entries have
        /// different descriptions: 100 through 103 map to four distinct members.
        /// </summary>
        public const int TopSpliceSlipResistancePos = 100;
        public const int TopSpliceSlipResistanceNeg = 101;
        public const int BottomSpliceSlipResistancePos = 102;
        public const int BottomSpliceSlipResistanceNeg = 103;

        /// <summary>
        /// The six fatigue entries 104 through 109 have no Pos or Neg variant. Each maps to its own
        /// SCR description member.
        /// </summary>
        public const int TopFlangeOuterPlateFatigueResistance = 104;
        public const int TopFlangeInnerPlateFatigueResistance = 105;
        public const int BottomFlangeOuterPlateFatigueResistance = 106;
        public const int BottomFlangeInnerPlateFatigueResistance = 107;
        /// <summary>
        /// The two web plate fatigue entries 108 and 109 follow the four flange plate entries and
        /// close the fatigue group.
        /// </summary>
        public const int TopSideWebPlateFatigueResistance = 108;
        public const int BottomSideWebPlateFatigueResistance = 109;

        /// <summary>
        /// Compression yielding entries 110 through 117 have no descriptions of their own.
        /// Description returns the member used by the matching tension gross-section entry in 24
        /// through 27, so 110 shares text with 24, 114 with 24 and 117 with 27. A report can tell
        /// them apart only by Name.
        /// </summary>
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop = 110;
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop = 111;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop = 112;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop = 113;
        /// <summary>
        /// The bottom compression entries 114 through 117 are the top ones plus 4 and reuse the
        /// same four description members.
        /// </summary>
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom = 114;
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom = 115;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom = 116;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom = 117;

        /// <summary>
        /// The LRFD8 group 118 through 159 is numbered in declaration order but does not follow the
        /// top/bottom or sign pairing of the earlier groups. Most of its descriptions come from RCL
        /// members, and where a top and a bottom entry both exist they share one member.
        /// </summary>
        public const int SlipResistanceOfBoltsLRFD8 = 118;
        public const int TotalBoltBearingResistanceLRFD8 = 119;
        public const int ShearYieldingWebSplicePlateLRFD8 = 120;
        /// <summary>
        /// The web splice plate checks 120 through 122 and the bolt checks 118 and 119 each have a
        /// distinct description member.
        /// </summary>
        public const int FlexuralYieldingofWebSplicePlateLRFD8 = 121;
        public const int BlockShearLimitStateOfWebSplicePlateLRFD8 = 122;
        /// <summary>
        /// ShearRuptureOfSplicePlateLRFD8 at 123 is the only entry in this group whose description
        /// comes from an SCR member instead of an RCL member.
        /// </summary>
        public const int ShearRuptureOfSplicePlateLRFD8 = 123;
        public const int BoltBearingResistanceVsBoltShearLRFD8 = 124;
        /// <summary>
        /// The total bearing entries 125 through 133 list flange, inner plates and outer plates
        /// first without a side, then for the top, then for the bottom. Each of these nine maps to
        /// its own description member.
        /// </summary>
        public const int TotalBearResistanceOnFlangeLRFD8 = 125;
        public const int TotalBearResistanceOnInnerPlatesRFD8 = 126;
        public const int TotalBearResistanceOnOuterPlatesLRFD8 = 127;
        public const int TotalBearResistanceOnTopFlangeLRFD8 = 128;
        public const int TotalBearResistanceOnTopInnerPlatesRFD8 = 129;
        public const int TotalBearResistanceOnTopOuterPlatesLRFD8 = 130;
        public const int TotalBearResistanceOnBottomFlangeLRFD8 = 131;
        public const int TotalBearResistanceOnBottomInnerPlatesRFD8 = 132;
        public const int TotalBearResistanceOnBottomOuterPlatesLRFD8 = 133;
        /// <summary>
        /// Flange plate net sections 134 and 135 share one description. So does each failure-mode
        /// pair of flange plate block shear further down: 137 with 138, and 139 with 140.
        /// </summary>
        public const int FlexuralYieldingofFlangePlateNetSectionTopLRFD8 = 134;
        public const int FlexuralYieldingofFlangePlateNetSectionBottomLRFD8 = 135;
        /// <summary>
        /// The top inner compression entry 136 shares its description with the inner gross-section
        /// yielding entries 141 and 142 and with the bottom inner compression entry 152.
        /// </summary>
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8 = 136;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8 = 137;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8 = 138;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8 = 139;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8 = 140;
        /// <summary>
        /// Splice plate yielding entries 141 through 148 run gross then net section, inner then
        /// outer plate, top then bottom. Each top/bottom pair shares one member.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8 = 141;
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8 = 142;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8 = 143;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8 = 144;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8 = 145;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8 = 146;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8 = 147;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8 = 148;
        /// <summary>
        /// Block shear capacities for the top inner and outer splice plates at 149 and 150 share
        /// descriptions with the bottom ones at 154 and 155. Top bolt shear at 151 likewise shares
        /// with bottom bolt shear at 156.
        /// </summary>
        public const int TopInnerSplicePlateBlockShearRuptureCapacityLRFD8 = 149;
        public const int TopOuterSplicePlateBlockShearRuptureCapacityLRFD8 = 150;
        public const int TopSpliceBoltShearResistanceLRFD8 = 151;
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8 = 152;
        /// <summary>
        /// The outer-plate compression entries 153 and 158, for bottom and top, both map to the
        /// same member as the outer gross-section yielding entries 143 and 144.
        /// </summary>
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8 = 153;
        public const int BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8 = 154;
        public const int BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8 = 155;
        public const int BottomSpliceBoltShearResistanceLRFD8 = 156;
        /// <summary>
        /// Beam flange plate gross-section yielding at 157 is the only beam flange entry in this
        /// group and has a description member of its own.
        /// </summary>
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8 = 157;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8 = 158;
        /// <summary>
        /// This is the highest index at 159. A new entry would take 160 and needs a case in each of
        /// the three switches below. Otherwise Name and Description return an empty string for it
        /// and Type returns DataType.None.
        /// </summary>
        public const int TotalShearResistanceOfBoltsLRFD8 = 159;

        /// <summary>
        /// Returns the identifier text of the constant whose value is Index. For example, Name(30)
        /// gives FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom and Name(24) gives the
        /// Top variant. Unlike Description, it returns a different string for every declared index,
        /// so it can separate entries whose report text is shared.
        /// </summary>
        public static string Name(int Index)
        {
            // Every case label is one of the consts above, so the compiler rejects this switch if
            // two constants ever share a value. This keeps the 160 indices unique.
            switch (Index)
            {
                // The returned literals are plain strings, not bound to the field names by the
                // compiler. Renaming a constant therefore leaves its old text here until the
                // literal is edited as well.
                case BoltShearCapacityPosFlex: return "BoltShearCapacityPosFlex";
                case BoltBearingOnWebPlateRestPosFlex: return "BoltBearingOnWebPlateRestPosFlex";
                case BoltBearingOnWebPlateHorzPosFlex: return "BoltBearingOnWebPlateHorzPosFlex";
                case BoltBearingOnSplicePlatePosFlex: return "BoltBearingOnSplicePlatePosFlex";
                case BlockShearLimitStateOfSplicePlatePosFlex: return "BlockShearLimitStateOfSplicePlatePosFlex";
                case FlexuralYieldingofSplicePlatePosFlex: return "FlexuralYieldingofSplicePlatePosFlex";
                case ShearYieldingOfSplicePlatePosFlex: return "ShearYieldingOfSplicePlatePosFlex";
                case ShearRuptureOfSplicePlatePosFlex: return "ShearRuptureOfSplicePlatePosFlex";
                case SlipResistanceOfBoltPosFlex: return "SlipResistanceOfBoltPosFlex";
                case PermanentDeflectionOfSplicePlatePosFlex: return "PermanentDeflectionOfSplicePlatePosFlex";
                case ShearResistancePosFlex: return "ShearResistancePosFlex";
                case BoltBearingOnWebPlateVertPosFlex: return "BoltBearingOnWebPlateVertPosFlex";
                // The negative-flexure names 12 through 23 follow in the same order as their
                // declarations.
                case BoltShearCapacityNegFlex: return "BoltShearCapacityNegFlex";
                case BoltBearingOnWebPlateRestNegFlex: return "BoltBearingOnWebPlateRestNegFlex";
                case BoltBearingOnWebPlateHorzNegFlex: return "BoltBearingOnWebPlateHorzNegFlex";
                case BoltBearingOnSplicePlateNegFlex: return "BoltBearingOnSplicePlateNegFlex";
                case BlockShearLimitStateOfSplicePlateNegFlex: return "BlockShearLimitStateOfSplicePlateNegFlex";
                case FlexuralYieldingofSplicePlateNegFlex: return "FlexuralYieldingofSplicePlateNegFlex";
                case ShearYieldingOfSplicePlateNegFlex: return "ShearYieldingOfSplicePlateNegFlex";
                case ShearRuptureOfSplicePlateNegFlex: return "ShearRuptureOfSplicePlateNegFlex";
                case SlipResistanceOfBoltNegFlex: return "SlipResistanceOfBoltNegFlex";
                case PermanentDeflectionOfSplicePlateNegFlex: return "PermanentDeflectionOfSplicePlateNegFlex";
                case ShearResistanceNegFlex: return "ShearResistanceNegFlex";
                case BoltBearingOnWebPlateVertNegFlex: return "BoltBearingOnWebPlateVertNegFlex";
                // The top gross-section names 24 through 29 alternate Pos and Neg, matching their
                // even and odd values.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop: return "FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop";
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop: return "FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop";
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop: return "FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop";
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop: return "FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop";
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop: return "FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop";
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop: return "FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop";

                // The bottom gross-section names 30 through 35 follow in the same order as the top
                // ones.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom: return "FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom";
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom: return "FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom";
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom: return "FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom";
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom: return "FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom";
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom: return "FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom";
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom: return "FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom";


                // Net-section names 36 through 47 cover splice plates and then flange plates.
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop: return "FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop";
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop: return "FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop";
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop: return "FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop";
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop: return "FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop";
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom: return "FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom";
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom: return "FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom";
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom: return "FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom";
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom: return "FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom";
                case FlexuralYieldingofFlangePlateNetSectionPosFlexTop: return "FlexuralYieldingofFlangePlateNetSectionPosFlexTop";
                case FlexuralYieldingofFlangePlateNetSectionNegFlexTop: return "FlexuralYieldingofFlangePlateNetSectionNegFlexTop";
                case FlexuralYieldingofFlangePlateNetSectionPosFlexBottom: return "FlexuralYieldingofFlangePlateNetSectionPosFlexBottom";
                case FlexuralYieldingofFlangePlateNetSectionNegFlexBottom: return "FlexuralYieldingofFlangePlateNetSectionNegFlexBottom";

                // The allowable net area names 48 through 55 are the only names whose values Type
                // marks as DataType.Area.
                case AllowableNetAreaTopInnerPos: return "AllowableNetAreaTopInnerPos";
                case AllowableNetAreaTopOuterPos: return "AllowableNetAreaTopOuterPos";
                case AllowableNetAreaBottomInnerPos: return "AllowableNetAreaBottomInnerPos";
                case AllowableNetAreaBottomOuterPos: return "AllowableNetAreaBottomOuterPos";
                case AllowableNetAreaTopInnerNeg: return "AllowableNetAreaTopInnerNeg";
                case AllowableNetAreaTopOuterNeg: return "AllowableNetAreaTopOuterNeg";
                case AllowableNetAreaBottomInnerNeg: return "AllowableNetAreaBottomInnerNeg";
                case AllowableNetAreaBottomOuterNeg: return "AllowableNetAreaBottomOuterNeg";

                // Top block-shear names 56 through 71 list each stress entry just before its
                // capacity entry.
                case TopInnerSplicePlateBlockShearRuptureAllowableStressPos: return "TopInnerSplicePlateBlockShearRuptureAllowableStressPos";
                case TopInnerSplicePlateBlockShearRuptureCapacityPos: return "TopInnerSplicePlateBlockShearRuptureCapacityPos";
                case TopInnerSplicePlateBlockShearRuptureAllowableStressNeg: return "TopInnerSplicePlateBlockShearRuptureAllowableStressNeg";
                case TopInnerSplicePlateBlockShearRuptureCapacityNeg: return "TopInnerSplicePlateBlockShearRuptureCapacityNeg";
                case TopOuterSplicePlateBlockShearRuptureAllowableStressPos: return "TopOuterSplicePlateBlockShearRuptureAllowableStressPos";
                case TopOuterSplicePlateBlockShearRuptureCapacityPos: return "TopOuterSplicePlateBlockShearRuptureCapacityPos";
                case TopOuterSplicePlateBlockShearRuptureAllowableStressNeg: return "TopOuterSplicePlateBlockShearRuptureAllowableStressNeg";
                case TopOuterSplicePlateBlockShearRuptureCapacityNeg: return "TopOuterSplicePlateBlockShearRuptureCapacityNeg";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos: return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos: return "TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos: return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos: return "TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg: return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg: return "TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg: return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg: return "TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg";

                // Bottom block-shear names 72 through 87 run directly into the splice bolt names
                // 88 through 103 without a break.
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressPos: return "BottomInnerSplicePlateBlockShearRuptureAllowableStressPos";
                case BottomInnerSplicePlateBlockShearRuptureCapacityPos: return "BottomInnerSplicePlateBlockShearRuptureCapacityPos";
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg: return "BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg";
                case BottomInnerSplicePlateBlockShearRuptureCapacityNeg: return "BottomInnerSplicePlateBlockShearRuptureCapacityNeg";
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressPos: return "BottomOuterSplicePlateBlockShearRuptureAllowableStressPos";
                case BottomOuterSplicePlateBlockShearRuptureCapacityPos: return "BottomOuterSplicePlateBlockShearRuptureCapacityPos";
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg: return "BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg";
                case BottomOuterSplicePlateBlockShearRuptureCapacityNeg: return "BottomOuterSplicePlateBlockShearRuptureCapacityNeg";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos: return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos: return "BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos: return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos: return "BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg: return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg: return "BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg: return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg: return "BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg";
                case TopSpliceBoltShearResistancePos: return "TopSpliceBoltShearResistancePos";
                case TopSpliceBoltShearResistanceNeg: return "TopSpliceBoltShearResistanceNeg";
                case BottomSpliceBoltShearResistancePos: return "BottomSpliceBoltShearResistancePos";
                case BottomSpliceBoltShearResistanceNeg: return "BottomSpliceBoltShearResistanceNeg";
                case TopSpliceBoltBearingResistanceOnSplicePlatePos: return "TopSpliceBoltBearingResistanceOnSplicePlatePos";
                case TopSpliceBoltBearingResistanceOnSplicePlateNeg: return "TopSpliceBoltBearingResistanceOnSplicePlateNeg";
                case BottomSpliceBoltBearingResistanceOnSplicePlatePos: return "BottomSpliceBoltBearingResistanceOnSplicePlatePos";
                case BottomSpliceBoltBearingResistanceOnSplicePlateNeg: return "BottomSpliceBoltBearingResistanceOnSplicePlateNeg";
                case TopSpliceBoltBearingResistanceOnFlangePlatePos: return "TopSpliceBoltBearingResistanceOnFlangePlatePos";
                case TopSpliceBoltBearingResistanceOnFlangePlateNeg: return "TopSpliceBoltBearingResistanceOnFlangePlateNeg";
                case BottomSpliceBoltBearingResistanceOnFlangePlatePos: return "BottomSpliceBoltBearingResistanceOnFlangePlatePos";
                case BottomSpliceBoltBearingResistanceOnFlangePlateNeg: return "BottomSpliceBoltBearingResistanceOnFlangePlateNeg";
                case TopSpliceSlipResistancePos: return "TopSpliceSlipResistancePos";
                case TopSpliceSlipResistanceNeg: return "TopSpliceSlipResistanceNeg";
                case BottomSpliceSlipResistancePos: return "BottomSpliceSlipResistancePos";
                case BottomSpliceSlipResistanceNeg: return "BottomSpliceSlipResistanceNeg";

                // The fatigue names 104 through 109 carry no sign suffix.
                case TopFlangeOuterPlateFatigueResistance: return "TopFlangeOuterPlateFatigueResistance";
                case TopFlangeInnerPlateFatigueResistance: return "TopFlangeInnerPlateFatigueResistance";
                case BottomFlangeOuterPlateFatigueResistance: return "BottomFlangeOuterPlateFatigueResistance";
                case BottomFlangeInnerPlateFatigueResistance: return "BottomFlangeInnerPlateFatigueResistance";
                case TopSideWebPlateFatigueResistance: return "TopSideWebPlateFatigueResistance";
                case BottomSideWebPlateFatigueResistance: return "BottomSideWebPlateFatigueResistance";

                // The compression yielding names 110 through 117 follow the fatigue names.
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop: return "FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop: return "FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop: return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop: return "FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom: return "FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom: return "FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom: return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom: return "FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom";
                // This case for 119 is listed before the case for 118. That has no effect, because
                // a switch matches by value, not by the position of its cases.
                case TotalBoltBearingResistanceLRFD8: return "TotalBoltBearingResistanceLRFD8";
                case SlipResistanceOfBoltsLRFD8: return "SlipResistanceOfBoltsLRFD8";
                case ShearYieldingWebSplicePlateLRFD8: return "ShearYieldingWebSplicePlateLRFD8";
                case FlexuralYieldingofWebSplicePlateLRFD8: return "FlexuralYieldingofWebSplicePlateLRFD8";
                case BlockShearLimitStateOfWebSplicePlateLRFD8: return "BlockShearLimitStateOfWebSplicePlateLRFD8";
                case ShearRuptureOfSplicePlateLRFD8: return "ShearRuptureOfSplicePlateLRFD8";
                case BoltBearingResistanceVsBoltShearLRFD8: return "BoltBearingResistanceVsBoltShearLRFD8";
                case TotalBearResistanceOnFlangeLRFD8: return "TotalBearResistanceOnFlangeLRFD8";
                case TotalBearResistanceOnInnerPlatesRFD8: return "TotalBearResistanceOnInnerPlatesRFD8";
                case TotalBearResistanceOnOuterPlatesLRFD8: return "TotalBearResistanceOnOuterPlatesLRFD8";
                case TotalBearResistanceOnTopFlangeLRFD8: return "TotalBearResistanceOnTopFlangeLRFD8";
                case TotalBearResistanceOnTopInnerPlatesRFD8: return "TotalBearResistanceOnTopInnerPlatesRFD8";
                case TotalBearResistanceOnTopOuterPlatesLRFD8: return "TotalBearResistanceOnTopOuterPlatesLRFD8";
                case TotalBearResistanceOnBottomFlangeLRFD8: return "TotalBearResistanceOnBottomFlangeLRFD8";
                case TotalBearResistanceOnBottomInnerPlatesRFD8: return "TotalBearResistanceOnBottomInnerPlatesRFD8";
                case TotalBearResistanceOnBottomOuterPlatesLRFD8: return "TotalBearResistanceOnBottomOuterPlatesLRFD8";

                // The LRFD8 names continue from 134 through 159 in declaration order.
                case FlexuralYieldingofFlangePlateNetSectionTopLRFD8: return "FlexuralYieldingofFlangePlateNetSectionTopLRFD8";
                case FlexuralYieldingofFlangePlateNetSectionBottomLRFD8: return "FlexuralYieldingofFlangePlateNetSectionBottomLRFD8";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8: return "FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8: return "TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8: return "BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8: return "TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8: return "BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8";

                case FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8: return "FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8";
                case FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8: return "FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8";
                case FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8: return "FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8";
                case FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8: return "FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8";
                case FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8: return "FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8";
                case FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8: return "FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8";
                case FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8: return "FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8";
                case FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8: return "FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8";
                case TopInnerSplicePlateBlockShearRuptureCapacityLRFD8: return "TopInnerSplicePlateBlockShearRuptureCapacityLRFD8";
                case TopOuterSplicePlateBlockShearRuptureCapacityLRFD8: return "TopOuterSplicePlateBlockShearRuptureCapacityLRFD8";
                case TopSpliceBoltShearResistanceLRFD8: return "TopSpliceBoltShearResistanceLRFD8";

                // Bottom-side LRFD8 names 152 through 156 repeat the inner, outer and bolt shear
                // pattern of 136 and 149 through 151.
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8: return "FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8: return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8";
                case BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8: return "BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8";
                case BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8: return "BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8";
                case BottomSpliceBoltShearResistanceLRFD8: return "BottomSpliceBoltShearResistanceLRFD8";

                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8: return "FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8: return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8";
                case TotalShearResistanceOfBoltsLRFD8: return "TotalShearResistanceOfBoltsLRFD8";

                // Any int not declared above, such as -1 or 160, falls through to an empty string
                // rather than an exception. Callers that need to detect an unknown index must test
                // for an empty result.
                default: return string.Empty;
            }

        }

        /// <summary>
        /// Returns the report label for an index by returning the AASHTOStrings member assigned to
        /// it. The mapping is many-to-one: top and bottom, positive and negative, stress and
        /// capacity, and tension and compression variants often share a member. The result alone
        /// therefore does not identify the index, and Name is the unique key.
        /// </summary>
        public static string Description(int Index)
        {
            // Index reaches this switch with no range check. Undeclared values fall to the default
            // case at the end.
            switch (Index)
            {
                // Indices 0 through 11 each map to a different REPORT_DEI member in declaration
                // order.
                case BoltShearCapacityPosFlex: return AASHTOStrings.REPORT_DEI_00000005;
                case BoltBearingOnWebPlateRestPosFlex: return AASHTOStrings.REPORT_DEI_00000006;
                case BoltBearingOnWebPlateHorzPosFlex: return AASHTOStrings.REPORT_DEI_00000007;
                case BoltBearingOnSplicePlatePosFlex: return AASHTOStrings.REPORT_DEI_00000008;
                case BlockShearLimitStateOfSplicePlatePosFlex: return AASHTOStrings.REPORT_DEI_00000009;
                case FlexuralYieldingofSplicePlatePosFlex: return AASHTOStrings.REPORT_DEI_0000000A;
                case ShearYieldingOfSplicePlatePosFlex: return AASHTOStrings.REPORT_DEI_0000000B;
                case ShearRuptureOfSplicePlatePosFlex: return AASHTOStrings.REPORT_DEI_0000000C;
                case SlipResistanceOfBoltPosFlex: return AASHTOStrings.REPORT_DEI_0000000D;
                case PermanentDeflectionOfSplicePlatePosFlex: return AASHTOStrings.REPORT_DEI_0000000E;
                case ShearResistancePosFlex: return AASHTOStrings.REPORT_DEI_0000000F;
                case BoltBearingOnWebPlateVertPosFlex: return AASHTOStrings.REPORT_DEI_00000010;

                // The negative-flexure indices 12 through 23 have members of their own rather than
                // reusing the positive ones.
                case BoltShearCapacityNegFlex: return AASHTOStrings.REPORT_DEI_00000011;
                case BoltBearingOnWebPlateRestNegFlex: return AASHTOStrings.REPORT_DEI_00000012;
                case BoltBearingOnWebPlateHorzNegFlex: return AASHTOStrings.REPORT_DEI_00000013;
                case BoltBearingOnSplicePlateNegFlex: return AASHTOStrings.REPORT_DEI_00000014;
                case BlockShearLimitStateOfSplicePlateNegFlex: return AASHTOStrings.REPORT_DEI_00000015;
                case FlexuralYieldingofSplicePlateNegFlex: return AASHTOStrings.REPORT_DEI_00000016;
                case ShearYieldingOfSplicePlateNegFlex: return AASHTOStrings.REPORT_DEI_00000017;
                case ShearRuptureOfSplicePlateNegFlex: return AASHTOStrings.REPORT_DEI_00000018;
                case SlipResistanceOfBoltNegFlex: return AASHTOStrings.REPORT_DEI_00000019;
                case PermanentDeflectionOfSplicePlateNegFlex: return AASHTOStrings.REPORT_DEI_0000001A;
                case ShearResistanceNegFlex: return AASHTOStrings.REPORT_DEI_0000001B;
                case BoltBearingOnWebPlateVertNegFlex: return AASHTOStrings.REPORT_DEI_0000001C;

                // The top gross-section indices 24 through 29 use six members. The bottom block
                // and the compression block below reuse these same members.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_00000020;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_00000021;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_00000022;

                // Each bottom index here returns the same member as the top index 6 below it. For
                // example, 35 and 29 both return REPORT_DEI_00000022.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_00000020;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_00000021;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_00000022;


                // Net-section indices 36 through 47 use only six members. Bottom splice plate
                // entries reuse the top ones, and flange bottom entries reuse flange top.
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_00000023;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_00000024;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_00000025;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_00000026;
                // These four bottom splice plate cases repeat the members returned for 36 through
                // 39, in the same order.
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_00000023;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_00000024;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_00000025;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_00000026;
                case FlexuralYieldingofFlangePlateNetSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_00000027;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_00000028;
                case FlexuralYieldingofFlangePlateNetSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_00000027;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_00000028;

                // Allowable net area uses SCR members, one per plate position.
                case AllowableNetAreaTopInnerPos: return AASHTOStrings.REPORT_SCR_000005C5;
                case AllowableNetAreaTopOuterPos: return AASHTOStrings.REPORT_SCR_000005C6;
                case AllowableNetAreaBottomInnerPos: return AASHTOStrings.REPORT_SCR_000005C7;
                case AllowableNetAreaBottomOuterPos: return AASHTOStrings.REPORT_SCR_000005C8;
                // The negative net area cases repeat the four members used for 48 through 51, so
                // Pos and Neg read the same.
                case AllowableNetAreaTopInnerNeg: return AASHTOStrings.REPORT_SCR_000005C5;
                case AllowableNetAreaTopOuterNeg: return AASHTOStrings.REPORT_SCR_000005C6;
                case AllowableNetAreaBottomInnerNeg: return AASHTOStrings.REPORT_SCR_000005C7;
                case AllowableNetAreaBottomOuterNeg: return AASHTOStrings.REPORT_SCR_000005C8;

                // Stress and capacity cases return the same member in pairs, so 56 and 57, 58 and
                // 59, and so on up to 70 and 71 share text.
                case TopInnerSplicePlateBlockShearRuptureAllowableStressPos: return AASHTOStrings.REPORT_DEI_00000029;
                case TopInnerSplicePlateBlockShearRuptureCapacityPos: return AASHTOStrings.REPORT_DEI_00000029;
                case TopInnerSplicePlateBlockShearRuptureAllowableStressNeg: return AASHTOStrings.REPORT_DEI_0000002A;
                case TopInnerSplicePlateBlockShearRuptureCapacityNeg: return AASHTOStrings.REPORT_DEI_0000002A;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressPos: return AASHTOStrings.REPORT_DEI_0000002B;
                case TopOuterSplicePlateBlockShearRuptureCapacityPos: return AASHTOStrings.REPORT_DEI_0000002B;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressNeg: return AASHTOStrings.REPORT_DEI_0000002C;
                case TopOuterSplicePlateBlockShearRuptureCapacityNeg: return AASHTOStrings.REPORT_DEI_0000002C;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos: return AASHTOStrings.REPORT_DEI_0000002D;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos: return AASHTOStrings.REPORT_DEI_0000002D;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos: return AASHTOStrings.REPORT_DEI_0000002E;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos: return AASHTOStrings.REPORT_DEI_0000002E;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg: return AASHTOStrings.REPORT_DEI_0000002F;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg: return AASHTOStrings.REPORT_DEI_0000002F;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg: return AASHTOStrings.REPORT_DEI_00000030;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg: return AASHTOStrings.REPORT_DEI_00000030;

                // The bottom block-shear cases 72 through 87 return exactly the members returned
                // for the top cases 56 through 71.
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressPos: return AASHTOStrings.REPORT_DEI_00000029;
                case BottomInnerSplicePlateBlockShearRuptureCapacityPos: return AASHTOStrings.REPORT_DEI_00000029;
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg: return AASHTOStrings.REPORT_DEI_0000002A;
                case BottomInnerSplicePlateBlockShearRuptureCapacityNeg: return AASHTOStrings.REPORT_DEI_0000002A;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressPos: return AASHTOStrings.REPORT_DEI_0000002B;
                case BottomOuterSplicePlateBlockShearRuptureCapacityPos: return AASHTOStrings.REPORT_DEI_0000002B;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg: return AASHTOStrings.REPORT_DEI_0000002C;
                case BottomOuterSplicePlateBlockShearRuptureCapacityNeg: return AASHTOStrings.REPORT_DEI_0000002C;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos: return AASHTOStrings.REPORT_DEI_0000002D;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos: return AASHTOStrings.REPORT_DEI_0000002D;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos: return AASHTOStrings.REPORT_DEI_0000002E;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos: return AASHTOStrings.REPORT_DEI_0000002E;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg: return AASHTOStrings.REPORT_DEI_0000002F;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg: return AASHTOStrings.REPORT_DEI_0000002F;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg: return AASHTOStrings.REPORT_DEI_00000030;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg: return AASHTOStrings.REPORT_DEI_00000030;
                // Bolt shear uses one member per sign, shared by top and bottom.
                case TopSpliceBoltShearResistancePos: return AASHTOStrings.REPORT_DEI_00000031;
                case TopSpliceBoltShearResistanceNeg: return AASHTOStrings.REPORT_DEI_00000032;
                case BottomSpliceBoltShearResistancePos: return AASHTOStrings.REPORT_DEI_00000031;
                case BottomSpliceBoltShearResistanceNeg: return AASHTOStrings.REPORT_DEI_00000032;
                // Splice plate bearing returns the members of the web entries 3 and 15, so 92
                // reads like BoltBearingOnSplicePlatePosFlex.
                case TopSpliceBoltBearingResistanceOnSplicePlatePos: return AASHTOStrings.REPORT_DEI_00000008;
                case TopSpliceBoltBearingResistanceOnSplicePlateNeg: return AASHTOStrings.REPORT_DEI_00000014;
                case BottomSpliceBoltBearingResistanceOnSplicePlatePos: return AASHTOStrings.REPORT_DEI_00000008;
                case BottomSpliceBoltBearingResistanceOnSplicePlateNeg: return AASHTOStrings.REPORT_DEI_00000014;
                // Flange plate bearing uses one member per sign, shared by top and bottom.
                case TopSpliceBoltBearingResistanceOnFlangePlatePos: return AASHTOStrings.REPORT_DEI_00000033;
                case TopSpliceBoltBearingResistanceOnFlangePlateNeg: return AASHTOStrings.REPORT_DEI_00000034;
                case BottomSpliceBoltBearingResistanceOnFlangePlatePos: return AASHTOStrings.REPORT_DEI_00000033;
                case BottomSpliceBoltBearingResistanceOnFlangePlateNeg: return AASHTOStrings.REPORT_DEI_00000034;
                // Slip resistance is the only splice bolt check with four distinct members, one
                // per side and sign.
                case TopSpliceSlipResistancePos: return AASHTOStrings.REPORT_DEI_00000035;
                case TopSpliceSlipResistanceNeg: return AASHTOStrings.REPORT_DEI_00000036;
                case BottomSpliceSlipResistancePos: return AASHTOStrings.REPORT_DEI_00000037;
                case BottomSpliceSlipResistanceNeg: return AASHTOStrings.REPORT_DEI_00000038;

                // Each fatigue entry returns its own SCR member.
                case TopFlangeOuterPlateFatigueResistance: return AASHTOStrings.REPORT_SCR_000005E7;
                case TopFlangeInnerPlateFatigueResistance: return AASHTOStrings.REPORT_SCR_000005E8;
                case BottomFlangeOuterPlateFatigueResistance: return AASHTOStrings.REPORT_SCR_000005E9;
                case BottomFlangeInnerPlateFatigueResistance: return AASHTOStrings.REPORT_SCR_000005EA;
                case TopSideWebPlateFatigueResistance: return AASHTOStrings.REPORT_SCR_000005EB;
                case BottomSideWebPlateFatigueResistance: return AASHTOStrings.REPORT_SCR_000005EC;

                // The compression cases return the tension gross-section members: 110 and 114
                // return what 24 returns, and 113 and 117 return what 27 returns.
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop: return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop: return AASHTOStrings.REPORT_DEI_00000020;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom: return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom: return AASHTOStrings.REPORT_DEI_00000020;

                // The LRFD8 cases 118 through 133 each map to a distinct member. Only 123 uses an
                // SCR member; the others use RCL members.
                case SlipResistanceOfBoltsLRFD8: return AASHTOStrings.REPORT_RCL_00000011;
                case TotalBoltBearingResistanceLRFD8: return AASHTOStrings.REPORT_RCL_00000012;
                case ShearYieldingWebSplicePlateLRFD8: return AASHTOStrings.REPORT_RCL_00000013;
                case FlexuralYieldingofWebSplicePlateLRFD8: return AASHTOStrings.REPORT_RCL_00000014;
                case BlockShearLimitStateOfWebSplicePlateLRFD8: return AASHTOStrings.REPORT_RCL_00000015;
                // This is the one SCR member among the LRFD8 cases.
                case ShearRuptureOfSplicePlateLRFD8: return AASHTOStrings.REPORT_SCR_00000582;
                case BoltBearingResistanceVsBoltShearLRFD8: return AASHTOStrings.REPORT_RCL_00000016;
                case TotalBearResistanceOnFlangeLRFD8: return AASHTOStrings.REPORT_RCL_00000017;
                case TotalBearResistanceOnInnerPlatesRFD8: return AASHTOStrings.REPORT_RCL_00000018;
                case TotalBearResistanceOnOuterPlatesLRFD8: return AASHTOStrings.REPORT_RCL_00000019;
                case TotalBearResistanceOnTopFlangeLRFD8: return AASHTOStrings.REPORT_RCL_0000001A;
                case TotalBearResistanceOnTopInnerPlatesRFD8: return AASHTOStrings.REPORT_RCL_0000001B;
                case TotalBearResistanceOnTopOuterPlatesLRFD8: return AASHTOStrings.REPORT_RCL_0000001C;
                case TotalBearResistanceOnBottomFlangeLRFD8: return AASHTOStrings.REPORT_RCL_0000001D;
                case TotalBearResistanceOnBottomInnerPlatesRFD8: return AASHTOStrings.REPORT_RCL_0000001E;
                case TotalBearResistanceOnBottomOuterPlatesLRFD8: return AASHTOStrings.REPORT_RCL_0000001F;

                // From 134 onward, top and bottom entries share RCL members. For example, 134 and
                // 135 both return REPORT_RCL_00000020.
                case FlexuralYieldingofFlangePlateNetSectionTopLRFD8: return AASHTOStrings.REPORT_RCL_00000020;
                case FlexuralYieldingofFlangePlateNetSectionBottomLRFD8: return AASHTOStrings.REPORT_RCL_00000020;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8: return AASHTOStrings.REPORT_RCL_00000021;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8: return AASHTOStrings.REPORT_RCL_00000022;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8: return AASHTOStrings.REPORT_RCL_00000022;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8: return AASHTOStrings.REPORT_RCL_00000023;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8: return AASHTOStrings.REPORT_RCL_00000023;

                // REPORT_RCL_00000021 serves five indices: 136, 141, 142 and 152, plus the inner
                // compression pairing. REPORT_RCL_00000024 serves the outer entries 143, 144, 153
                // and 158.
                case FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8: return AASHTOStrings.REPORT_RCL_00000021;
                case FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8: return AASHTOStrings.REPORT_RCL_00000021;
                case FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8: return AASHTOStrings.REPORT_RCL_00000024;
                case FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8: return AASHTOStrings.REPORT_RCL_00000024;
                case FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8: return AASHTOStrings.REPORT_RCL_00000025;
                case FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8: return AASHTOStrings.REPORT_RCL_00000025;
                case FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8: return AASHTOStrings.REPORT_RCL_00000026;
                case FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8: return AASHTOStrings.REPORT_RCL_00000026;
                case TopInnerSplicePlateBlockShearRuptureCapacityLRFD8: return AASHTOStrings.REPORT_RCL_00000027;
                case TopOuterSplicePlateBlockShearRuptureCapacityLRFD8: return AASHTOStrings.REPORT_RCL_00000028;
                case TopSpliceBoltShearResistanceLRFD8: return AASHTOStrings.REPORT_RCL_00000029;

                // The bottom-side cases 152 through 156 return the same members as their top-side
                // counterparts 136 and 149 through 151.
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8: return AASHTOStrings.REPORT_RCL_00000021;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8: return AASHTOStrings.REPORT_RCL_00000024;
                case BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8: return AASHTOStrings.REPORT_RCL_00000027;
                case BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8: return AASHTOStrings.REPORT_RCL_00000028;
                case BottomSpliceBoltShearResistanceLRFD8: return AASHTOStrings.REPORT_RCL_00000029;
                // Beam flange plate at 157 and total bolt shear at 159 each return a member not
                // used by any other index.
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8: return AASHTOStrings.REPORT_RCL_0000002A;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8: return AASHTOStrings.REPORT_RCL_00000024;
                case TotalShearResistanceOfBoltsLRFD8: return AASHTOStrings.REPORT_RCL_0000002B;

                // Unknown indices yield an empty string, the same result Name gives, so the two
                // lookups fail the same way.
                default: return string.Empty;
            }

        }

        /// <summary>
        /// Returns the DataType attached to an index's value. Only the allowable net area entries
        /// 48 through 55 return DataType.Area. Every other declared index, and any undeclared one,
        /// returns DataType.None, so Type(50) gives Area and Type(57) gives None.
        /// </summary>
        public static DataType Type(int Index)
        {
            // Most cases return the same value as the default. Removing one of them would not
            // change the result, but listing them keeps every declared index visible in this
            // switch.
            switch (Index)
            {
                // Indices 0 through 47 all return DataType.None.
                case BoltShearCapacityPosFlex: return DataType.None;
                case BoltBearingOnWebPlateRestPosFlex: return DataType.None;
                case BoltBearingOnWebPlateHorzPosFlex: return DataType.None;
                case BoltBearingOnSplicePlatePosFlex: return DataType.None;
                case BlockShearLimitStateOfSplicePlatePosFlex: return DataType.None;
                case FlexuralYieldingofSplicePlatePosFlex: return DataType.None;
                case ShearYieldingOfSplicePlatePosFlex: return DataType.None;
                case ShearRuptureOfSplicePlatePosFlex: return DataType.None;
                case SlipResistanceOfBoltPosFlex: return DataType.None;
                case PermanentDeflectionOfSplicePlatePosFlex: return DataType.None;
                case ShearResistancePosFlex: return DataType.None;
                case BoltBearingOnWebPlateVertPosFlex: return DataType.None;
                case BoltShearCapacityNegFlex: return DataType.None;
                case BoltBearingOnWebPlateRestNegFlex: return DataType.None;
                case BoltBearingOnWebPlateHorzNegFlex: return DataType.None;
                case BoltBearingOnSplicePlateNegFlex: return DataType.None;
                case BlockShearLimitStateOfSplicePlateNegFlex: return DataType.None;
                case FlexuralYieldingofSplicePlateNegFlex: return DataType.None;
                case ShearYieldingOfSplicePlateNegFlex: return DataType.None;
                case ShearRuptureOfSplicePlateNegFlex: return DataType.None;
                case SlipResistanceOfBoltNegFlex: return DataType.None;
                case PermanentDeflectionOfSplicePlateNegFlex: return DataType.None;
                case ShearResistanceNegFlex: return DataType.None;
                case BoltBearingOnWebPlateVertNegFlex: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop: return DataType.None;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop: return DataType.None;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop: return DataType.None;

                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom: return DataType.None;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom: return DataType.None;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom: return DataType.None;

                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom: return DataType.None;
                case FlexuralYieldingofFlangePlateNetSectionPosFlexTop: return DataType.None;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexTop: return DataType.None;
                case FlexuralYieldingofFlangePlateNetSectionPosFlexBottom: return DataType.None;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexBottom: return DataType.None;

                // These eight cases are the only ones in the switch that return anything other
                // than DataType.None.
                case AllowableNetAreaTopInnerPos: return DataType.Area;
                case AllowableNetAreaTopOuterPos: return DataType.Area;
                case AllowableNetAreaBottomInnerPos: return DataType.Area;
                case AllowableNetAreaBottomOuterPos: return DataType.Area;
                case AllowableNetAreaTopInnerNeg: return DataType.Area;
                case AllowableNetAreaTopOuterNeg: return DataType.Area;
                case AllowableNetAreaBottomInnerNeg: return DataType.Area;
                case AllowableNetAreaBottomOuterNeg: return DataType.Area;

                // Block-shear stress and capacity entries 56 through 87 return DataType.None, even
                // though the entries are paired by name.
                case TopInnerSplicePlateBlockShearRuptureAllowableStressPos: return DataType.None;
                case TopInnerSplicePlateBlockShearRuptureCapacityPos: return DataType.None;
                case TopInnerSplicePlateBlockShearRuptureAllowableStressNeg: return DataType.None;
                case TopInnerSplicePlateBlockShearRuptureCapacityNeg: return DataType.None;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressPos: return DataType.None;
                case TopOuterSplicePlateBlockShearRuptureCapacityPos: return DataType.None;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressNeg: return DataType.None;
                case TopOuterSplicePlateBlockShearRuptureCapacityNeg: return DataType.None;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos: return DataType.None;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos: return DataType.None;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos: return DataType.None;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos: return DataType.None;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg: return DataType.None;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg: return DataType.None;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg: return DataType.None;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg: return DataType.None;

                case BottomInnerSplicePlateBlockShearRuptureAllowableStressPos: return DataType.None;
                case BottomInnerSplicePlateBlockShearRuptureCapacityPos: return DataType.None;
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg: return DataType.None;
                case BottomInnerSplicePlateBlockShearRuptureCapacityNeg: return DataType.None;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressPos: return DataType.None;
                case BottomOuterSplicePlateBlockShearRuptureCapacityPos: return DataType.None;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg: return DataType.None;
                case BottomOuterSplicePlateBlockShearRuptureCapacityNeg: return DataType.None;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos: return DataType.None;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos: return DataType.None;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos: return DataType.None;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos: return DataType.None;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg: return DataType.None;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg: return DataType.None;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg: return DataType.None;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg: return DataType.None;
                // Splice bolt entries 88 through 103 return DataType.None.
                case TopSpliceBoltShearResistancePos: return DataType.None;
                case TopSpliceBoltShearResistanceNeg: return DataType.None;
                case BottomSpliceBoltShearResistancePos: return DataType.None;
                case BottomSpliceBoltShearResistanceNeg: return DataType.None;
                case TopSpliceBoltBearingResistanceOnSplicePlatePos: return DataType.None;
                case TopSpliceBoltBearingResistanceOnSplicePlateNeg: return DataType.None;
                case BottomSpliceBoltBearingResistanceOnSplicePlatePos: return DataType.None;
                case BottomSpliceBoltBearingResistanceOnSplicePlateNeg: return DataType.None;
                case TopSpliceBoltBearingResistanceOnFlangePlatePos: return DataType.None;
                case TopSpliceBoltBearingResistanceOnFlangePlateNeg: return DataType.None;
                case BottomSpliceBoltBearingResistanceOnFlangePlatePos: return DataType.None;
                case BottomSpliceBoltBearingResistanceOnFlangePlateNeg: return DataType.None;
                case TopSpliceSlipResistancePos: return DataType.None;
                case TopSpliceSlipResistanceNeg: return DataType.None;
                case BottomSpliceSlipResistancePos: return DataType.None;
                case BottomSpliceSlipResistanceNeg: return DataType.None;

                // Fatigue entries 104 through 109 return DataType.None.
                case TopFlangeOuterPlateFatigueResistance: return DataType.None;
                case TopFlangeInnerPlateFatigueResistance: return DataType.None;
                case BottomFlangeOuterPlateFatigueResistance: return DataType.None;
                case BottomFlangeInnerPlateFatigueResistance: return DataType.None;
                case TopSideWebPlateFatigueResistance: return DataType.None;
                case BottomSideWebPlateFatigueResistance: return DataType.None;

                // Compression yielding entries 110 through 117 return DataType.None.
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop: return DataType.None;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop: return DataType.None;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop: return DataType.None;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop: return DataType.None;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom: return DataType.None;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom: return DataType.None;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom: return DataType.None;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom: return DataType.None;

                // LRFD8 entries 118 through 159 all return DataType.None.
                case SlipResistanceOfBoltsLRFD8: return DataType.None;
                case TotalBoltBearingResistanceLRFD8: return DataType.None;
                case ShearYieldingWebSplicePlateLRFD8: return DataType.None;
                case FlexuralYieldingofWebSplicePlateLRFD8: return DataType.None;
                case BlockShearLimitStateOfWebSplicePlateLRFD8: return DataType.None;
                case ShearRuptureOfSplicePlateLRFD8: return DataType.None;
                case BoltBearingResistanceVsBoltShearLRFD8: return DataType.None;
                case TotalBearResistanceOnFlangeLRFD8: return DataType.None;
                case TotalBearResistanceOnInnerPlatesRFD8: return DataType.None;
                case TotalBearResistanceOnOuterPlatesLRFD8: return DataType.None;
                case TotalBearResistanceOnTopFlangeLRFD8: return DataType.None;
                case TotalBearResistanceOnTopInnerPlatesRFD8: return DataType.None;
                case TotalBearResistanceOnTopOuterPlatesLRFD8: return DataType.None;
                case TotalBearResistanceOnBottomFlangeLRFD8: return DataType.None;
                case TotalBearResistanceOnBottomInnerPlatesRFD8: return DataType.None;
                case TotalBearResistanceOnBottomOuterPlatesLRFD8: return DataType.None;
                case FlexuralYieldingofFlangePlateNetSectionTopLRFD8: return DataType.None;
                case FlexuralYieldingofFlangePlateNetSectionBottomLRFD8: return DataType.None;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8: return DataType.None;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8: return DataType.None;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8: return DataType.None;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8: return DataType.None;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8: return DataType.None;
                case FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8: return DataType.None;
                case FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8: return DataType.None;
                case TopInnerSplicePlateBlockShearRuptureCapacityLRFD8: return DataType.None;
                case TopOuterSplicePlateBlockShearRuptureCapacityLRFD8: return DataType.None;
                case TopSpliceBoltShearResistanceLRFD8: return DataType.None;

                case FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8: return DataType.None;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8: return DataType.None;
                case BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8: return DataType.None;
                case BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8: return DataType.None;
                case BottomSpliceBoltShearResistanceLRFD8: return DataType.None;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8: return DataType.None;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8: return DataType.None;
                case TotalShearResistanceOfBoltsLRFD8: return DataType.None;

                // Undeclared indices return DataType.None, just like most declared ones. A
                // DataType.None result therefore does not show that the index was known.
                default: return DataType.None;
            }

        }
    }
}
