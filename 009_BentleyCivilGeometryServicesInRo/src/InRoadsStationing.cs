namespace Bentley.Civil.Geometry.Services.InRoads
{
    using Cogo = Bentley.InRoads.Sdk.Cogo;
    using Civil = Bentley.Civil.Geometry;
    using Lin = Bentley.Civil.Geometry.Linear;

    /// <summary>
    /// Represents a collection of stations as defined by InRoads.
    /// </summary>
    /// <remarks>
    /// defines regions described in terms of a General overall station followed by a
    /// list of stations described using their actual range (red-green line)
    /// and named with the applicable jump value (station in brown).
    /// This is most easily understood by consulting actual InRoads documentation
    /// where illustrations of this are shown.
    /// </remarks>
    public class InRoadsStationing : Lin.StationingByName
    {
        /// <summary>
        /// The base length comes from GetGeometry, which returns null for an alignment holding an
        /// unsupported element, so such an alignment fails here.
        /// </summary>
        public InRoadsStationing(Cogo.HorizontalAlignment inroadsAlg)
            : base(GeometryConverter.GetGeometry(inroadsAlg).Length)
        {
            Cogo.HorizontalAlignment hAlignment = inroadsAlg;

            // Station values and distances are changed from master units to meters. The first
            // region starts at distance 0 with the alignment's first station.
            this.Add(0.0, hAlignment.FirstStation * GeometryConverter.MasterToMeterConversion, "");

            try
            {
                foreach (Cogo.StationEquation se in hAlignment.StationEquations)
                {
                    // Each equation is placed at its distance from the first station. For example,
                    // with first station 1000 and an equation at 1500, it sits 500 master units
                    // along.
                    Add((se.Station - hAlignment.FirstStation) * GeometryConverter.MasterToMeterConversion,
                        se.AheadValue * GeometryConverter.MasterToMeterConversion,
                        se.AheadName);
                }
            }
            catch
            { }
        }
    }
}
