/*
 * Builds profile circular arcs from a vpi point, two tangent points and a radius by converting the
 * points to native form and wrapping the native curve that comes back.
 */
using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;

namespace Bentley.Civil.Geometry.Linear
{
    public class ProfileCircularArcConstructor
    {       
        unsafe public static ProfileCircularArc CreateCircularArcByTangents(DPoint3d vpi, DPoint3d leftTangent, DPoint3d rightTangent, double radius)
        {
            _dPoint3d _vpi = Helper.ConvertPoint(ref vpi);
            _dPoint3d _leftTg = Helper.ConvertPoint(ref leftTangent);
            _dPoint3d _rightTg = Helper.ConvertPoint(ref rightTangent);
            IBcVLinearCircle* curve = Module1.CreateProfileCircularArc(_vpi, _leftTg, _rightTg, radius);
            return new ProfileCircularArc(curve);
        }

        /// <summary>
        /// Takes no value; it only forwards to Module1.ResetDistanceTolerance.
        /// </summary>
        public static void SetDistanceTolerance()
        {
            Module1.ResetDistanceTolerance();
        }
    }
}
