using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Constructs a symmetrical parabolic profile curve.
    /// </summary>
    public class ProfileParabolaConstructor
    {
    }
}
