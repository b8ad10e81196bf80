using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// Base Profile element class returned by <see cref="Profile.GetElement"/> method.
/// </summary>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public abstract partial class ProfileElement : LinearElement
    {
    /// <summary>
    /// Gets a pointer to a native IBcVLinearEl.
    /// </summary>
    /// <returns></returns>
    protected abstract unsafe IBcVLinearEl* getBcVLinearEl();
    /// <summary>
    /// Gets a pointer to a native IBcVLinearEl.
    /// </summary>
    /// <returns></returns>

    internal unsafe IBcVLinearEl* GetNativeElement()
    {
        // Derived classes supply the pointer; this accessor lets other classes in the assembly,
        // such as CompoundElement, reach it without widening the protected member.
        return getBcVLinearEl();
    }


    /// <summary>
    /// Gets the height of a profile element at a given station, the profile element being the current instance.
    /// </summary>
    /// <param name="x">The station to query.</param>
    /// <returns>Height of the profile at given station.</returns>
    public double GetYAtX(double x)
    {
        // Forwards to the overload taking an explicit tolerance, with 0.001 as the default used
        // throughout these wrappers.
        return GetYAtX(x, 0.001);
    }

    /// <summary>
    /// Gets whether the profile is defined at a given station, the profile being the current instance.
    /// </summary>
    /// <param name="x">The station to query.</param>
    /// <returns>True if there is a height defined at the station.</returns>
    public virtual Boolean IsDefinedAtX(double x)
    {
        // Virtual so a ProfileComplex can answer by asking each of its sub-elements instead of the
        // native element.
        return IsDefinedAtX(x, 0.001);
    }

    /// <summary>
    /// Gets the slope or rise/run of a profile element at a given station, the profile element being the current instance.
    /// </summary>
    /// <param name="x">The station to query.</param>
    /// <returns>Slope of the profile at given station.</returns>
    public double GetSlopeAtX(double x)
    {
        // The slope is rise over run, so a 2 m rise over 100 m of station comes back as 0.02, not
        // as a percentage or an angle.
        return GetSlopeAtX(x, 0.001);
    }

    /// <summary>
    /// Gets the point(S) of a profile element at a given height, the profile element being the current instance.
    /// </summary>
    /// <param name="y">The height to query.</param>
    /// <returns>Collection of points at the given height.</returns>
    public LinearPointCollection GetPointsAtY(double y)
    {
        // May return several points, since a parabola can reach the same height at two stations.
        return GetPointsAtY(y, 0.001);
    }


    /// <summary>
    /// Tries to find the high points,  low points or both for a given profile element, the profile element being the current instance.
    /// </summary>
    /// <param name="mode">High points only, low points only or both.</param>
    /// <param name="endPoints">Should end points be included even if they aren't local high or low points</param>
    /// <returns>Collection of high and/or low points.</returns>
    public LinearPointCollection GetHighLowPoints(ProfileHighLowPointMode mode, Boolean endPoints)
    {
        // When endPoints is true, the element's own ends are reported even if they are not local
        // extremes.
        return GetHighLowPoints(mode, endPoints, 0.001);
    }

    /// <summary>
    /// Returns a profile element specified by the start and end stations and a set of heights and stations at key points.
    /// </summary>
    /// <param name="startStation">The start station of the new profile.</param>
    /// <param name="endStation">The end station of the new profile.</param>
    /// <param name="tSZPoint">A DPoint3d array of key parameters. The heights are set on the X values, while the Ys store the stations for each respective height.</param>
    /// <returns></returns>

    public static ProfileElement Create1(double startStation, double endStation, DPoint3d[] tSZPoint)
    {
        // Create1 fits whole parabolas through each triple of consecutive points, while Create2
        // builds two half parabolas per point.
        return ConstructProfile(startStation, endStation, tSZPoint, false);
    }

    /// <summary>
    /// Returns a profile element specified by the start and end stations and a set of heights and stations at key points.
    /// </summary>
    /// <param name="startStation">The start station of the new profile.</param>
    /// <param name="endStation">The end station of the new profile.</param>
    /// <param name="tSZPoint">A DPoint3d array of key parameters. The heights are set on the X values, while the Ys store the stations for each respective height.</param>
    /// <returns></returns>
    public static ProfileElement Create2(double startStation, double endStation, DPoint3d[] tSZPoint)
    {
        // Same input layout as Create1, with X holding the height and Y the station, but built
        // from half parabolas.
        return ConstructProfile(startStation, endStation, tSZPoint, true);
    }

    /// <summary>
    /// Create the profile from the xyz points
    /// </summary>
    /// <param name="startStation">start station</param>
    /// <param name="endStation">end statino</param>
    /// <param name="tSZPoint">points</param>
    /// <param name="halfParabola">half parabola</param>
    /// <returns></returns>
    private static ProfileElement ConstructProfile(double startStation, double endStation, DPoint3d[] tSZPoint, Boolean halfParabola)
        {
        // At least three points are needed to form one vertex with neighbours on both sides; fewer
        // returns null rather than throwing.
        if (tSZPoint.Length < 3)
            {
            return null;
            }

        ArrayList profileElements = new ArrayList();

        DPoint3d p1 = tSZPoint[0];
        DPoint3d p2 = tSZPoint[1];
        DPoint3d p3 = tSZPoint[2];


        // make sure we have a defined profile at the start station.  If not, make
        // a parabola where the beginning is not defined.
        if (((p2.X + p1.X) / 2) > startStation)
            {
            ProfileParabola firstPi = ConstructParabolaStartNoDefined(p1, p2, halfParabola);
            profileElements.Add(AdjustParabolaToInterval(startStation, endStation, firstPi));
            }

        // i walks the inner points only, since each one needs a neighbour on either side.
        int i = 1;
        ProfileParabola parabola;

        if (i < (tSZPoint.Length - 1))
            {
            do
                {
                if (halfParabola)
                    {
                    // Builds the half that lies toward the previous point, with point i as the
                    // vertex.
                    parabola = ConstructHalfParabola(tSZPoint[i], tSZPoint[i - 1]);   // steps back 2
                    if (parabola != null)
                        {
                        profileElements.Add(AdjustParabolaToInterval(startStation, endStation, parabola));

                        // Add the second half if it exists
                        parabola = ConstructHalfParabola(tSZPoint[i], tSZPoint[i - 1 + 2]);
                        if (parabola != null)
                            {
                            profileElements.Add(AdjustParabolaToInterval(startStation, endStation, parabola));
                            }
                        }
                    }
                else
                    {
                    // n is the previous point, so the triple is n, i and n + 2 with point i as the
                    // vertex.
                    int n = i - 1;
                    parabola = ConstructParabola(tSZPoint[n], tSZPoint[i], tSZPoint[n + 2]);
                    if (parabola != null)
                        {
                        profileElements.Add(AdjustParabolaToInterval(startStation, endStation, parabola));
                        }
                    }
                i++;
                } while (i < (tSZPoint.Length - 1));
            }
        // advance to next point

        // if there's more data in the polygon, use the parabola curve
        int ip1, ip2, ip3;
        // The last three points are used to close the profile at the end, mirroring the start
        // check.
        ip3 = tSZPoint.Length;
        ip1 = ip3 - 3;
        ip2 = ip3 - 2;

        p1 = tSZPoint[ip1];
        p2 = tSZPoint[ip2];
        p3 = tSZPoint[ip3 - 1];

        // Make sure we have a defined profile at the end station.  If not, make
        // a parabola where the ending is not defined.
        if (((p3.X + p2.X) / 2) < endStation)
            {
            ProfileParabola fPi = ConstructParabolaEndNoDefined(p2, p3, halfParabola);
            profileElements.Add(AdjustParabolaToInterval(startStation, endStation, fPi));
            }

        ProfileElement[] pParabola = new ProfileElement[profileElements.Count];
        profileElements.CopyTo(pParabola);
        // A single element is returned as is, so callers may get a ProfileParabola rather than a
        // ProfileComplex.
        if (pParabola.Length == 1)
            {
            return pParabola[0];
            }
        else
            return new ProfileComplex(pParabola);               // pass in the parabola pointer and the size
        }

    /// <summary>
    /// Construct a parabola from three given xyz points.
    /// </summary>
    /// <param name="p1">first point</param>
    /// <param name="p2">second point</param>
    /// <param name="p3">third point</param>
    /// <returns>a profile parabola</returns>
    private static ProfileParabola ConstructParabola(DPoint3d p1, DPoint3d p2, DPoint3d p3)
        {
        // The parabola runs from the midpoint of the incoming leg to the midpoint of the outgoing
        // leg, with p2 as the intersection point. For example, p1 X 0, p2 X 100 and p3 X 200 span
        // X 50 to 150.
        DPoint3d createBeginPoint = new DPoint3d((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2, 0.0);
        DPoint3d createEndPoint = new DPoint3d((p2.X + p3.X) / 2, (p2.Y + p3.Y) / 2, 0.0);
        return ProfileParabola.Create1(createBeginPoint, createEndPoint, p2);
        }

    /// <summary>
    /// Construct a half parabola from two points.  The normal direction is computed internally.
    /// </summary>
    /// <param name="p1">first point</param>
    /// <param name="p2">second point</param>
    /// <returns>a profile parabola</returns>
    private static ProfileParabola ConstructHalfParabola(DPoint3d p1, DPoint3d p2)
        {
        DPoint3d mb = new DPoint3d(0.0, 0.0, 0.0);
        DPoint3d me = new DPoint3d(0.0, 0.0, 0.0);

        ProfileParabola resultProfileBeginAndEnd;
        if (p1.X > p2.X)
            {
            mb.X = (p1.X + p2.X) / 2.0;
            mb.Y = (p1.Y + p2.Y) / 2.0;

            // Reflects the midpoint through p1, giving a symmetric full parabola. For example,
            // p1.X = 100 and mb.X = 50 give me.X = 150.
            double dtmp = p1.X + p1.X;
            me.X = dtmp - mb.X;
            me.Y = mb.Y;

            resultProfileBeginAndEnd = ProfileParabola.Create1(mb, me, p1);
            // Get the local coordinates of the begin and end parabola points
            // and set the local X of the har parabola to the end vertical point.
            mb = resultProfileBeginAndEnd.GetLocalCoodinatesAtParameter(resultProfileBeginAndEnd.StartPoint.Parameter);
            // Keeps only the half from the local start to the vertex by passing a local end of 0.
            return new ProfileParabola(resultProfileBeginAndEnd.SummitPoint.Coordinates, resultProfileBeginAndEnd.Coefficient,
                        mb.X, 0);
            }
        else
            {
            me.X = (p1.X + p2.X) / 2.0;
            me.Y = (p1.Y + p2.Y) / 2.0;

            // Mirror of the branch above: the begin point is the reflection of the midpoint
            // through p1.
            double dtmp = p1.X + p1.X;
            mb.X = dtmp - me.X;
            mb.Y = me.Y;

            resultProfileBeginAndEnd = ProfileParabola.Create1(mb, me, p1);
            me = resultProfileBeginAndEnd.GetLocalCoodinatesAtParameter(resultProfileBeginAndEnd.EndPoint.Parameter);
            // Keeps only the half from the vertex to the local end by passing a local begin of 0.
            return new ProfileParabola(resultProfileBeginAndEnd.SummitPoint.Coordinates, resultProfileBeginAndEnd.Coefficient,
                        0, me.X);

            }
        }
    /// <summary>
    /// Helpter function to handle when the profile starts is undefined, we need to handle the end points.
    /// </summary>
    /// <param name="p1">first point</param>
    /// <param name="p2">second point</param>
    /// <param name="halfParabola">is this is a half parabola?</param>
    /// <returns>a new profile parabola at the start of the profile</returns>

    private static ProfileParabola ConstructParabolaStartNoDefined(DPoint3d p1, DPoint3d p2, Boolean halfParabola)
       {
       DPoint3d end;
       DPoint3d begin;

       // Create the end point

       end = new DPoint3d((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2, 0.0);

       // Create a bogus point 1
       double xoffset = (p1.X - end.X);
       // Reflects the midpoint through p1 at the same height, so p1 is the vertex of a symmetric
       // parabola. For example, p1.X = 0 and end.X = 50 give begin.X = -50.
       begin = new DPoint3d(p1.X + xoffset, end.Y, 0.0);
       if (halfParabola)
           {

           // Construct the intermediate value to build the half
           ProfileParabola resultProfileBeginAndEnd = ProfileParabola.Create1(begin, end, p1);
           // Get the local coordinates of the end parabola point
           // and set the local X of the half parabola to the begin vertical point.
           end = resultProfileBeginAndEnd.GetLocalCoodinatesAtParameter(resultProfileBeginAndEnd.EndPoint.Parameter);
           // Keeps the half from the vertex to the midpoint, which covers the stretch up to where
           // the first regular parabola begins.
           return new ProfileParabola(resultProfileBeginAndEnd.SummitPoint.Coordinates,
                                           resultProfileBeginAndEnd.Coefficient,
                                           0, end.X);
           }
       else
           {
           return ProfileParabola.Create1(begin, end, p1);
           }
       }

    /// <summary>
    /// Helpter function to handle when the profile ends is undefined, we need to handle the end points.
    /// </summary>
    /// <param name="p1">first point</param>
    /// <param name="p2">second point</param>
    /// <param name="halfParabola">is this is a half parabola?</param>
    /// <returns>a new profile parabola at the end of the profile</returns>
    private static ProfileParabola ConstructParabolaEndNoDefined(DPoint3d p1, DPoint3d p2, Boolean halfParabola)
        {
        DPoint3d end;
        DPoint3d begin;

        // Create the end point
        end = new DPoint3d((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2, 0.0);

        // Create a bogus point 1
        double xoffset = (p2.X + p2.X) - end.X;
        begin = new DPoint3d(xoffset, end.Y, 0.0);
        if (halfParabola)
            {

            // Construct the intermediate value to build the half
            ProfileParabola resultProfileBeginAndEnd = ProfileParabola.Create1(end, begin, p2);
            // Get the local coordinates of the begin parabola point
            // and set the local X of the half parabola to the end vertical point.
            end = resultProfileBeginAndEnd.GetLocalCoodinatesAtParameter(resultProfileBeginAndEnd.StartPoint.Parameter);
            // Keeps the half from the midpoint to the vertex, closing the profile after the last
            // regular parabola.
            return new ProfileParabola(resultProfileBeginAndEnd.SummitPoint.Coordinates,
                                            resultProfileBeginAndEnd.Coefficient,
                                            end.X, 0.0);
            }
        else
            {
            return ProfileParabola.Create1(end, begin, p2);
            }
        }

    /// <summary>
    /// Parabola may fall outside the start or end interval
    /// </summary>
    /// <param name="startStation">start station</param>
    /// <param name="endStation">end station</param>
    /// <param name="parabolaIn">the parabola to adjust</param>
    /// <returns>The adjusted prfile parabola or the original if no adjustment is needed</returns>
    private static ProfileParabola AdjustParabolaToInterval(double startStation, double endStation, ProfileParabola parabolaIn)
        {

        Boolean didAdjust = false;
        // adjust parabola to interval specified
        DPoint3d leftPt = parabolaIn.GetLocalCoodinatesAtParameter(parabolaIn.StartPoint.Parameter);
        DPoint3d rightPt = parabolaIn.GetLocalCoodinatesAtParameter(parabolaIn.EndPoint.Parameter);

        DPoint3d paraLeftPt, paraRightPt;

        // Get the stations of the parabola
        paraLeftPt = parabolaIn.StartPoint.Coordinates;
        paraRightPt = parabolaIn.EndPoint.Coordinates;

        // Trims the part before startStation by moving the local start forward by the overshoot.
        // For example, a parabola starting at 40 with a start station of 50 has its local left
        // reduced by -10.
        if (paraLeftPt.X < startStation)
            {
            // need to adjust local parameter (offset) based on how much we differ from the start intervall
            DPoint3d extLeft = parabolaIn.StartPoint.Coordinates;
            leftPt.X -= (extLeft.X - startStation);
            didAdjust = true;
            }

        // Trims the part after endStation in the same way, by the amount the parabola runs past
        // it.
        if (paraRightPt.X > endStation)
            {
            // need to adjust local parameter (offset) based on how much we differ from the end interval
            DPoint3d extRight = parabolaIn.EndPoint.Coordinates;
            rightPt.X -= (extRight.X - endStation);
            didAdjust = true;
            }

        if (didAdjust)
            {
            // The trimmed parabola keeps the original vertex and coefficient, so only its extent
            // changes, not its shape.
            return new ProfileParabola(parabolaIn.SummitPoint.Coordinates, // pass the vertex
                                        parabolaIn.Coefficient,
                                        leftPt.X,
                                        rightPt.X);
            }
        else return parabolaIn;
        }

    } // class ProfileElement



} // namespace Bentley.Civil.Geometry.Linear
