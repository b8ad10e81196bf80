/*
 * Wraps a native element as a horizontal regression point and defines its fixity values.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public class HorizontalRegressionPoint : AlignmentElement
    {
        /// <summary>
        /// Casting a fixity to int gives these explicit numbers, not the declaration order.
        /// </summary>
        public enum HorizontalFixityEnum
        {
            /// <summary> Excluded </summary>
            Excluded = 2,
            Normal = 1,
            Fixed = 0,

        }

        internal unsafe HorizontalRegressionPoint(ALGele* pointer)
            : base(pointer)
        {
        }
    }
}
