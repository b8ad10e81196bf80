/*
 * Wraps a native alignment element as a horizontal event point, adding nothing.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public class HorizontalEventPoint : AlignmentElement
    {
        internal unsafe HorizontalEventPoint(ALGele* pointer)
            : base(pointer)
        {
        }

    }
}
