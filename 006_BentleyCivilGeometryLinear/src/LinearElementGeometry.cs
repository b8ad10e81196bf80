/*
 * Gives every linear element its geometric operations by reaching its core element through a
 * native cell, then wrapping each core result back into a managed object. Core reads the cell's
 * GCHandle target on every access, so each method works on whatever core the cell holds at that
 * moment. New cores go through Wrap, which picks the managed class from the core's runtime type.
 * Point results become a LinearPoint or a collection that owns a cell of its own. The collection
 * and intersection classes keep their cell pointers and release them once. LinearIntersection
 * takes a fresh cell on the same list, so it stays valid after its collection is released.
 */
using System;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    // What every linear element does through its native (core) element: its ends, length and range,
    // distance and parameter (the share of the length, 0 at the start and 1 at the end), projection,
    // stroking, intersection, offsets, partial copies, extension and trimming, transformation.
    public abstract partial class LinearElement
    {
        /// <summary>
        /// Set on the first release, so ReleaseNative frees the element's cell only once and
        /// returns early on any later call.
        /// </summary>
        bool m_released;

        /// <summary>
        /// Resolves the GCHandle stored in the element's cell on every read; the cast throws if the
        /// cell holds anything but a BcLinearEl.
        /// </summary>
        internal unsafe BcLinearEl Core
        {
            get { return (BcLinearEl)NativeCell.Target(getBcLinearEl()); }
        }

        unsafe void ReleaseNative()
        {
            if (m_released)
                return;
            m_released = true;
            NativeCell.Free(getBcLinearEl());
        }

        /// <summary>The managed element of a core element, of the class that its kind gives.</summary>
        internal static unsafe LinearElement Wrap(BcLinearEl core)
        {
            // Type patterns are tried top to bottom and the first match wins, so any kind that
            // derives from another listed kind must stay above it.
            switch (core)
            {
                // A null core gives a null element, so methods such as GetOffsetElement return
                // null when the core produces nothing.
                case null: return null;
                case BcVLine e: return new ProfileLine(NativeCell.New<IBcVLinearLine>(e));
                case BcLine3d e: return new Line3d(NativeCell.New<IBcLinearLine3d>(e));
                case BcLine e: return new Line(NativeCell.New<IBcLinearLine>(e));
                case BcVCircle e: return new ProfileCircularArc(NativeCell.New<IBcVLinearCircle>(e));
                case BcCircle e: return new CircularArc(NativeCell.New<IBcLinearCircle>(e));
                case BcVParabola e: return new ProfileParabola(NativeCell.New<IBcVLinearParabola>(e));
                case BcVLineString e: return new ProfileLineString(NativeCell.New<IBcVLinearLineString>(e));
                case BcLineString3d e: return new LineString3d(NativeCell.New<IBcLinearLineString3d>(e));
                case BcLineString e:
                    // The Closed flag alone decides between the closed and the open managed class;
                    // both wrap the same BcLineString core type.
                    return e.Closed ? new ClosedLineString(NativeCell.New<IBcLinearClosedLineString>(e)) : new LineString(NativeCell.New<IBcLinearLineString>(e));
                case BcVComplex e: return new ProfileComplex(NativeCell.New<IBcVLinearComplex>(e));
                case BcComplex e:
                    // Closed and open complexes both get an IBcLinearComplex cell; only the
                    // managed class differs.
                    return e.Closed ? new ClosedLinearComplex(NativeCell.New<IBcLinearComplex>(e)) : new LinearComplex(NativeCell.New<IBcLinearComplex>(e));
                case BcCompound e: return new CompoundElement(NativeCell.New<IBcCompoundElement>(e));
                case BcBSpline e: return new BSpline(NativeCell.New<IBcLinearBSpline>(e));
                // Spirals are handed to Spiral.Wrap, which chooses among the spiral classes
                // itself.
                case BcSpiral e: return Spiral.Wrap(e);
            }
            // Any other core type ends here, and the exception carries its type name.
            throw new NotSupportedException(core.GetType().Name);
        }

        internal LinearPoint Point(BcPoint point)
        {
            return new LinearPoint(this, point);
        }

        /// <summary>
        /// The list goes into a new cell owned by the returned collection, which frees it in
        /// ReleaseNative; a profiled element gets the profiled collection so its points carry the
        /// profile.
        /// </summary>
        internal unsafe LinearPointCollection Points(List<BcPoint> points)
        {
            IBcLinearElPointArray* array = NativeCell.New<IBcLinearElPointArray>(points);
            ProfiledElement profiled = this as ProfiledElement;
            return profiled != null ? new ProfiledLinearPointCollection(array, profiled) : new LinearPointCollection(array, this);
        }

        /// <summary>
        /// Each distance is evaluated on the centerline at zero offset, in the given order;
        /// duplicates and distances outside the element are passed on unchanged.
        /// </summary>
        LinearPointCollection PointsAt(IEnumerable<double> distances)
        {
            List<BcPoint> points = new List<BcPoint>();
            foreach (double s in distances)
                points.Add(Core.AtDistanceOffset(s, 0.0));
            return Points(points);
        }

        public LinearPoint StartPoint
        {
            get { return Point(Core.At(0.0, 0.0)); }
        }

        public LinearPoint EndPoint
        {
            // Core is read once, so the length and the evaluation use the same core object.
            get { BcLinearEl core = Core; return Point(core.At(core.Length, 0.0)); }
        }

        public double Length
        {
            get { return Core.Length; }
        }

        public DRange3d Range
        {
            get { return Core.Range(); }
        }

        public double GetCurvatureAtParameter(double parameter)
        {
            // The tolerance passed here plays no part in the result, because the conversion is a
            // plain scaling by length.
            return Core.CurvatureAt(GetDistanceFromParameter(parameter, 0.001));
        }

        public double GetDistanceFromParameter(double parameter, double tol)
        {
            // The mapping is linear: parameter 0.25 on a 200-long element gives distance 50;
            // parameters outside 0..1 give distances beyond the ends.
            return parameter * Core.Length;
        }

        public double GetParameterFromDistance(double distance, double tol)
        {
            double length = Core.Length;
            // A zero-length element returns 0 instead of dividing by zero; otherwise 50 on a
            // 200-long element gives 0.25.
            return length > 0.0 ? distance / length : 0.0;
        }

        public LinearPoint ProjectPointOnPerpendicular(DPoint3d point, double tol)
        {
            return Point(Core.ProjectPerpendicularNearest(point));
        }

        public LinearPointCollection ProjectPointOnPerpendicularAll(DPoint3d point, double tol)
        {
            // Every perpendicular foot is returned, so the collection can be empty or hold several
            // points on a curved element.
            return Points(Core.ProjectPerpendicular(point));
        }

        public LinearPoint ProjectPointOnTangent(DPoint3d point, double tol)
        {
            // A tangent projection is the skew projection with angle 0 and offset 0, reduced to
            // one point by Nearest.
            return Nearest(Core.ProjectSkew(point, 0.0, 0.0), point);
        }

        public LinearPointCollection ProjectPointOnTangentAll(DPoint3d point, double tol)
        {
            return Points(Core.ProjectSkew(point, 0.0, 0.0));
        }

        public LinearPoint ProjectPointOnSkew(DPoint3d point, double skewAngle, double offset, double tol)
        {
            return Nearest(Core.ProjectSkew(point, skewAngle, offset), point);
        }

        public LinearPointCollection ProjectPointOnSkewAll(DPoint3d point, double skewAngle, double offset, double tol)
        {
            return Points(Core.ProjectSkew(point, skewAngle, offset));
        }

        /// <summary>The projection nearest the point; with none, the perpendicular one (on an end tangent).</summary>
        LinearPoint Nearest(List<BcPoint> points, DPoint3d point)
        {
            // With no projections, the nearest perpendicular projection is returned instead of an
            // empty result.
            if (points.Count == 0)
                return Point(Core.ProjectPerpendicularNearest(point));
            BcPoint best = points[0];
            // Keeps the smallest absolute offset; because the comparison is strict, ties keep the
            // earlier point, so offsets -3, 2, -2 pick 2.
            foreach (BcPoint p in points)
                if (Math.Abs(p.Offset) < Math.Abs(best.Offset))
                    best = p;
            return Point(best);
        }

        public LinearPointCollection StrokeByChord(double chordTolerance, double tol)
        {
            // The core returns the distances at which the chord tolerance is met, and PointsAt
            // turns them into centerline points.
            return PointsAt(Core.Stroke(chordTolerance));
        }

        public LinearPointCollection StrokeByEndPoints(double tol)
        {
            // The vertex distances from the core become points, so a line gives its two ends and a
            // line string gives each vertex.
            return PointsAt(Core.Vertices());
        }

        public LinearPointCollection StrokeByStep(double stepValue, StrokingByStepMethod stepMethod, double tol)
        {
            double length = Core.Length;
            List<double> distances = new List<double>();
            if (stepMethod == StrokingByStepMethod.EqualDistance)
            {
                // Segment count is ceil(length / step - tol), at least 1. Length 100 with step 30
                // gives ceil(3.332) = 4 and points at 0, 25, 50, 75, 100. The tol keeps an exact
                // multiple (100 / 25) from gaining a segment.
                int count = Math.Max(1, (int)Math.Ceiling(length / stepValue - tol));
                // Inclusive loop, so count + 1 points, with both ends present.
                for (int i = 0; i <= count; i++)
                    distances.Add(length * i / count);
            }
            else
            {
                // Fixed steps from the start while more than tol short of the end, then the end
                // itself. Length 100 with step 30 gives 0, 30, 60, 90, 100. Length 90.0005 gives
                // 0, 30, 60, 90.0005, because 90 falls within tol of the end.
                for (double s = 0.0; s < length - tol; s += stepValue)
                    distances.Add(s);
                distances.Add(length);
            }
            return PointsAt(distances);
        }

        public LinearPointCollection StrokeByDistances(double[] distances, double tol)
        {
            return PointsAt(distances);
        }

        public LinearPointCollection StrokeByDivisor(int divisorValue, double tol)
        {
            // The divisor is raised to at least 1 and becomes an equal-distance step; 4 on a
            // length of 100 gives step 25 and five points.
            return StrokeByStep(Core.Length / Math.Max(1, divisorValue), StrokingByStepMethod.EqualDistance, tol);
        }

        public unsafe LinearIntersectionCollection Intersect(LinearElement linearElement, double ptToPtTolerance)
        {
            // Each crossing is a double[] whose [0] is the distance along this element and [1] the
            // distance along the other, as LinearIntersection reads them.
            List<double[]> crossings = BcLinearEl.Intersect(Core, linearElement.Core, ptToPtTolerance);
            return new LinearIntersectionCollection(NativeCell.New<IBcLinearElInters2d>(crossings), this, linearElement);
        }

        public LinearPoint GetPointAtDistanceOffset(double distance, double offset, double tol)
        {
            return Point(Core.AtDistanceOffset(distance, offset));
        }

        public LinearPoint GetPointAtParameterOffset(double parameter, double offset)
        {
            return GetPointAtDistanceOffset(GetDistanceFromParameter(parameter, 0.001), offset, 0.001);
        }

        public LinearElement GetOffsetElement(double offset, double tol)
        {
            return Wrap(Core.Offset(offset));
        }

        public LinearElement GetVariableOffsetElement(double beginOffset, double endOffset, double tol)
        {
            // The result is always a line string stroked from the core, with the offset going from
            // beginOffset at the start to endOffset at the end, whatever kind this element is.
            return Wrap(BcLineString.Stroked(Core, beginOffset, endOffset));
        }

        public LinearElement GetPartialByDistances(double startDistance, double endDistance, double tol)
        {
            BcLinearEl core = Core;
            // Ordered distances are cut directly; reversed ones, such as 80 then 20, are cut as
            // 20..80 and reversed so the piece runs from startDistance toward endDistance.
            if (startDistance <= endDistance)
                return Wrap(core.Partial(startDistance, endDistance));
            BcLinearEl piece = core.Partial(endDistance, startDistance);
            piece.Reverse();
            return Wrap(piece);
        }

        public LinearElement GetPartialByParameters(double startParameter, double endParameter, double tol)
        {
            return GetPartialByDistances(GetDistanceFromParameter(startParameter, tol), GetDistanceFromParameter(endParameter, tol), tol);
        }

        public LinearElement ExtendOrTrimBegin(double extTrimLength, double tol)
        {
            // A positive value asks Partial to start before distance 0 (extending the start); a
            // negative value starts after 0 (trimming it).
            return GetPartialByDistances(-extTrimLength, Core.Length, tol);
        }

        public LinearElement ExtendOrTrimEnd(double extTrimLength, double tol)
        {
            // A positive value asks Partial to end past the length (extending); a negative value
            // ends short of it (trimming).
            return GetPartialByDistances(0.0, Core.Length + extTrimLength, tol);
        }

        public LinearElement ExtendBeginByLineOrTrim(double extTrimLength, double tol)
        {
            // Zero and negative values take the plain trim path; only a positive value adds a
            // straight line.
            if (extTrimLength <= 0.0)
                return ExtendOrTrimBegin(extTrimLength, tol);
            BcLinearEl core = Core;
            // A straight line from the point extTrimLength before the start, on the core's
            // extension, to the start point. It is joined with a clone of the core so the new open
            // complex shares no core with this element.
            BcLinearEl line = new BcLine(core.AtDistanceOffset(-extTrimLength, 0.0).Coordinates, core.PointAt(0.0));
            return Wrap(new BcComplex(new[] { line, core.Clone() }, false));
        }

        public LinearElement ExtendEndByLineOrTrim(double extTrimLength, double tol)
        {
            if (extTrimLength <= 0.0)
                return ExtendOrTrimEnd(extTrimLength, tol);
            BcLinearEl core = Core;
            double length = core.Length;
            // A straight line from the end point to the point extTrimLength beyond it, on the
            // extension, placed after a clone of the core.
            BcLinearEl line = new BcLine(core.PointAt(length), core.AtDistanceOffset(length + extTrimLength, 0.0).Coordinates);
            return Wrap(new BcComplex(new[] { core.Clone(), line }, false));
        }

        public LinearElement ExtendOrTrimBeginByPoint(DPoint3d extPoint, double tol)
        {
            BcPoint p = Core.ProjectPerpendicularNearest(extPoint);
            // When the foot lies beyond the element, its extension distance (below 0 before the
            // start) extends the element; otherwise the element is trimmed at the foot.
            return GetPartialByDistances(p.OnExtension ? p.DistanceOnExtension : p.Distance, Core.Length, tol);
        }

        public LinearElement ExtendOrTrimEndByPoint(DPoint3d extPoint, double tol)
        {
            BcPoint p = Core.ProjectPerpendicularNearest(extPoint);
            return GetPartialByDistances(0.0, p.OnExtension ? p.DistanceOnExtension : p.Distance, tol);
        }

        /// <summary>A transformed copy of this element.</summary>
        public LinearElement Transform(DTransform3d transform)
        {
            // The core is cloned first, so this element keeps its geometry.
            BcLinearEl copy = Core.Clone();
            copy.Transform(transform);
            return Wrap(copy);
        }
    }

    public partial class LinearPointCollection
    {
        /// <summary>
        /// The collection takes ownership of the cell and frees it in ReleaseNative.
        /// </summary>
        internal unsafe LinearPointCollection(IBcLinearElPointArray* linearPointP, LinearElement element)
        {
            m_linearPointsP = linearPointP;
            m_Element = element;
        }

        internal unsafe List<BcPoint> Records
        {
            get { return (List<BcPoint>)NativeCell.Target(m_linearPointsP); }
        }

        public int Count
        {
            get { return Records.Count; }
        }

        public LinearPoint Item(int index)
        {
            // Each call builds a new LinearPoint over the stored record, tied to the collection's
            // element; an out-of-range index throws from the list.
            return new LinearPoint(m_Element, Records[index]);
        }

        public DPoint3d[] GetVertices()
        {
            return Records.ConvertAll(p => p.Coordinates).ToArray();
        }

        unsafe void ReleaseNative()
        {
            NativeCell.Free(m_linearPointsP);
            // Cleared after freeing, so a repeated release passes null to Free, which returns at
            // once.
            m_linearPointsP = null;
        }
    }

    public partial class LinearIntersectionCollection
    {
        internal unsafe LinearIntersectionCollection(IBcLinearElInters2d* intersections, LinearElement element1, LinearElement element2)
        {
            m_linearElInters2d = intersections;
            m_Element1 = element1;
            m_Element2 = element2;
        }

        public unsafe int Count
        {
            get { return ((List<double[]>)NativeCell.Target(m_linearElInters2d)).Count; }
        }

        unsafe void ReleaseNative()
        {
            NativeCell.Free(m_linearElInters2d);
            m_linearElInters2d = null;
        }
    }

    public partial class LinearIntersection
    {
        /// <summary>The intersection at index of the list; it keeps the list alive by a cell of its own.</summary>
        internal unsafe LinearIntersection(IBcLinearElInters2d* intersections, LinearElement element1, LinearElement element2, int index)
        {
            // A new cell on the same list keeps the list reachable after the collection frees its
            // own cell; this intersection frees only its own cell.
            m_Intersection = NativeCell.New<IBcLinearElInters2d>(NativeCell.Target(intersections));
            m_Element1 = element1;
            m_Element2 = element2;
            m_index = index;
        }

        unsafe double[] Record
        {
            // The index is not checked here, so an out-of-range index throws from the list on the
            // first read.
            get { return ((List<double[]>)NativeCell.Target(m_Intersection))[m_index]; }
        }

        public LinearPoint PointOn1
        {
            // Record[0] is a distance along element 1, evaluated at zero offset.
            get { return m_Element1.Point(m_Element1.Core.At(Record[0], 0.0)); }
        }

        public LinearPoint PointOn2
        {
            get { return m_Element2.Point(m_Element2.Core.At(Record[1], 0.0)); }
        }

        unsafe void ReleaseNative()
        {
            NativeCell.Free(m_Intersection);
            m_Intersection = null;
        }
    }

    public partial class LinearElementCollection
    {
        public unsafe LinearElementCollection() : this(Module1.bcLinearElCollection_create())
        {
        }

        unsafe List<BcChain.Member> Chain
        {
            // The chain is built anew from the stored list on every access, so each Item call
            // repeats the whole build.
            get { return BcChain.Build((List<BcLinearEl>)NativeCell.Target(m_unmanaged)); }
        }

        /// <summary>The member at index of the chain the elements make (ordered end to start, gaps filled by lines).</summary>
        public LinearElementCollectionMember Item(int index)
        {
            BcChain.Member m = Chain[index];
            // The member's element is a clone, so it owns its core apart from the chain; the
            // original index and the reversed and gap flags come with it.
            return new LinearElementCollectionMember(LinearElement.Wrap(m.Element.Clone()), m.OriginalIndex, m.IsReversed, m.IsGap);
        }

        /// <summary>The elements of the chain, in order.</summary>
        public LinearElement[] CreateLinearElement()
        {
            // Every chain member becomes its own wrapped clone, in chain order, gap lines
            // included.
            return Chain.ConvertAll(m => LinearElement.Wrap(m.Element.Clone())).ToArray();
        }

        unsafe void CppDtor()
        {
            NativeCell.Free(m_unmanaged);
            // Cleared after freeing, so a second call passes null to Free and does nothing.
            m_unmanaged = null;
        }
    }
}
