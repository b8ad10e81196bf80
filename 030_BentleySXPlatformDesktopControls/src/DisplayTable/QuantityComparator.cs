/*
 * Orders QuantityFilterColumn values using their own < and > operators, and negates each result
 * when a descending order is requested.
 */
using System.Collections.Generic;
using Bentley.SXPlatform.Constructs.DisplayTable;

namespace Bentley.SXPlatform.DesktopControls.DisplayTable
{
    internal class QuantityComparator : IComparer<QuantityFilterColumn>
    {
        private readonly int m_factor;

        public QuantityComparator(bool isAscending)
        {
            // Multiplying by -1 reverses the order, so x < y yields 1 when descending.
            m_factor = isAscending ? 1 : -1;
        }

        public int Compare(QuantityFilterColumn x, QuantityFilterColumn y)
        {
            if (x < y)
                return -1 * m_factor;
            
            if (x > y)
                return m_factor;

            return 0;
        }
    }
}
