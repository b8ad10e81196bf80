using System;
using Bentley.Logging;

namespace Bentley.Civil.Geometry.Linear
{
	using Geometry = Bentley.Geometry;

	/// <summary>
	/// Represents a generic, managed LinearElement object. This object is specialized for other
	/// more specific versions (e.g. LinearElementIntersection) and can be utilized for creating
	/// such features as LinearElementStreams (that can intermix different types of LinearElements
	/// seamlessly in one object).
	/// </summary>
	/// <returns></returns>
	public abstract partial class LinearElement : IDisposable
	{
		private static ILogger s_log = LoggerManager.CreateLogger("Geometry.Linear.LinearElement");
		/// <summary>
		/// Each concrete element type supplies its own native counterpart, and GetNativeElement
		/// returns exactly what this yields.
		/// </summary>
		protected abstract unsafe IBcLinearEl* getBcLinearEl();

		/// <param name="visitor"></param>
		/// <remarks>
		/// Accepts the Visitor, which will implement the approariate API to use with this LinearElement.
		/// </remarks>

		public abstract void Accept(LinearElementVisitor visitor);

		/// <summary>
		/// Creates a copy of this element. The return type will be the type of this element, so an Arc will return an arc, etc.
		/// Similar to implementiing ICloneable, this method returns an object that will need to be typecast to the appropriate type. For example,
		/// if the element is an Arc, <c>(Arc)arc.Clone()</c> must be used to get the arc object.
		/// </summary>
		/// <returns></returns>
		public abstract object Clone();

		public LinearElement()
		{
		}

		/// <summary>
		/// Destructor. Cleans up all the allocated internal memory.
		/// </summary>
		~LinearElement()
		{
			Dispose(false);
		}

		/// <summary>
		/// Releases native memory and then stops the finalizer, so an explicitly disposed element
		/// is not released a second time by the finalizer.
		/// </summary>
		private void DisposeNative()
		{
			ReleaseNative();
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Every shorthand overload in this class passes the same default tolerance of 0.001.
		/// LinearPoint.DistanceAlong goes through this conversion.
		/// </summary>
		internal double GetDistanceFromParameter(double parameter)
		{
			return this.GetDistanceFromParameter(parameter, 0.001);
		}

		/// <summary>
		/// Reverse of GetDistanceFromParameter with the same 0.001 tolerance, so a distance and
		/// parameter round trip under matching settings.
		/// </summary>
		internal double GetParameterFromDistance(double distance)
		{
			return this.GetParameterFromDistance(distance, 0.001);
		}

		public unsafe IBcLinearEl* GetNativeElement()
		{
			return this.getBcLinearEl();
		}

		/// <summary>
		/// Project a point onto the LinearElement where the perpendicular falls on
		/// this LinearElement. If the point can not be projected onto this
		/// element then the IsValid property of the returned LinearPoint
		/// will be false.
		/// </summary>
		/// <param name={"name=\"point\"" />></param>
		/// <returns>LinearPoint, which is always non-null however its IsValid 
		/// property must be checked to see if it is valid.</returns>
		/// <see cref={"cref=\"LinearPoint.IsValid\"" />></see>
		public LinearPoint ProjectPointOnPerpendicular(Geometry.DPoint3d point)
		{
			// The shorthand projections all forward to their tolerance overloads with 0.001.
			// Changing it in one place only would make related calls disagree.
			return ProjectPointOnPerpendicular(point, 0.001);
		}

		/// <summary>
		/// Project all points onto the LinearElement where a perpendicular to the geometry
		/// will fall on the LinearElement. An invalid LinearPoint may be returned in the
		/// <c>Item</c> collection, so all results should be checked for
		/// validity using <c>LinearPoint.IsValid</c>
		/// </summary>
		/// <param name={"name=\"point\"" />></param>
		/// <returns>A LinearPointCollection that represents all the projection of all of
		/// the points in the LinearExtent list</returns>
		/// <see cref={"cref=\"LinearPoint.IsValid\"" />></see>
		public LinearPointCollection ProjectPointOnPerpendicularAll(Geometry.DPoint3d point)
		{
			return ProjectPointOnPerpendicularAll(point, 0.001);
		}

		/// <summary>
		/// Projects a point onto this LinearElement along a tangent to the LinearElement.
		/// If the point can not be projected onto this
		/// element then the IsValid property of the returned LinearPoint
		/// will be false.
		/// </summary>
		/// <param name={"name=\"point\"" />></param>
		/// <returns>LinearPoint, which is always non-null however its IsValid 
		/// property must be checked to see if it is valid.</returns>
		/// <see cref={"cref=\"LinearPoint.IsValid\"" />></see>
		public LinearPoint ProjectPointOnTangent(Geometry.DPoint3d point)
		{
			return this.ProjectPointOnTangent(point, 0.001);
		}

		/// <summary>
		/// Project all given points onto this LinearElement, using a tangent vector to the
		/// LinearElement as the direction of the projection. If the given point can not be 
		/// projected onto this element then the IsValid property of the returned LinearPoint
		/// will be false.
		/// </summary>
		/// <param name={"name=\"extents\"" />></param>
		/// <returns>A LinearPointCollection that represents all the projection of all of
		/// the points in the LinearExtent list. An invalid LinearPoint may be returned in the
		/// <c>Item</c> collection, so all results should be checked for
		/// validity using <c>LinearPoint.IsValid</c>
		/// </returns>
		/// <see cref={"cref=\"LinearPoint.IsValid\"" />></see>
		/// <see cref={"cref=\"LinearPointCollection\"" />></see>
		public LinearPointCollection ProjectPointOnTangentAll(Geometry.DPoint3d point)
		{
			return this.ProjectPointOnTangentAll(point, 0.001);
		}

		/// <summary>
		/// Projects a point onto a LinearElement along a skewed angle to the tangent at 
		/// that point. This means the projection vector is at some angle relative to the 
		/// tangent at the point being tested. Any valid points will be returned in the
		/// LinearPoint
		/// </summary>
		/// <param name={"name=\"point\"" />></param>
		/// <param name={"name=\"skewAngle\"" />></param>
		/// <param name={"name=\"offset\"" />></param>
		/// <returns></returns>
		/// <see cref={"cref=\"LinearPoint\"" />></see>
		public LinearPoint ProjectPointOnSkew(Geometry.DPoint3d point, double skewAngle, double offset)
		{
			return ProjectPointOnSkew(point, skewAngle, offset, 0.001);
		}

		/// <summary>
		/// Project all the points to a LinearElement by using a skewed angle from the
		/// tangent to the geometry at the projection point. Any valid results
		/// will be stored in the LinearPointCollection result. The specific results will
		/// need to be examined to determine if they are valid with "IsValid".
		/// </summary>
		/// <param name={"name=\"point\"" />></param>
		/// <param name={"name=\"skewAngle\"" />></param>
		/// <param name={"name=\"offset\"" />></param>
		/// <returns></returns>
		/// <see cref={"cref=\"LinearPointCollection\"" />></see>
		/// <see cref={"cref=\"LinearPoint.IsValid\"" />></see>
		public LinearPointCollection ProjectPointOnSkewAll(Geometry.DPoint3d point, double skewAngle, double offset)
		{
			return ProjectPointOnSkewAll(point, skewAngle, offset, 0.001);
		}

		/// <summary>
		/// Create points along the LinearElement based on the specified chord tolerance.
		/// </summary>
		/// <param name={"name=\"chordTolerance\"" />></param>
		/// <see cref={"cref=\"LinearPointCollection\"" />></see>
		public LinearPointCollection StrokeByChord(double chordTolerance)
		{
			return StrokeByChord(chordTolerance, 0.001);
		}

		/// <summary>
		/// Create points along the LinearElement at the LinearElement's control points.
		/// </summary>
		/// <see cref={"cref=\"LinearPointCollection\"" />></see>
		public LinearPointCollection StrokeByEndPoints()
		{
			return StrokeByEndPoints(0.001);
		}

		/// <summary>
		/// Create points along the LinearElement at regular intervals based on the chosen StrokingByStepMethod.
		/// </summary>
		/// <param name={"name=\"stepValue\"" />></param>
		/// <param name={"name=\"stepMethod\"" />></param>
		/// <see cref={"cref=\"LinearPointCollection, StrokingByStepMethod\"" />></see>
		public LinearPointCollection StrokeByStep(double stepValue, StrokingByStepMethod stepMethod)
		{
			return StrokeByStep(stepValue, stepMethod, 0.001);
		}

		/// <summary>
		/// Create points along the LinearElement at specified distances.
		/// <param name={"name=\"distances\"" />></param>
		/// <see cref={"cref=\"LinearPointCollection\"" />></see>
		public LinearPointCollection StrokeByDistances(double[] distances)
		{
			return StrokeByDistances(distances, 0.001);
		}

		/// <summary>
		/// Create points along the LinearElement at regular intervals based on the divisor specified.
		/// </summary>
		/// <param name={"name=\"divisorValue\"" />></param>
		/// <see cref={"cref=\"LinearPointCollection\"" />></see>
		public LinearPointCollection StrokeByDivisor(int divisorValue)
		{
			return StrokeByDivisor(divisorValue, 0.001);
		}

		/// <summary>
		/// Intersect a ray with the LinearElement. The ray is defined by an origin and vector.
		/// Note that the BoundOrigin and BoundVector methods of the LinearElement are used to "bound" 
		/// this object infinitely in the direction of the given origin and vector.
		/// For curved elements the intersection point may be ambiguous from the origin so this
		/// method can "miss" (no intersections will be returned where there is a logical one).
		/// </summary>
		/// <param name={"name=\"origin\"" />></param>
		/// <param name={"name=\"vect\"" />></param>
		/// <returns>LinearElementIntersection Structure</returns>
		/// <see cref={"cref=\"LinearIntersection\"" />></see>
		public LinearIntersectionCollection Intersect(Geometry.DPoint3d origin, Geometry.DVector3d vect, double ptToPtTolerance)
		{
			// Collects the low and high corners of this element's range. Only XY distances are
			// compared below, so Z does not affect the ray length.
			Geometry.DPoint3d[] rangePoints = new Geometry.DPoint3d[4];
			rangePoints[0] = this.Range.Low;
			rangePoints[1].X = (this.Range.Low.X);
			rangePoints[1].Y = (this.Range.Low.Y);
			rangePoints[2] = this.Range.High;
			rangePoints[3].X = (this.Range.High.X);
			rangePoints[3].Y = (this.Range.High.Y);

			// Starts at zero and only grows, so the result is the largest XY distance from the
			// origin to the collected range points.
			double largestDist = 0.0;
			int i = 0;
			do
			{
				double tempDist = rangePoints[i].DistanceXY(ref origin);
				if (tempDist > largestDist)
				{
					largestDist = tempDist;
				}
				i++;
			} while (i < 4);

			// The 3D unit vector is scaled to twice that distance. For example, with an origin at
			// (0,0) and a farthest range point at (3,4), the distance is 5, so the ray ends 10
			// units from the origin. Any Z component uses part of that length.
			vect.NormalizeInPlace();
			vect = Helper.Product(vect, largestDist * 2.0);
			Geometry.DPoint3d endPoint = Geometry.DPoint3d.FromSumOf(ref origin, ref vect);

			// The ray becomes a finite line from the origin. Crossings beyond its end point are
			// not reported.
			LinearElement line = Line.Create1(origin, endPoint);
			LinearIntersectionCollection collection = Intersect(line, ptToPtTolerance);
			return collection;
		}

		/// <summary>
		/// Intersect a ray with the LinearElement. The ray is defined by an origin and vector.
		/// Note that the BoundOrigin and BoundVector methods of the LinearElement are used to "bound" 
		/// this object infinitely in the direction of the given origin and vector.
		/// For curved elements the intersection point may be ambiguous from the origin so this
		/// method can "miss" (no intersections will be returned where there is a logical one).
		/// </summary>
		/// <param name={"name=\"origin\"" />></param>
		/// <param name={"name=\"vect\"" />></param>
		/// <returns>LinearElementIntersection Structure</returns>
		/// <see cref={"cref=\"LinearIntersection\"" />></see>
		public LinearIntersectionCollection Intersect(Geometry.DPoint3d origin, Geometry.DVector3d vect)
		{
			return Intersect(origin, vect, 0.001);
		}

		/// <summary>
		/// Intersect this LinearElement with another LinearElement.
		/// </summary>
		/// <param name={"name=\"linearElement\"" />></param>
		/// <returns>A LinearElementIntersection on both successful intersection
		/// and failed one.</returns>
		/// <see cref={"cref=\"LinearElementIntersection\"" />></see>
		public LinearIntersectionCollection Intersect(LinearElement linearElement)
		{
			return Intersect(linearElement, 0.001);
		}

		/// <summary>
		/// Get a point at a specified distance and offset. This operation is essentially
		/// a reverse projection.
		/// </summary>
		/// <param name={"name=\"point\"" />></param>
		/// <returns></returns>
		public LinearPoint GetPointAtDistanceOffset(double distance, double offset)
		{
			return GetPointAtDistanceOffset(distance, offset, 0.001);
		}

		/// <summary>
		/// Create a LinearElement at a perpendicular offset to this LinearElement's geometry
		/// from this one. If the LinearElement has physical slope then this method will
		/// create a physically offset of the slope (in most cases, variants will need to
		/// be used to create a new physical slope for the offset element).
		/// </summary>
		/// <param name={"name=\"offset\"" />></param>
		/// <returns></returns>
		public LinearElement GetOffsetElement(double offset)
		{
			return GetOffsetElement(offset, 0.001);
		}

		/// <summary>
		/// Get the offset element
		/// </summary>
		/// <param name={"name=\"beginOffset\"" />></param>
		/// <param name={"name=\"endOffset\"" />></param>
		/// <param name={"name=\"beginDistance\"" />></param>
		/// <param name={"name=\"endDistance\"" />></param>
		/// <returns></returns>
		public LinearElement GetVariableOffsetElement(double beginOffset, double endOffset, double beginDistance, double endDistance)
		{
			// The offsets are applied to the partial copy, so beginOffset falls at beginDistance
			// and endOffset at endDistance, not at the ends of this element. The distances are not
			// swapped if given in descending order.
			LinearElement pathPartial = GetPartialByDistances(beginDistance, endDistance);
			return pathPartial.GetVariableOffsetElement(beginOffset, endOffset);
		}

		/// <summary>
		/// Create a LinearElement at a perpendicular offsets to this LinearElement's geometry
		/// from this one. If the LinearElement has physical slope then this method will
		/// create a physically offset of the slope (in most cases, variants will need to
		/// be used to create a new physical slope for the offset element).
		/// Unlike the non-variable version, this method will have variable offsets along the length of the
		/// LinearElement.
		/// If the LinearElement has any lifts, pseudo or physical stationing or non-zero start distance,
		/// the distances will always be along the horizontal. If the start distance was non-zero for example, 
		/// 0.0 will be the start point not the start distance. 
		/// Use a GeometryStream to clip lifts and get the physical horizontal.
		/// No longer necessary to do this, the offset starts and ends are relative to the distances
		/// along the horizontal, stationing and startdistance are ignored.
		/// </summary>
		/// <param name={"name=\"beginOffset\"" />></param>
		/// <param name={"name=\"endOffset\"" />></param>
		/// <returns></returns>
		public LinearElement GetVariableOffsetElement(double beginOffset, double endOffset)
		{
			// Distances for the variable offset run along the horizontal from 0.0 at the start
			// point, whatever this element's stationing or start distance.
			return GetVariableOffsetElement(beginOffset, endOffset, 0.001);
		}

		/// <summary>
		/// Extend or Trim a LinearElement at the start. The extension or trim will be 
		/// the same type of actual element as his LinearElement implements (e.g. line,
		/// arc, etc.). This operation will generally not alter the values of this element's
		/// geometry to ensure exactness.
		/// </summary>
		/// <param name={"name=\"extTrimLength\"" />>Length to extent or trim the beginning of
		/// this LinearElement. A positive value will extend the element,
		/// while a negative value will trim the element.</param>
		/// <returns>A new LinearElement created from this element by adding in a
		/// extension or trim to the bottom of the element.</returns>
		public LinearElement ExtendOrTrimBegin(double extTrimLength)
		{
			return ExtendOrTrimBegin(extTrimLength, 0.001);
		}

		/// <summary>
		/// Extend or Trim a LinearElement at the end. The extension or trim will be 
		/// the same type of actual element as his LinearElement implements (e.g. line,
		/// arc, etc.). This operation will generally not alter the values of this element's
		/// geometry to ensure exactness.
		/// </summary>
		/// <param name={"name=\"extTrimLength\"" />>Length to extent or trim the end of
		/// this LinearElement. A positive value will extend the element,
		/// while a negative value will trim the element.</param>
		/// <returns>A new LinearElement created from this element by adding in a
		/// extension or trim to the end of the element.</returns>
		public LinearElement ExtendOrTrimEnd(double extTrimLength)
		{
			return ExtendOrTrimEnd(extTrimLength, 0.001);
		}

		/// <summary>
		/// Extend a LinearElement at the start by a line or trim back the element.
		/// </summary>
		/// <param name={"name=\"extTrimLength\"" />>Length to extend or trim the
		/// beginning of this LinearElement. A positive value will extend the
		/// element by at least one segment (and possibly more, due to
		/// symbology and stationing), while a negative value will
		/// trim the element.</param>
		/// <returns>A new LinearElement created from this element by adding in a
		/// extension or trim to the bottom of the element.</returns>
		public LinearElement ExtendBeginByLineOrTrim(double extTrimLength)
		{
			return ExtendBeginByLineOrTrim(extTrimLength, 0.001);
		}

		/// <summary>
		/// Extend a LinearElement from the end by some line segments or a partial line segment (in which case,
		/// the partial line segment may have a different idea of what 'z' is).
		/// </summary>
		/// <param name={"name=\"extTrimLength\"" />>Length to extend or trim the
		/// end of this LinearElement. A positive value will extend the
		/// element by at least one segment (and possibly more, due to
		/// symbology and stationing), while a negative value will
		/// trim the element.</param>
		/// <returns>A new LinearElement created from this element by adding in a
		/// extension or trim to the end of the element.</returns>
		public LinearElement ExtendEndByLineOrTrim(double extTrimLength)
		{
			return ExtendEndByLineOrTrim(extTrimLength, 0.001);
		}

		/// <summary>
		/// Extends the element at its start by a segment to meet a new starting
		/// point. Note that if the added point is positioned such that the 
		/// element won't extend to it (because of direction, etc.) then no
		/// extension will occur.
		/// </summary>
		/// <param name={"name=\"extPoint\"" />>Point to use as new starting point.</param>
		/// <returns>A new LinearElement created from this element.</returns>
		public LinearElement ExtendOrTrimBeginByPoint(Geometry.DPoint3d extPoint)
		{
			return ExtendOrTrimBeginByPoint(extPoint, 0.001);
		}

		/// <summary>
		/// Extends the element at its end by a segment to meet a new ending
		/// point. Note that if the added point is positioned such that the 
		/// element won't extend to it (because of direction, etc.) then no
		/// extension will occur.
		/// </summary>
		/// <param name={"name=\"extPoint\"" />>Point to use as new ending point.</param>
		/// <returns>A new LinearElement created from this element.</returns>
		public LinearElement ExtendOrTrimEndByPoint(Geometry.DPoint3d extPoint)
		{
			return ExtendOrTrimEndByPoint(extPoint, 0.001);
		}

		/// <summary>
		/// Get a partial linear element by over the specified distance span. This
		/// will be a copy of the geometry that is bounded by the distance settings.
		/// </summary>
		/// <param name={"name=\"startDistance\"" />>Starting distance to create a
		/// partial element along this linear element.</param>
		/// <param name={"name=\"endDistance\"" />>Ending distance to create a
		/// partial element along this linear element.</param>
		/// <param name={"name=\"allowSwapDistances\"" />>Allow swapping distances effectively
		/// reversing the linear element.</param>																
		/// <returns>A new LinearElement created partially from the parent linear element.</returns>
		public LinearElement GetPartialByDistances(double startDistance, double endDistance, bool allowSwapDistances)
		{
			// When swapping is allowed, the smaller distance always goes first: asking for 80 to
			// 20 gives the same span as 20 to 80. When it is not allowed, the distances pass
			// through in the order given.
			if (allowSwapDistances && (startDistance > endDistance))
			{
				return GetPartialByDistances(endDistance, startDistance, 0.001);
			}
			return GetPartialByDistances(startDistance, endDistance, 0.001);
		}

		/// <summary>
		/// Get a partial linear element by over the specified distance span. This
		/// will be a copy of the geometry that is bounded by the distance settings.
		/// </summary>
		/// <param name={"name=\"startDistance\"" />>Starting distance to create a
		/// partial element along this linear element.</param>
		/// <param name={"name=\"endDistance\"" />>Ending distance to create a
		/// partial element along this linear element.</param>
		/// <returns>A new LinearElement created partially from the parent linear element.</returns>
		public LinearElement GetPartialByDistances(double startDistance, double endDistance)
		{
			return GetPartialByDistances(startDistance, endDistance, 0.001);
		}

		/// <summary>
		///  Get a partial linear element by over the specified parameter  span. This
		///  will be a copy of the geometry that is bounded by the parameter settings.
		///  </summary>
		/// <param name={"name=\"startParameter\"" />>Starting parameter to create a
		/// partial element along this linear element.</param>
		/// <param name={"name=\"endParameter\"" />>Ending parameter to create a
		/// partial element along this linear element.</param>
		///  <returns>A new LinearElement created partially from the parent linear element.</returns>
		public LinearElement GetPartialByParameters(double startParameter, double endParameter)
		{
			return GetPartialByParameters(startParameter, endParameter, 0.001);
		}

		/// <summary>
		/// The user path also stops finalization through DisposeNative. The finalizer path only
		/// releases native memory.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeNative();
			}
			else
			{
				ReleaseNative();
			}
		}

		/// <summary>
		/// GC.SuppressFinalize may already have been called by DisposeNative, and repeating it has
		/// no further effect.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
