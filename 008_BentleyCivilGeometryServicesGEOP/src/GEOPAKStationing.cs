namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geopak.Services.Geometry;
    using Bentley.Civil.Geometry.Linear;

    #endregion Using

    /// <summary>
    /// This is the GEOPAK implmentation of the abstract <see cref="Bentley.Civil.Geometry.Linear.Stationing Stationing"/> class.
    /// It wraps a GEOPAK chain or profile and inherits all the geometry methods that is required to provide the
    /// defined behavior.
    /// </summary>
    /// <see cref="Bentley.Civil.Geometry.Linear.Stationing Stationing"/>
    /// <see cref="Bentley.Civil.Geometry.Linear.StationingByIndex StationingByIndex"/>
    /// <see cref="Bentley.Civil.Geometry.Linear.BaseProfiledHorizontal BaseProfiledHorizontal"/>
    /// <see cref="Bentley.Civil.Geometry.Linear.BaseStationRegion BaseStationRegion"/>
    internal class GEOPAKStationing : StationingByIndex
    {
        #region Constructor

        /// <summary>
        /// Constructs a new Stationing object from GEOPAK geometry
        /// </summary>
        /// <param name="geopakElement">a GEOPAK chain</param>
        public GEOPAKStationing(GEOPAKChain geopakElement)
            : base(GeometryConverter.GetGeometry(geopakElement).Length)
        {
            // The base length comes from the chain geometry in master units, while the pairs added
            // here are in meters.
            GeometryConverter.SetStationing(this, geopakElement);
        }

        /// <summary>
        /// Constructs a new Stationing object from GEOPAK geometry
        /// </summary>
        /// <param name="geopakElement">a GEOPAK profile</param>
        public GEOPAKStationing(GEOPAKProfile geopakElement)
            : base(GeometryConverter.GetProfileStationLength(geopakElement))
        {
            // The base length and the pairs added here are both in meters.
            GeometryConverter.SetStationing(this, geopakElement);
        }

        #endregion Constructor
    }
}
