using System;

namespace Bentley.InRoads.Sdk.Configuration
{
    /// <summary>
    /// Enum of angular modes
    /// </summary>
    public enum AngularModeType
    {
        /// <summary>
        /// Angles are displayed and input as a compass bearing
        /// </summary>
        Bearings = 0,
        /// <summary>
        /// Angles are displayed and input as compass bearings, ignoring N, S, W, and E component
        /// </summary>
        BearingsNorthOnly = 1,
        /// <summary>
        /// Angles are displayed and input as Azimuth from South
        /// </summary>
        AzimuthFromSouth = 3,
        /// <summary>
        /// Angles are displayed and input as Azimuth from North
        /// </summary>
        AzimuthFromNorth = 2
    }
}
