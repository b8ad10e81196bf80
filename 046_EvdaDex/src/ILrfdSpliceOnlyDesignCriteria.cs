/*
 * Declares the settable criteria for a splice-only design under the AASHTO design code. It groups
 * lookup tables of sections, built-up sections, materials, concrete materials and bolts, each
 * keyed by string. It then lists the top-flange and bottom-flange bolt layouts, the web splice
 * clearances, spacings and bolt counts, and the minimum plate thicknesses with their material
 * strings. The remaining members cover strength, fatigue, thread, surface-condition and
 * hole-reduction inputs. Being an interface, it fixes no defaults, ranges or call order.
 */
using System.Collections.Generic;
using AASHTOConnectionDesign;

namespace EvdaDex
{
    public interface ILRFDSpliceOnlyDesignCriteria
    {
        /// <summary>
        /// String-typed members below, such as TopFlangeUniformBolts and the plate material
        /// properties, are plain strings; nothing in this interface ties them to these dictionary
        /// keys, so any lookup is left to the caller.
        /// </summary>
        Dictionary<string, IISection> DatabaseSectionList { get; set; }
        /// <summary>
        /// Built-up sections use the same IISection type as DatabaseSectionList but are held in a
        /// dictionary of their own.
        /// </summary>
        Dictionary<string, IISection> DatabaseBuiltupSectionList { get; set; }
        Dictionary<string, ILRFDMaterial> DatabaseMaterialList { get; set; }
        /// <summary>
        /// Concrete materials share the ILRFDMaterial type with DatabaseMaterialList but are held
        /// in a dictionary of their own.
        /// </summary>
        Dictionary<string, ILRFDMaterial> DatabaseConcreteMaterialList { get; set; }
        Dictionary<string, IBolt> DatabaseBoltList { get; set; }
        AASHTODesignCode DesignCode { get; set; }
        bool IsFixed { get; set; }
        /// <summary>
        /// The top flange layout pairs a configuration type with the Uniform-prefixed row, column,
        /// spacing, edge and crossover values that follow it.
        /// </summary>
        EBoltsConfigurationType TopFlangeBoltsConfiguration { get; set; }
        int TopFlangeUniformBoltNrows { get; set; }
        int TopFlangeUniformBoltNcols { get; set; }
        double TopFlangeUniformBoltsLongitudinalSpacing { get; set; }
        double TopFlangeUniformBoltsTransversalSpacing { get; set; }
        double TopFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }
        double TopFlangeUniformBoltsTransversalEdgeDistance { get; set; }
        double TopFlangeUniformBoltsTransverseCrossoverDistance { get; set; }
        string TopFlangeUniformBolts { get; set; }
        /// <summary>
        /// The bottom flange layout mirrors the top flange one, property for property.
        /// </summary>
        EBoltsConfigurationType BottomFlangeBoltsConfiguration { get; set; }
        int BottomFlangeUniformBoltNrows { get; set; }
        int BottomFlangeUniformBoltNcols { get; set; }
        double BottomFlangeUniformBoltsLongitudinalSpacing { get; set; }
        double BottomFlangeUniformBoltsTransversalSpacing { get; set; }
        double BottomFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }
        double BottomFlangeUniformBoltsTransversalEdgeDistance { get; set; }
        double BottomFlangeUniformBoltsTransverseCrossoverDistance { get; set; }
        string BottomFlangeUniformBolts { get; set; }
        double MembersGap { get; set; }
        /// <summary>
        /// The web splice group starts here: clearances, edge distances, spacings including a
        /// maximum row spacing, minimum plate thickness and bolt counts in each direction.
        /// </summary>
        double WebSpliceMinTopClearance { get; set; }
        double WebSpliceMinBottomClearance { get; set; }
        double WebSpliceHorEdgeDistance { get; set; }
        double WebSpliceVertEdgeDistance { get; set; }
        double WebSpliceHorCrossOverDistance { get; set; }
        double WebSpliceHorColumnSpacing { get; set; }
        double WebSpliceVertRowSpacing { get; set; }
        double WebSpliceVertRowSpacingMax { get; set; }
        double WebSpliceMinPlateThick { get; set; }
        int WebSpliceNrOfBoltsAlongHoriz { get; set; }
        int WebSpliceNrOfBoltsAlongVert { get; set; }
        /// <summary>
        /// The longitudinal crossover distances for both flanges are declared here, apart from the
        /// transverse crossover distances in the layout groups above.
        /// </summary>
        double TopFlangeUniformBoltsLongitCrossoverDistance { get; set; }
        double TopFlangeOutsidePlateMinThick { get; set; }
        double TopFlangeInsidePlateMinThick { get; set; }
        double BottomFlangeUniformBoltsLongitCrossoverDistance { get; set; }
        double BottomFlangeOutsidePlateMinThick { get; set; }
        double BottomFlangeInsidePlateMinThick { get; set; }
        /// <summary>
        /// The plate materials for each flange face are plain strings, unlike the typed entries in
        /// the material dictionaries.
        /// </summary>
        string TopFlangeOutsidePlateMaterial { get; set; }
        string TopFlangeInsidePlateMaterial { get; set; }
        string BottomFlangeOutsidePlateMaterial { get; set; }
        string BottomFlangeInsidePlateMaterial { get; set; }
        double TopFlangeInsidePlateWidth { get; set; }
        double BottomFlangeInsidePlateWidth { get; set; }
        double MinimumDesignStrength { get; set; }
        double WebMaxFatigueStressRange { get; set; }
        string WebPlateMaterial { get; set; }
        bool IncludeThreads { get; set; }
        SurfaceConditionClass SurfaceCondition { get; set; }
        double HoleReductionFactor { get; set; }
    }
}
