/*
 * Defines LRFD contracts for forces, materials and the force collection. ILRFDForce extends
 * IForceBase with nullable arrays of force and moment components, limit-state and stage
 * identifiers, load-rating switches and factors, min/max load factors per group, eta factors and
 * three bracing-point records. ILRFDMaterial extends IMaterial with scalar strengths plus
 * per-cover lists, and ILRFDTubMaterial adds left and right variants. ILRFDForceList passes itself
 * as the second type argument of IForces.
 */
using System;
using System.Collections.Generic;
using LFD2002;
using SteelDesignLibrary;
using LRFD06;

namespace LRFDSteelDesignLibrary {
    public interface ILRFDForce : IForceBase{
        /// <summary>
        /// Each element may be null, so callers test an entry before using it. The contract fixes
        /// no array length.
        /// </summary>
        Double?[] Fx { get; set; }
        Double?[] Fy { get; set; }
        Double?[] Fz { get; set; }
        Double?[] Mx { get; set; }
        Double?[] My { get; set; }
        Double?[] Mz { get; set; }
        /// <summary>
        /// Mz is held three ways: the plain array plus separate arrays for top and bottom lateral
        /// bracing.
        /// </summary>
        Double?[] Mz_latBracing_Top { get; set; }
        Double?[] Mz_latBracing_Bottom { get; set; }
        Double NPminFnc { get; set; }
        ELimitState LimitState { get; set; }
        String Name { get; set; }
        String StageName { get; set; }
        bool IsCompositeSection { get; set; }
        Double Gamma_Fatigue_I { get; set; }
        Double Gamma_Fatigue_II { get; set; }
        List<CPreviousStageData> PreviousStagesDataList { get; set; }
        bool CanRunDesign { get; set; }
        Double LR_Phi_C { get; set; }
        Double LR_Phi_S { get; set; }
        Double LR_Factor_A1 { get; set; }
        Double LR_Factor_A2 { get; set; }
        ERatingType RatingType { get; set; }
        bool MomentLoadRating { get; set; }
        bool ShearLoadRating { get; set; }
        double Ml_deck { get; set; }
        double Ml_fin { get; set; }
        Double PTF_Case_I { get; set; }
        Double PTF_Case_II { get; set; }
        Double PTF_Case_III { get; set; }
        ECurrentCasePTFFactor CurrentCasePTFFactor { get; set; }
        /// <summary>
        /// Each load group has a Min and Max factor pair, while live load and pedestrian load have
        /// a single factor each.
        /// </summary>
        Double DC1MinFactor { get; set; }
        Double DC1MaxFactor { get; set; }
        Double DC2MinFactor { get; set; }
        Double DC2MaxFactor { get; set; }
        Double DWMinFactor { get; set; }
        Double DWMaxFactor { get; set; }
        Double TuMinFactor { get; set; }
        Double TuMaxFactor { get; set; }
        Double TgMinFactor { get; set; }
        Double TgMaxFactor { get; set; }
        Double WSMinFactor { get; set; }
        Double WSMaxFactor { get; set; }
        Double LLFactor { get; set; }
        Double PedFactor { get; set; }
        Double EtaD { get; set; }
        Double EtaR { get; set; }
        Double EtaI { get; set; }
        /// <summary>
        /// Eta is set on its own; nothing in this contract computes it from EtaD, EtaR and EtaI.
        /// </summary>
        Double Eta { get; set; }
        /// <summary>
        /// Bracing data is held for three points: begin, middle and end.
        /// </summary>
        CLRFDBracingPointData BeginBraceData { get; set; }
        CLRFDBracingPointData MiddleBraceData { get; set; }
        CLRFDBracingPointData EndBraceData { get; set; }
    }
    public interface ILRFDMaterial : IMaterial {
        Double FcSlab{ get; set; }
        Double Fyc { get; set; }
        Double Fyt { get; set; }
        Double Fyw { get; set; }
        /// <summary>
        /// Cover yield strengths are lists, one entry per cover plate, unlike the scalar flange and
        /// web values.
        /// </summary>
        List<Double> FyCoversBottom { get; set; }
        List<Double> FyCoversTop { get; set; }
        Double Fyrb { get; set; }
        Double Fyrt { get; set; }
        Double Fys { get; set; }
        Double EsConcrete { get; set; }
    }
    /// <summary>
    /// Listing IMaterial again has no effect, since ILRFDMaterial already inherits it.
    /// </summary>
    public interface ILRFDTubMaterial : ILRFDMaterial, IMaterial {
        Double FywLeft { get; set; }
        Double FywRight { get; set; }
        Double FytLeft { get; set; }
        Double FytRight { get; set; }
    }
    /// <summary>
    /// The forces a member is designed for, one per POI, limit state and stage.
    /// </summary>
    public interface ILRFDForceList : IForces<ILRFDForce, ILRFDForceList> {
    }
}
