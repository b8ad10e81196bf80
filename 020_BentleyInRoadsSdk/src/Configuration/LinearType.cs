namespace Bentley.InRoads.Sdk.Configuration
{
    /// <summary>
    /// Which linear system is preferred
    /// </summary>
    public enum LinearType
    {
        /// <summary>
        /// Preferred metric length unit
        /// </summary>
        Metric = 1,
        /// <summary>
        /// Preferred imperial length unit
        /// </summary>
        Imperial = 0
    }
}
