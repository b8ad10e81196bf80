namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Abstract class for parcel geometric entity types
    /// </summary>
    public abstract class ParcelEntity : PlanLinearEntity
    {
    }
}
