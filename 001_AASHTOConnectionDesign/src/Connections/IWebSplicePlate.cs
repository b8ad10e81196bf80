/*
 * Declares the contract for a bolted web splice plate between left and right members, again as
 * get/set properties only. It groups design options, section and material names per side, and
 * plate settings. It also covers bearing and slip inputs, deck data, and flange bolt data grouped
 * under beam moment. Finally come the per-side web bolt groups, with hole settings for the member
 * and the plate. Implementers hold all state, and the contract sets no call order and no ranges.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace AASHTOConnectionDesign.Connections
{
    #region IWebSplicePlate

    /// <summary>
    /// Shares the design, material, bearing, slip, deck, hybrid factor and nominal shear members
    /// with IFlangeSplicePlate by name and type. Sections, however, are named LMemberSection and
    /// RMemberSection instead of LeftBeamSection and RightBeamSection. A class implementing both
    /// interfaces therefore keeps two separate section values for each side.
    /// </summary>
    public interface IWebSplicePlate : IConnection
    {
        AASHTODesignCode DesignCode { get; set; }
        LoadsV2M3Ax Loads { get; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistance { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double MinimumDesginStrength { get; set; }
        Quantity MaxFatigueStressRange { get; set; }
        SpliceMembersType SpliceMemberType { get; set; }
        bool CenteredMembers { get; set; }
        Quantity Setback { get; set; }

        // Requirements: 3D Infomation
        string LMemberSection { get; set; }
        string LeftBeamMaterial { get; set; }
        string LeftBeamTopFlangeMaterial { get; set; }
        string LeftBeamBottomFlangeMaterial { get; set; }
        string LeftBeamWebMaterial { get; set; }
        string RMemberSection { get; set; }
        string RightBeamMaterial { get; set; }
        string RightBeamTopFlangeMaterial { get; set; }
        string RightBeamBottomFlangeMaterial { get; set; }
        string RightBeamWebMaterial { get; set; }




        // Requirements: 3D Infomation
        Quantity PlateTp { get; set; }
        string LPlateMaterial { get; set; }
        bool SymmetricalConnection { get; set; }
        bool PlateNp { get; set; }
        SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        Quantity MinTopClearance { get; set; }
        Quantity MinBottomClearance { get; set; }

        // Bearing Resistance
        double HoleReductionFactor { get; set; }
        bool IncludeThreads { get; set; }

        // Slip Resistance
        SurfaceConditionClass SurfaceCondition { get; set; }
        bool IsCompositeSection { get; set; }

        // Concrete deck properties
        Quantity DeckConcreteWidth { get; set; }
        Quantity DeckConcreteThickness { get; set; }
        Quantity HaunchThickness { get; set; }
        string DeckConcreteMaterial { get; set; }
        Quantity DeckRebarPosition { get; set; }
        Quantity DeckRebarArea { get; set; }
        string DeckRebarMaterial { get; set; }

        // Beam Moment
        string TopFlangeUniformBolts { get; set; }
        int TopFlangeUniformBoltNrows { get; set; }
        int TopFlangeUniformBoltNcolumns { get; set; }
        bool TopFlangePlateConsiderInterior { get; set; }
        string BottomFlangeUniformBolts { get; set; }
        int BottomFlangeUniformBoltNrows { get; set; }
        int BottomFlangeUniformBoltNcolumns { get; set; }
        bool BottomFlangePlateConsiderInterior { get; set; }

        // Web L member
        string LMemberPlateBoltsBolt { get; set; }
        int LMemberPlateBoltsNcol { get; set; }
        int LMemberPlateBoltsNrow { get; set; }
        Quantity LMemberPlateBoltsSpaH { get; set; }
        Quantity LMemberPlateBoltsSpaV { get; set; }
        Quantity LMemberPlateBoltsSpaVMax { get; set; }
        Quantity LPlateLev { get; set; }
        Quantity LPlateLeh { get; set; }
        /// <summary>
        /// Hole type and slot direction are declared separately for the member side and the plate
        /// side of the same bolt group, so the two plies can have different holes.
        /// </summary>
        SteelFrameConnectionElements.HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        SteelFrameConnectionElements.SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        SteelFrameConnectionElements.HoleTypes LPlateBoltsBoltHT { get; set; }
        SteelFrameConnectionElements.SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        // Web L plate
        double LHybridFactorTopFlange { get; set; }
        double LHybridFactorBottomFlange { get; set; }
        Quantity LNominalShearResistance { get; set; }
        Quantity efL { get; set; }
        Quantity LPlateB { get; set; }

        // Web R MEMBER
        string RMemberPlateBoltsBolt { get; set; }
        int RMemberPlateBoltsNcol { get; set; }
        int RMemberPlateBoltsNrow { get; set; }
        Quantity RMemberPlateBoltsSpaH { get; set; }
        Quantity RMemberPlateBoltsSpaV { get; set; }
        Quantity RPlateLev { get; set; }
        Quantity RPlateLeh { get; set; }
        /// <summary>
        /// The right side mirrors the left-side hole settings, with one pair for the member and one
        /// for the plate.
        /// </summary>
        SteelFrameConnectionElements.HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        SteelFrameConnectionElements.SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
        SteelFrameConnectionElements.HoleTypes RPlateBoltsBoltHT { get; set; }
        SteelFrameConnectionElements.SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        // Web R plate
        Quantity efR { get; set; }
        Quantity RPlateB { get; set; }
        double RHybridFactorTopFlange { get; set; }
        double RHybridFactorBottomFlange { get; set; }
        Quantity RNominalShearResistance { get; set; }
    #endregion



    }

}
