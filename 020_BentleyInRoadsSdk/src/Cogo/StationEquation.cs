/*
 * Wraps a native alignment element as a station equation, adding no members of its own.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public partial class StationEquation : AlignmentElement
    {
        internal unsafe StationEquation(ALGele* pointer)
            : base(pointer)
        {

        }
        
    }
}
