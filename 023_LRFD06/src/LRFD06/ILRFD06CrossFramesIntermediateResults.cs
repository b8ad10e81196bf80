namespace LRFD06
{
    using SteelDesignLibrary;

    /// <summary>
    /// Interface describing the design code's intermediate results.
    /// </summary>
    public interface ILRFD06CrossFramesIntermediateResults
    {
        /// <summary>
        /// Gets the intermediate result containing <see cref="PeCFIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList PeCF { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="PnCFIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList PnCF { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="PrTension1CFIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList PrTension1CF { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="PrTension2CFIntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList PrTension2CF { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="PrTension"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList PrTensionCF { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="PrCompression"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList PrCompressionCF { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="SingleAngleMembersEffCF_6_9_4_4_IntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList SingleAngleMembersEffCF_6_9_4_4 { get; }

        /// <summary>
        /// Gets the intermediate result containing <see cref="NetAreaCF_IntermediateResult"/> 
        /// objects.
        /// </summary>
        IIntermediateResultList NetAreaCF { get; }

        /// <summary>
        /// Gets the intermediate result containing the shear lag reduction factor objects.
        /// </summary>
        IIntermediateResultList URedFactorCF { get; }
    }
}
