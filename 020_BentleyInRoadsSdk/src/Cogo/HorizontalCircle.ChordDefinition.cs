/*
 * Adds a private integer chord-definition field to the HorizontalCircle class.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    public partial class HorizontalCircle : HorizontalElement
    {
        private int ChordDefinition;
    }
}
