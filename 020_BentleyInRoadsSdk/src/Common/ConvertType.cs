/*
 * Declares an empty public class that has no members, state or behaviour.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Common
{
    public class ConvertType
    {
    }
}
