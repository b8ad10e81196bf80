/*
 * Wraps a native alignment element as a vertical event point.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public class VerticalEventPoint : AlignmentElement
    {
        internal unsafe VerticalEventPoint(ALGele* pointer) : base(pointer) { }
    }
}
