using System;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// Base Profiled element class returned by <see cref="ProfileModel.GetElement"/> method.
/// </summary>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public abstract partial class ProfiledElement : LinearElement, System.ICloneable
    {

    /// <summary>
    /// Gets a pointer to a native IBcProfiledLinearEl.
    /// </summary>
    /// <returns></returns>
    protected abstract unsafe IBcProfiledLinearEl* getProfiledLinearEl();


    /// <summary>
    /// Gets the Z of a linear element at a given distance, the linear element being the current instance.
    /// </summary>
    /// <param name="distance">The distance at which to query the Z.</param>
    /// <returns>Z at the specified distance.</returns>
    /// <remarks>Default tolerance is 0.001.</remarks>
    public double GetZAtDistance(double distance)
        {
        // Forwards to the overload taking an explicit tolerance, with 0.001 as the default used
        // throughout.
        return GetZAtDistance(distance, 0.001);
        }


    /// <summary>
    /// Gets the Z of a linear element at a given parameter, the linear element being the current instance.
    /// </summary>
    /// <param name="parameter">The parameter at which to query the Z.</param>
    /// <returns>Z at the specified parameter.</returns>
    /// <remarks>Default tolerance is 0.001.</remarks>
    public double GetZAtParameter(double parameter)
        {
        // A parameter is a position along the element and is distinct from a distance; both use
        // the same 0.001 default tolerance.
        return GetZAtParameter(parameter, 0.001);
        }

    /// <summary>
    /// Gets the Z slope of a linear element at a given distance, the linear element being the current instance.
    /// </summary>
    /// <param name="distance">The distance at which to query the Z slope.</param>
    /// <returns>Z slope at the specified distance.</returns>
    /// <remarks>Default tolerance is 0.001.</remarks>
    public double GetSlopeAtDistance(double distance)
        {
        // Returns the vertical slope at a plan distance, delegated to the tolerance overload.
        return GetSlopeAtDistance(distance, 0.001);
        }

    /// <summary>
    /// Tests if the linear element is defined at the specified distance, the linear element being the current instance.
    /// </summary>
    /// <param name="distance">The distance at which to query the Z.</param>
    /// <returns>True if defined at the given distance.</returns>
    /// <remarks>Default tolerance is 0.001.</remarks>
    public Boolean IsZDefinedAtDistance(double distance)
        {
        // Check this first when querying Z, since a distance can lie outside the profile's station
        // range.
        return IsZDefinedAtDistance(distance, 0.001);
        }

    /// <summary>
    /// Gets the points on a linear element at a given Z value, the linear element  being the current instance.
    /// </summary>
    /// <param name="z">The Z value.</param>
    /// <returns>Points at the given Z value.</returns>
    /// <remarks>Default tolerance is 0.001.</remarks>
    public ProfiledLinearPointCollection GetPointsAtZ(double z)
        {
        // May return several points, because the profile can pass the same Z more than once.
        return GetPointsAtZ(z, 0.001);
        }

    /// <summary>
    /// Gets the high points, low points or both for a given linear element, the linear element being the current instance.
    /// </summary>
    /// <param name="mode">High points only, low points only or both.</param>
    /// <param name="endPoints">Should end points be included even if they aren't local high or low points?</param>
    /// <returns>High or low points.</returns>
    /// <remarks>Default tolerance is 0.001.</remarks>
    public ProfiledLinearPointCollection GetHighLowPoints(ProfileHighLowPointMode mode, Boolean endPoints)
        {
        // When endPoints is true, the element's ends are included even if they are not extremes.
        return GetHighLowPoints(mode, endPoints, 0.001);
        }

    /// <summary>
    /// Sets the elevation of the profiled element based on a collection of <see cref="ProfiledLinearPoint"/>.
    /// </summary>
    /// <param name="points">Collection of ProfiledLinearPoints</param>
    public void SetPointsZ(ProfiledLinearPointCollection points)
        {
        // Writes back Z values for each point in the collection, using the 0.001 default
        // tolerance.
        SetPointsZ(points, 0.001);
        }
    } // class ProfiledElement

} // namespace Bentley.Civil.Geometry.Linear
