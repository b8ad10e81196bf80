/*
 * Exposes the intermediate values of an axial compression check, each as a result list. Most come
 * in z and y pairs, such as Compression_Kez and Compression_Key, or Compression_Fc_z and
 * Compression_Fc_y.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKAxialCompressionIntermediateResults
    {
        IIntermediateResultList Compression_Kez { get; }
        IIntermediateResultList Compression_Key { get; }
        IIntermediateResultList Compression_Fcle { get; }
        IIntermediateResultList Compression_Klr_z { get; }
        IIntermediateResultList Compression_Klr_y { get; }
        IIntermediateResultList Compression_Fe_z { get; }
        IIntermediateResultList Compression_Fe_y { get; }
        IIntermediateResultList Compression_Lambda_z { get; }
        IIntermediateResultList Compression_Lambda_y { get; }
        IIntermediateResultList Compression_Fc_z { get; }
        IIntermediateResultList Compression_Fc_y { get; }
        IIntermediateResultList Compression_Gamma_m { get; }
        /// <summary>
        /// Fy_byFcle has no Compression_ prefix but belongs to this set, beside Compression_Fcle.
        /// </summary>
        IIntermediateResultList Fy_byFcle { get; }
    }
}
