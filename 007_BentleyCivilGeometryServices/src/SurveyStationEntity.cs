namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Abstract class for survey geometric entity types
    /// </summary>
    public abstract class SurveyStationEntity : PlanLinearEntity
    {
    }
}
