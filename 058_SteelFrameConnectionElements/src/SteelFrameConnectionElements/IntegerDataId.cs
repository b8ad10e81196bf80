/*
 * Stateless report data that numbers rows from one: row 0 reads 1 and row 4 reads 5.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements
{
    public class IntegerDataID : IIntegerData
    {
        #region IIntegerData Members

        public int this[int Row]
        {
            get { return ++Row; }
        }

        #endregion
    }
}
