/*
 * Wraps a native element as a vertical regression point and defines its fixity values.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public class VerticalRegressionPoint : AlignmentElement
    {
        /// <summary>
        /// Casting a fixity to int gives these explicit numbers, not the declaration order.
        /// </summary>
        public enum VerticalFixityEnum
        {
            /// <summary> Excluded </summary>
            Excluded = 2,
            Normal = 1,
            Fixed = 0,

        }

        internal unsafe VerticalRegressionPoint(ALGele* pointer) : base(pointer) { }


    }
}
