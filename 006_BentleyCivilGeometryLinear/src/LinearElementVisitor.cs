/*
 * Lets callers act on each concrete linear element kind through one abstract overload per kind. A
 * protected Visit(LinearElement) picks the overload by testing the element's runtime type. A
 * subclass implements all the typed overloads and calls the protected method when it holds only a
 * LinearElement reference, and the matching typed overload then runs with the narrowed element.
 */
namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// This class is used to implement visitor pattern for the various Linear Elements
    /// </summary>
    public abstract class LinearElementVisitor
    {
        /// <summary>
        /// Each overload is abstract, so a concrete visitor must supply a body for every listed
        /// element kind, even one that does nothing.
        /// </summary>
        public abstract void Visit(BSpline element);
        public abstract void Visit(Sinusoid element);
        public abstract void Visit(ProfileCircularArc element);
        public abstract void Visit(ProfileParabola element);
        public abstract void Visit(ProfileLineString element);
        public abstract void Visit(ProfileLine element);
        public abstract void Visit(ProfileComplex element);
        public abstract void Visit(LineString3d element);
        public abstract void Visit(LineString element);
        public abstract void Visit(LinearComplex element);
        public abstract void Visit(Line3d element);
        public abstract void Visit(Line element);
        public abstract void Visit(GeopakClothoid element);
        public abstract void Visit(GeomacaoClothoid element);
        public abstract void Visit(CubicParabola element);
        public abstract void Visit(Cosine element);
        public abstract void Visit(CompoundElement element);
        public abstract void Visit(Clothoid element);
        public abstract void Visit(ClosedLineString element);
        public abstract void Visit(ClosedLinearComplex element);
        public abstract void Visit(CircularArc element);
        public abstract void Visit(Bloss element);
        public abstract void Visit(Biquadratic element);

        /// <summary>
        /// Overload resolution picks this method only for arguments statically typed as
        /// LinearElement. Each cast inside has a more specific static type, so it binds to the
        /// matching abstract overload instead of recursing.
        /// </summary>
        protected void Visit(LinearElement element)
        {
            // The first matching test wins, so if one listed type derives from another, its
            // position in this chain decides which overload runs. A Spiral not caught by an
            // earlier test, an element of an unlisted type, and null all fall through without any
            // overload being called, and the caller gets no sign that nothing was visited.
            if (element is Biquadratic)
                 Visit(element as Biquadratic);
            else if (element is Bloss)
                 Visit(element as Bloss);
            else if (element is CircularArc)
                 Visit(element as CircularArc);
            else if (element is ClosedLinearComplex)
                 Visit(element as ClosedLinearComplex);
            else if (element is ClosedLineString)
                 Visit(element as ClosedLineString);
            else if (element is Clothoid)
                 Visit(element as Clothoid);
            else if (element is CompoundElement)
                 Visit(element as CompoundElement);
            else if (element is Cosine)
                 Visit(element as Cosine);
            else if (element is CubicParabola)
                 Visit(element as CubicParabola);
            else if (element is GeomacaoClothoid)
                 Visit(element as GeomacaoClothoid);
            else if (element is GeopakClothoid)
                 Visit(element as GeopakClothoid);
            else if (element is Line)
                 Visit(element as Line);
            else if (element is Line3d)
                 Visit(element as Line3d);
            else if (element is LinearComplex)
                 Visit(element as LinearComplex);
            else if (element is LineString)
                 Visit(element as LineString);
            else if (element is LineString3d)
                 Visit(element as LineString3d);
            else if (element is ProfileComplex)
                 Visit(element as ProfileComplex);
            else if (element is ProfileLine)
                 Visit(element as ProfileLine);
            else if (element is ProfileLineString)
                 Visit(element as ProfileLineString);
            else if (element is ProfileParabola)
                 Visit(element as ProfileParabola);
            else if (element is ProfileCircularArc)
                 Visit(element as ProfileCircularArc);
            else if (element is Sinusoid)
                 Visit(element as Sinusoid);
            else if (element is Spiral)
                 return; // a spiral kind without its own overload is treated as unlisted
            else if (element is BSpline)
                 Visit(element as BSpline);
        }
    }
}
