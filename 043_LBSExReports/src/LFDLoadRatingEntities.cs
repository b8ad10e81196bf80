namespace LBSExReports
{
    /// <summary>
    /// The data handed to LFDLoadRatingReport's PreInitializeSelectionParameterData delegate before the parameter
    /// selection is shown; the report reads none of it itself.
    /// </summary>
    public class LFDLoadRatingEntities
    {
    }
}
