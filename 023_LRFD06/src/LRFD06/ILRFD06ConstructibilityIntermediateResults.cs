namespace LRFD06
{
    using SteelDesignLibrary;

    /// <summary>
    /// Interface describing the design code's intermediate results.
    /// </summary>
    public interface ILRFD06ConstructibilityIntermediateResults
    {
        /// <summary>
        /// Gets the details of 6.10.3.2.4 - overall check for concrete deck stresses.
        /// </summary>
        IIntermediateResultList OverallCheckConcreteDeckStress_6_10_3_2_4 { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="PhivConventionalConstructionIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList PhiConventionalConstruction { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="FrIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList Fr { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="FlNomYieldComprIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList FlNomYieldComprResult { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="FlNomYieldTensIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList FlNomYieldTensResult { get; }

        #region Box
        /// <summary>
        /// Intermediate results for stress due to St. Venant torsion in compression flange of tube constructibility.
        /// </summary>
        IIntermediateResultList StVenantTorsionShearStressTubCompressionConstructibility { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="DeltaConstructibilityCompTubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList DeltaConstructibilityComprTub { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="FncFLBTubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList FncFLBTub { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="FncLTBTubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList FncLTBTub { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="LambdaFConstrTubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList LambdaFConstrTub { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="LambdaPFConstrTubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList LambdaPFConstrTub { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="LambdaRFConstrTubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList LambdaRFConstrTub { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="Check_D641_2_Right_TubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList Check_D641_2_Right_Tub { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="Check_D641_4_Right_TubIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList Check_D641_4_Right_Tub { get; } 
        #endregion
    }
}
