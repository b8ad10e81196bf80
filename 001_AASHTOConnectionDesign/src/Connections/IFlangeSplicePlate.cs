/*
 * Declares the contract for a bolted flange splice between two beam ends. It is a flat set of
 * get/set properties with no behavior. The values fall into design options, per-side beam section
 * and material names, bearing and slip inputs, concrete deck data, per-flange plate and bolt
 * pattern data, and beam hole settings. Implementers own all storage and any checks. The contract
 * sets no order of assignment and no value ranges, so a consumer cannot assume a property was set
 * before reading it.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;


namespace AASHTOConnectionDesign.Connections
{
    #region IFlangeSplicePlate
    /// <summary>
    /// Extends IConnection, so every implementer must also satisfy that contract. Many members here
    /// have the same name and type as members of IWebSplicePlate. A single class implementing both
    /// interfaces satisfies each such pair with one property, so those values are shared between
    /// the two views.
    /// </summary>
    public interface IFlangeSplicePlate : IConnection
    {
        AASHTODesignCode DesignCode { get; set; }
        /// <summary>
        /// Get-only: callers read the load table through this property but cannot assign a
        /// different table through this interface.
        /// </summary>
        LoadsV2M3Ax Loads { get; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistance { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        /// <summary>
        /// A plain double, while MaxFatigueStressRange below is a Quantity. This value therefore
        /// carries no unit of its own, and its scale is fixed only by the code that sets and reads
        /// it.
        /// </summary>
        double MinimumDesginStrength { get; set; }
        Quantity MaxFatigueStressRange { get; set; }
        SpliceMembersType SpliceMemberType { get; set; }
        Quantity Setback { get; set; }
        SteelFrameConnectionElements.SpliceGirderAlignment GirderAlignment { get; set; }

        // Right splice beam properties
        string RightBeamSection { get; set; }
        string RightBeamMaterial { get; set; }
        string RightBeamTopFlangeMaterial { get; set; }
        string RightBeamBottomFlangeMaterial { get; set; }
        string RightBeamWebMaterial { get; set; }

        // Left splice beam properties
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        string LeftBeamTopFlangeMaterial { get; set; }
        string LeftBeamBottomFlangeMaterial { get; set; }
        string LeftBeamWebMaterial { get; set; }

        bool HasInteriorPlates { get; set; }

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

        // Flange Splice Properties
        SteelFrameConnectionElements.FlangeSpliceBoltConfiguration TopFlangeBoltConfiguration { get; set; }
        SteelFrameConnectionElements.FlangeSpliceBoltConfiguration BottomFlangeBoltConfiguration { get; set; }
        
        // Hybrid factor and nominal resistance variables for left beam
        double LHybridFactorTopFlange { get; set; }
        double LHybridFactorBottomFlange { get; set; }
        Quantity LNominalShearResistance { get; set; }

        // Hybrid factor and nominal resistance variables for right beam
        double RHybridFactorTopFlange { get; set; }
        double RHybridFactorBottomFlange { get; set; }
        Quantity RNominalShearResistance { get; set; }

        // OUTSIDE TOP FLANGE SPLICE PLATE
        string TopFlangeOutsidePlateMaterial { get; set; }
        Quantity TopFlangeOutsidePlateThickness { get; set; }
        SteelFrameConnectionElements.HoleTypes TopFlangeOutsidePlateHoleType { get; set; }
        SteelFrameConnectionElements.SlotDirection TopFlangeOutsidePlateSlotDirection { get; set; }

        // INSIDE TOP FLANGE SPLICE PLATE
        string TopFlangeInsidePlateMaterial { get; set; }
        Quantity TopFlangeInsidePlateThickness { get; set; }
        SteelFrameConnectionElements.HoleTypes TopFlangeInsidePlateHoleType { get; set; }
        SteelFrameConnectionElements.SlotDirection TopFlangeInsidePlateSlotDirection { get; set; }
        Quantity TopFlangeInsidePlateWidth { get; set; }


        // TOP FlANGE UNIFORM BOLT PATTERN
        string TopFlangeUniformBolts { get; set; }
        int TopFlangeUniformBoltNrows { get; set; }
        int TopFlangeUniformBoltNcols { get; set; }
        Quantity TopFlangeUniformBoltsLongitudinalSpacing { get; set; }
        Quantity TopFlangeUniformBoltsTransversalSpacing { get; set; }
        Quantity TopFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }
        Quantity TopFlangeUniformBoltsTransversalEdgeDistance { get; set; }
        Quantity TopFlangeUniformBoltsTransverseCrossoverDistance { get; set; }

        // TOP FlANGE STAGGERED BOLT PATTERN
        string TopFlangeStaggeredBolts { get; set; }
        int TopFlangeStaggeredBoltNrows { get; set; }
        int TopFlangeStaggeredBoltNcols { get; set; }
        Quantity TopFlangeStaggeredBoltsLongitudinalSpacing { get; set; }
        Quantity TopFlangeStaggeredBoltsTransversalSpacing { get; set; }
        Quantity TopFlangeStaggeredBoltsLongitudinalEdgeDistance { get; set; }
        Quantity TopFlangeStaggeredBoltsTransversalEdgeDistance { get; set; }
        Quantity TopFlangeStaggeredBoltsTransverseCrossoverDistance { get; set; }

        // OUTSIDE BOTTOM FLANGE SPLICE PLATE
        string BottomFlangeOutsidePlateMaterial { get; set; }
        Quantity BottomFlangeOutsidePlateThickness { get; set; }
        SteelFrameConnectionElements.HoleTypes BottomFlangeOutsidePlateHoleType { get; set; }
        SteelFrameConnectionElements.SlotDirection BottomFlangeOutsidePlateSlotDirection { get; set; }

        // INSIDE BOTTOM FLANGE SPLICE PLATE
        string BottomInsideFlangePlateMaterial { get; set; }
        Quantity BottomFlangeInsidePlateThickness { get; set; }
        SteelFrameConnectionElements.HoleTypes BottomFlangeInsidePlateHoleType { get; set; }
        SteelFrameConnectionElements.SlotDirection BottomFlangeInsidePlateSlotDirection { get; set; }
        Quantity BottomFlangeInsidePlateWidth { get; set; }

        // BOTTOM FlANGE UNIFORM BOLT PATTERN
        string BottomFlangeUniformBolts { get; set; }
        int BottomFlangeUniformBoltNrows { get; set; }
        int BottomFlangeUniformBoltNcols { get; set; }
        Quantity BottomFlangeUniformBoltsLongitudinalSpacing { get; set; }
        Quantity BottomFlangeUniformBoltsTransversalSpacing { get; set; }
        Quantity BottomFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }
        Quantity BottomFlangeUniformBoltsTransversalEdgeDistance { get; set; }
        Quantity BottomFlangeUniformBoltsTransverseCrossoverDistance { get; set; }

        // BOTTOM FlANGE STAGGERED BOLT PATTERN
        string BottomFlangeStaggeredBolts { get; set; }
        int BottomFlangeStaggeredBoltNrows { get; set; }
        int BottomFlangeStaggeredBoltNcols { get; set; }
        Quantity BottomFlangeStaggeredBoltsLongitudinalSpacing { get; set; }
        Quantity BottomFlangeStaggeredBoltsTransversalSpacing { get; set; }
        Quantity BottomFlangeStaggeredBoltsLongitudinalEdgeDistance { get; set; }
        Quantity BottomFlangeStaggeredBoltsTransversalEdgeDistance { get; set; }
        Quantity BottomFlangeStaggeredBoltsTransverseCrossoverDistance { get; set; }

        /// <summary>
        /// One distance per flange, declared outside both pattern groups, so it is shared by that
        /// flange's uniform and staggered groups rather than repeated in each.
        /// </summary>
        Quantity TopFlangeBoltLongitudinalDistanceToMemberEnd { get; set; }
        Quantity BottomFlangeBoltLongitudinalDistanceToMemberEnd { get; set; }

        // Beam bolt holes
        SteelFrameConnectionElements.HoleTypes BeamTopFlangeBoltHoleType { get; set; }
        SteelFrameConnectionElements.SlotDirection BeamTopFlangeBoltSlotDirection { get; set; }
        SteelFrameConnectionElements.HoleTypes BeamBottomFlangeBoltHoleType { get; set; }
        SteelFrameConnectionElements.SlotDirection BeamBottomFlangeBoltSlotDirection { get; set; }
        #endregion



    }
}
