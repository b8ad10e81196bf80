using System.Collections.Generic;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Hands out one QuantityUnits instance per distinct, ordered array of pairs, so that equal
    /// units are shared.
    /// </summary>
    internal static class QuantityUnitsCache
    {
        private static readonly Dictionary<QuantityUnits, QuantityUnits> s_cache = new Dictionary<QuantityUnits, QuantityUnits>();

        public static QuantityUnits Fetch(UnitExponentPair[] pairs)
        {
            var units = new QuantityUnits(pairs);
            lock (s_cache)
            {
                QuantityUnits cached;
                if (s_cache.TryGetValue(units, out cached))
                {
                    return cached;
                }
                s_cache.Add(units, units);
                return units;
            }
        }
    }
}
