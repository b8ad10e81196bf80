/*
 * Gives the managed plan and profile element classes their core geometry. Public constructors
 * build a core object (BcLine, BcCircle, BcSpiral and so on), store it with NativeCell.New, and
 * keep the returned typed pointer. Internal constructors adopt a pointer already made. The
 * getBcLinearEl overrides hand that pointer back under the base pointer type. Properties read from
 * Core cast to the concrete core class, and Reverse acts on Core. Array accessors return
 * Array.Clone copies, while sub-element accessors and Clone wrap a cloned core. Spiral.Wrap picks
 * the managed spiral subclass from a core's kind and clothoid tag.
 */
using System;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    // The members of the element classes that reach their native (core) elements: constructors over the
    // core, the native element accessors, Reverse and the properties of each kind.

    public partial class Line
    {
        public unsafe Line(DPoint3d point1, DPoint3d point2)
        {
            // The element keeps only the typed pointer that NativeCell.New returns for the new
            // core line.
            m_unmanaged = NativeCell.New<IBcLinearLine>(new BcLine(point1, point2));
        }

        internal unsafe Line(IBcLinearLine* line)
        {
            m_unmanaged = line;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }

        /// <summary>Direction from start to end (radians, counterclockwise from +X).</summary>
        public double Direction { get { return Core.DirectionAt(0.0); } }

        public void Reverse() { Core.Reverse(); }
    }

    public partial class CircularArc
    {
        public unsafe CircularArc(DPoint3d center, double radius, double startDirection, double sweepAngle)
        {
            m_unmanaged = NativeCell.New<IBcLinearCircle>(new BcCircle(center, radius, startDirection, sweepAngle));
        }

        internal unsafe CircularArc(IBcLinearCircle* arc)
        {
            m_unmanaged = arc;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }

        /// <summary>
        /// Core is cast to its circle form on each access; the properties below read through it.
        /// </summary>
        BcCircle Circle { get { return (BcCircle)Core; } }

        public DPoint3d CenterPoint { get { return Circle.Center; } }

        public double Radius { get { return Circle.Radius; } }

        /// <summary>Direction from the centre to the start point.</summary>
        public double StartDirection { get { return Circle.StartDirection; } }

        /// <summary>Positive counterclockwise.</summary>
        public double SweepAngle { get { return Circle.Sweep; } }

        public void Reverse() { Core.Reverse(); }
    }

    public abstract partial class Spiral
    {
        internal unsafe Spiral(IBcLinearSpiral* spiral)
        {
            m_spiralUnmanaged = spiral;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_spiralUnmanaged; }

        BcSpiral SpiralCore { get { return (BcSpiral)Core; } }

        unsafe void InitializeSpiral(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle, int type)
        {
            // The core is built from curvatures, so both radii pass through BcSpiral.CurvatureOf.
            // StartRadius and EndRadius convert back with RadiusOf.
            m_spiralUnmanaged = NativeCell.New<IBcLinearSpiral>(new BcSpiral(startPoint, BcSpiral.CurvatureOf(startRadius),
                BcSpiral.CurvatureOf(endRadius), length, startAngle, type));
        }

        /// <summary>A GEOPAK (variant 1) or GeoMacao (variant 2) clothoid from its intrinsic point, axis and parameter.</summary>
        protected unsafe void InitializeGEOPAKClothoid(DPoint3d intrinsicPoint, double direction, double parameter, double startRadius, double endRadius, int variant)
        {
            BcSpiral core = BcSpiral.FromIntrinsic(intrinsicPoint, direction, parameter, startRadius, endRadius);
            // A variant of 2 tags the core ClothoidType.GeoMacao and any other value
            // ClothoidType.GEOPAK. Wrap later reads this tag to choose the managed subclass.
            core.ClothoidType = variant == 2 ? ClothoidType.GeoMacao : ClothoidType.GEOPAK;
            m_spiralUnmanaged = NativeCell.New<IBcLinearSpiral>(core);
        }

        /// <summary>Radius at the start: clockwise positive, 0 for a straight.</summary>
        public double StartRadius { get { return BcSpiral.RadiusOf(Core.CurvatureAt(0.0)); } }

        /// <summary>
        /// The end radius is the curvature at the full core length, the element's end point.
        /// </summary>
        public double EndRadius { get { BcLinearEl core = Core; return BcSpiral.RadiusOf(core.CurvatureAt(core.Length)); } }

        public Hand Hand
        {
            get
            {
                BcLinearEl core = Core;
                // The hand follows the sign of the summed end curvatures. Example: start 0 and end
                // -0.002 sum below zero and give Clockwise. A zero sum, as on a straight, counts
                // as CounterClockwise.
                return core.CurvatureAt(0.0) + core.CurvatureAt(core.Length) >= 0.0 ? Hand.CounterClockwise : Hand.Clockwise;
            }
        }

        protected double Constant { get { return SpiralCore.Constant; } }

        protected DPoint3d IntrinsicPoint { get { return SpiralCore.IntrinsicPoint; } }

        public virtual void Reverse() { Core.Reverse(); }

        internal static unsafe Spiral Wrap(BcSpiral core)
        {
            // The core goes into a cell before the switch, so every branch wraps the same pointer.
            IBcLinearSpiral* p = NativeCell.New<IBcLinearSpiral>(core);
            switch (core.Kind)
            {
                case (int)SpiralUnmanagedType.CLOTHOID:
                    // A clothoid tagged GEOPAK or GeoMacao gets its own subclass through a
                    // clothoid pointer cast. Any other clothoid becomes a plain Clothoid.
                    if (core.ClothoidType == ClothoidType.GEOPAK)
                        return new GeopakClothoid((IBcLinearClothoid*)p);
                    if (core.ClothoidType == ClothoidType.GeoMacao)
                        return new GeomacaoClothoid((IBcLinearClothoid*)p);
                    return new Clothoid(p);
                case (int)SpiralUnmanagedType.BLOSS: return new Bloss(p);
                case (int)SpiralUnmanagedType.SINUSOID: return new Sinusoid(p);
                case (int)SpiralUnmanagedType.BIQUADRATIC: return new Biquadratic(p);
                case (int)SpiralUnmanagedType.COSINE: return new Cosine(p);
                case (int)SpiralUnmanagedType.CZECH: return new CzechCubicParabola(p);
                case (int)SpiralUnmanagedType.NSW: return new NswCubicParabola(p);
                // Any kind not listed, including an unknown value, falls back to CubicParabola.
                default: return new CubicParabola(p);
            }
        }
    }

    public partial class LineString
    {
        internal unsafe LineString(IBcLinearLineString* lineString)
        {
            m_unmanaged = lineString;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }

        /// <summary>
        /// Array.Clone gives the caller a new array, so replacing its entries leaves the core's
        /// vertices alone. Vertex and VerticesCount read the core's array directly, and an index
        /// outside 0 to VerticesCount-1 throws IndexOutOfRangeException.
        /// </summary>
        public DPoint3d[] GetVertices() { return (DPoint3d[])((BcLineString)Core).Points.Clone(); }

        public int VerticesCount { get { return ((BcLineString)Core).Points.Length; } }

        public DPoint3d Vertex(int index) { return ((BcLineString)Core).Points[index]; }

        public void Reverse() { Core.Reverse(); }
    }

    public partial class ClosedLineString
    {
        /// <summary>The enclosed area (the vertices are exact, so the stroking tolerance has no effect).</summary>
        public virtual double GetArea(double strokingTolerance, double tol)
        {
            return Area(GetVertices());
        }

        internal static double Area(DPoint3d[] points)
        {
            // This is the shoelace sum over X and Y only, with Z ignored. The modulo pairs the
            // last vertex with the first to close the ring, and Math.Abs makes winding irrelevant.
            // Example: (0,0),(2,0),(2,1),(0,1) gives terms 0, 2, 2, 0; twice = 4, so the area is
            // 2. A repeated closing vertex adds a zero term, and an empty array gives 0.
            double twice = 0.0;
            for (int i = 0; i < points.Length; i++)
            {
                DPoint3d a = points[i], b = points[(i + 1) % points.Length];
                twice += a.X * b.Y - b.X * a.Y;
            }
            return Math.Abs(twice) / 2.0;
        }
    }

    public partial class LinearComplex
    {
        internal unsafe LinearComplex(IBcLinearComplex* complex)
        {
            m_unmanaged = complex;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }

        public LinearElement[] GetSubLinearElements()
        {
            // Each part is cloned with Clone and the clone is wrapped, rather than wrapping the
            // stored part itself.
            return Array.ConvertAll(((BcComplex)Core).Parts, p => Wrap(p.Clone()));
        }

        public void Reverse() { Core.Reverse(); }
    }

    public partial class ClosedLinearComplex
    {
        internal unsafe ClosedLinearComplex(IBcLinearComplex* complex) : base(complex)
        {
        }

        /// <summary>The area enclosed by the stroked outline.</summary>
        public virtual double GetArea(double strokingTolerance, double tol)
        {
            // StrokeByChord turns the outline into chords with the given tolerances, and the
            // shoelace sum of ClosedLineString measures the resulting vertices. Curved parts are
            // therefore measured by their chords.
            return ClosedLineString.Area(StrokeByChord(strokingTolerance, tol).GetVertices());
        }
    }

    public partial class BSpline
    {
        /// <summary>Interpolation with set end tangents; the end radii are not imposed (see README).</summary>
        internal BSpline(DPoint3d[] points, DVector3d[] tangents, double[] endsRadius, bool closedCurve)
            : this(points, tangents, closedCurve, true, false, true, false)
        {
        }

        internal unsafe BSpline(IBcLinearBSpline* bspline)
        {
            m_unmanaged = bspline;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }

        /// <summary>
        /// Clone wraps the result of Core.Clone in a new element rather than sharing this element's
        /// pointer.
        /// </summary>
        public override object Clone() { return Wrap(Core.Clone()); }

        public void Reverse() { Core.Reverse(); }
    }

    public partial class BSplinePoleCollection
    {
        internal unsafe BSplinePoleCollection(IBcLinearBSpline* bspline)
        {
            // Every pole read from the core is added with a weight of 1.0.
            foreach (DPoint3d p in ((BcBSpline)NativeCell.Target(bspline)).Poles())
                InnerList.Add(new Pole(p, 1.0));
        }
    }

    public partial class Line3d
    {
        public unsafe Line3d(DPoint3d point1, DPoint3d point2)
        {
            m_unmanaged = NativeCell.New<IBcLinearLine3d>(new BcLine3d(point1, point2));
        }

        internal unsafe Line3d(IBcLinearLine3d* line)
        {
            m_unmanaged = line;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }
        /// <summary>
        /// Line3d, LineString3d and CompoundElement hand out the same pointer as both the plan
        /// element and the profiled element type.
        /// </summary>
        protected override unsafe IBcProfiledLinearEl* getProfiledLinearEl() { return (IBcProfiledLinearEl*)m_unmanaged; }

        public void Reverse() { Core.Reverse(); }
    }

    public partial class LineString3d
    {
        internal unsafe LineString3d(IBcLinearLineString3d* lineString)
        {
            m_unmanaged = lineString;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }
        protected override unsafe IBcProfiledLinearEl* getProfiledLinearEl() { return (IBcProfiledLinearEl*)m_unmanaged; }

        public DPoint3d[] GetVertices() { return (DPoint3d[])((BcLineString)Core).Points.Clone(); }

        public void Reverse() { Core.Reverse(); }
    }

    public partial class CompoundElement
    {
        internal unsafe CompoundElement(IBcCompoundElement* compound)
        {
            m_unmanaged = compound;
        }

        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)m_unmanaged; }
        protected override unsafe IBcProfiledLinearEl* getProfiledLinearEl() { return (IBcProfiledLinearEl*)m_unmanaged; }
    }

    public partial class ProfileLine
    {
        public unsafe ProfileLine(DPoint3d startPoint, DPoint3d endPoint)
        {
            m_unmanaged = NativeCell.New<IBcVLinearLine>(new BcVLine(startPoint, endPoint));
        }

        internal unsafe ProfileLine(IBcVLinearLine* line)
        {
            m_unmanaged = line;
        }

        public override object Clone() { return Wrap(Core.Clone()); }
    }

    public partial class ProfileParabola
    {
        /// <summary>From the summit (vertex), the coefficient (y = summit.Y + c (x - summit.X)²) and the start and end X relative to the summit.</summary>
        public unsafe ProfileParabola(DPoint3d summit, double coefficient, double left, double right)
        {
            m_unmanaged = NativeCell.New<IBcVLinearParabola>(BcVParabola.FromSummit(summit, coefficient, left, right));
        }

        /// <summary>A symmetric vertical curve of the given horizontal length about the tangents' intersection.</summary>
        public unsafe ProfileParabola(DPoint3d vpi, DPoint3d leftTangent, DPoint3d rightTangent, double length)
        {
            m_unmanaged = NativeCell.New<IBcVLinearParabola>(BcVParabola.FromTangents(vpi, leftTangent, rightTangent, length));
        }

        internal unsafe ProfileParabola(IBcVLinearParabola* parabola)
        {
            m_unmanaged = parabola;
        }

        BcVParabola Parabola { get { return (BcVParabola)Core; } }

        /// <summary>The vertex of the parabola (it may lie beyond the element's ends).</summary>
        public LinearPoint SummitPoint
        {
            get
            {
                BcVParabola p = Parabola;
                DPoint3d summit = p.Summit;
                // DistanceOf turns the summit's X into a distance along the element. Because the
                // vertex can lie beyond the ends, that distance can fall outside the element's
                // range.
                return Point(new BcPoint { Distance = p.DistanceOf(summit.X), Coordinates = summit });
            }
        }

        /// <summary>
        /// C is the coefficient of the form in the first constructor. LeftLength and RightLength
        /// are measured from the summit X: Xs 100, summit 150 and Xe 180 give 50 and 30, and a
        /// summit before the start makes LeftLength negative.
        /// </summary>
        public double Coefficient { get { return Parabola.C; } }

        /// <summary>Horizontal distance from the start to the summit.</summary>
        public double LeftLength { get { BcVParabola p = Parabola; return p.Summit.X - p.Xs; } }

        /// <summary>Horizontal distance from the summit to the end.</summary>
        public double RightLength { get { BcVParabola p = Parabola; return p.Xe - p.Summit.X; } }

        public LinearElement ExtendOrTrimBeginByPointByVerticalProjection(DPoint3d extPoint, double tol)
        {
            // Only extPoint.X counts here: the new start X pairs with the current end X in
            // Between, and the result is wrapped as a new element. The end variant below keeps Xs
            // instead.
            return Wrap(Parabola.Between(extPoint.X, Parabola.Xe));
        }

        public LinearElement ExtendOrTrimEndByPointByVerticalProjection(DPoint3d extPoint, double tol)
        {
            return Wrap(Parabola.Between(Parabola.Xs, extPoint.X));
        }
    }

    public partial class ProfileCircularArc
    {
        public unsafe ProfileCircularArc(DPoint3d centerPoint, double radius, double startDirection, double sweepAngle)
        {
            m_unmanaged = NativeCell.New<IBcVLinearCircle>(new BcVCircle(centerPoint, radius, startDirection, sweepAngle));
        }

        /// <summary>From its ends, radius and central angle (positive counterclockwise, above pi the major arc).</summary>
        public unsafe ProfileCircularArc(DPoint3d startPoint, DPoint3d endPoint, double radius, double angle)
        {
            m_unmanaged = NativeCell.New<IBcVLinearCircle>(BcVCircle.FromEnds(startPoint, endPoint, radius, angle));
        }

        internal unsafe ProfileCircularArc(IBcVLinearCircle* arc)
        {
            m_unmanaged = arc;
        }

        BcCircle Circle { get { return (BcCircle)Core; } }

        public DPoint3d CenterPoint { get { return Circle.Center; } }
        public double Radius { get { return Circle.Radius; } }
        public double StartDirection { get { return Circle.StartDirection; } }
        public double SweepAngle { get { return Circle.Sweep; } }

        /// <summary>X of the start relative to the centre.</summary>
        public double StartLocalAbscissa { get { return StartPoint.Coordinates.X - Circle.Center.X; } }

        /// <summary>
        /// Like the start abscissa, this is measured from the centre's X, so an end left of the
        /// centre gives a negative value.
        /// </summary>
        public double EndLocalAbscissa { get { return EndPoint.Coordinates.X - Circle.Center.X; } }
    }

    public partial class ProfileLineString
    {
        internal unsafe ProfileLineString(IBcVLinearLineString* lineString)
        {
            m_unmanaged = lineString;
        }

        public DPoint3d[] GetVertices() { return (DPoint3d[])((BcLineString)Core).Points.Clone(); }
    }

    public partial class ProfileComplex
    {
        /// <summary>A profile of the elements in order (empty places are left out).</summary>
        public unsafe ProfileComplex(ProfileElement[] elements)
        {
            List<BcLinearEl> parts = new List<BcLinearEl>();
            // Null entries are skipped, and each remaining element's core is cloned with Clone
            // before it goes into the new complex core.
            foreach (ProfileElement e in elements)
                if (e != null)
                    parts.Add(e.Core.Clone());
            m_unmanaged = NativeCell.New<IBcVLinearComplex>(new BcVComplex(parts.ToArray()));
        }

        internal unsafe ProfileComplex(IBcVLinearComplex* complex)
        {
            m_unmanaged = complex;
        }

        protected override unsafe IBcVLinearEl* getBcVLinearEl() { return (IBcVLinearEl*)m_unmanaged; }

        public ProfileElement[] GetSubProfileElements()
        {
            // The cast to ProfileElement throws InvalidCastException for any part whose wrapped
            // element is not a ProfileElement.
            return Array.ConvertAll(((BcComplex)Core).Parts, p => (ProfileElement)Wrap(p.Clone()));
        }
    }
}
