/*
 * Index stationing with one region, starting at startStation at distance 0 and covering the given
 * length.
 */
using Bentley.Civil.Geometry.Linear;

namespace Bentley.Civil.Geometry.Services.MX
{
    class MXStationing : StationingByIndex
    {
        public MXStationing(double startStation, double length)
            : base(length)
        {
            Add(0, startStation);
        }
    }
}
