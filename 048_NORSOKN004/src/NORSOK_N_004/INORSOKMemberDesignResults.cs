using SteelDesignLibrary;
using NORSOKSteelDesign;

namespace NORSOK_N_004
{
    /// <summary>
    /// Groups the outputs of each check type as a pair: the intermediate results used in the check,
    /// then the capacities it produced. Consumers read per-check lists rather than one flat result.
    /// </summary>
    public interface INORSOKMemberDesignResults: IMemberDesignResults<INORSOKForce,INORSOKForceList>
    {
        /// <summary>
        /// Returns a sub-interface of intermediate (inbetween) results calculated when design axial tension
        /// </summary>
        INORSOKAxialTensionIntermediateResults TensionIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial tensile capacities.
        /// </summary>
        INORSOKAxialTensionCapacities TensileCapacities { get; }
        /// <summary>
        /// Returns a sub-interface of intermediate (inbetween) results calculated when design axial compression
        /// </summary>
        INORSOKAxialCompressionIntermediateResults CompressionIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial compression capacities.
        /// </summary>
        INORSOKAxialCompressionCapacities CompressionCapacities { get; }
        /// <summary>
        /// Returns a sub-interface of intermediate (inbetween) results calculated when design Bending
        /// </summary>
        INORSOKBendingIntermediateResults BendingIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial Bending capacities.
        /// </summary>
        INORSOKBendingCapacities BendingCapacities { get; }
        /// <summary>
        /// Returns a sub-interface of calculated Shear intermediate results.
        /// </summary>
        INORSOKShearIntermediateResults ShearIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial Shear capacities.
        /// </summary>
        INORSOKShearCapacities ShearCapacities { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial Hydroststic pressure intermediate results.
        /// </summary>
        INORSOKHydrostaticPressureIntermediateResults HydrostaticIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial Hydroststic pressure capacities.
        /// </summary>
        INORSOKHydrostaticPressureCapacities HydrostaticCapacities { get; }
        /// <summary>
        /// Returns a sub-interface of calculated Combined without Hydro intermediate results.
        /// </summary>
        INORSOKCombinedWithoutHydroIntermediateResults CombinedWOHydroIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial Combined without Hydro capacities.
        /// </summary>
        INORSOKCombinedWithoutHydroCapacities CombinedWOHydroCapacities { get; }
        /// <summary>
        /// Returns a sub-interface of calculated Combined with Hydro intermediate results.
        /// </summary>
        INORSOKCombinedWithHydroIntermediateResults CombinedWHydroIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial Combined with Hydro capacities.
        /// </summary>
        INORSOKCombinedWithHydroCapacities CombinedWHydroCapacities { get; }
        /// <summary>
        /// Returns a sub-interface of calculated Combined shear / moment intermediate results.
        /// </summary>
        INORSOKCombinedShearMomentIntermediateResults CombinedShearBendingIntermediateResults { get; }
        /// <summary>
        /// Returns a sub-interface of calculated axial Combined shear / moment capacities.
        /// </summary>
        INORSOKCombinedShearMomentCapacities CombinedShearBendingCapacities { get; }
    }
}
