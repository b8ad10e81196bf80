namespace SteelDesignLibrary
{
    /// <summary>
    /// Per-force list of intermediate values.
    /// </summary>
    public interface IIntermediateResultList : IResultList<IIntermediateResult>
    {
    }

}
