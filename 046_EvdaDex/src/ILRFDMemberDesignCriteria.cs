using System.Collections.Generic;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using AASHTOConnectionDesign;
using SteelFrameConnectionElements;

namespace EvdaDex
{
    public interface ILRFDMemberDesignCriteria
    {
        string SectionName { get; set; }

        string ISectionMaterial { get; set; }

        string BuiltITopFlangeMaterial { get; set; }

        string BuiltIBottomFlangeMaterial { get; set; }

        string BuiltIWebMaterial { get; set; }

        string MaterialSlab { get; set; }

        double Length { get; set; }

        double AllowableFatigueStress { get; set; }

        CLRFDSpliceDesignCode.ETypeOfBeam BeamType { get; set; }

        /// <summary>
        /// The slab values are nullable, so an unset slab value can be told apart from one that is
        /// zero.
        /// </summary>
        double? SlabN { get; set; }

        double? SlabThickness { get; set; }

        double? SlabWidth { get; set; }

        double? SlabY { get; set; }

        double Slope { get; set; }

        double SkewAngle { get; set; }

        double Rotation { get; set; }

        double SetBack { get; set; }

        MemberSectionType SectionType { get; set; }

        double HaunchThick { get; set; }

        string TaperedSection { get; set; }

        double InitialDepth { get; set; }

        double FinalDepth { get; set; }

        string HaunchedSection { get; set; }

        double InitialHaunchDepth { get; set; }

        double FinalHaunchDepth { get; set; }

        double HaunchLength { get; set; }

        List<CDeckReinforcementLayer> DeckReinforcementLayersList { get; set; }
             
        double HybridFactorTopFlange { get; set; }

        double HybridFactorBottomFlange { get; set; }

        double FlangeSpliceFactor { get; set; }

        double ShearCapacity { get; set; }

        /// <summary>
        /// These single-rebar values sit beside DeckReinforcementLayersList, and the interface does
        /// not say which of the two takes precedence.
        /// </summary>
        double DeckRebarPosition { get; set; }

        double DeckRebarArea { get; set; }

        string DeckRebarMaterial { get; set; }

        bool IncludeThreads { get; set; }
    }
}
