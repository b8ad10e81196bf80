/*
 * Flattens nested LinearComplex elements into a single-level LinearComplex of leaf elements.
 * Leaves keep their depth-first order, and null sub-elements are dropped. A non-complex input is
 * returned wrapped in a one-element complex. For example, a complex of [a, complex[b, c], null]
 * becomes a complex of [a, b, c].
 */
using Bentley.Civil.Geometry.Linear;
using System.Collections;

namespace Bentley.Civil.Geometry.Services.MX
{
    class Tools
    {
        internal static LinearElement FlattenElement(LinearElement element)
        {
            ArrayList l = new ArrayList();

            if (element is LinearComplex)
            {
                LinearElement[] sublements = (element as LinearComplex).GetSubLinearElements();
                foreach (LinearElement el in sublements)
                {
                    if (el != null)
                    {
                        if (el is LinearComplex)
                            FlattenElementB(l, el);
                        else
                            l.Add(el);
                    }
                }
            }
            else
                l.Add(element);

            // Converts to a typed LinearElement array, because the LinearComplex constructor takes
            // one.
            LinearElement[] slements = (LinearElement[])l.ToArray(typeof(LinearElement));
            return new LinearComplex(slements);
        }

        /// <summary>
        /// Recursive step used for nested complexes. It appends leaves to the shared list in order.
        /// </summary>
        private static void FlattenElementB(ArrayList elements, LinearElement element)
        {
            if (element is LinearComplex)
            {
                LinearElement[] sublements = (element as LinearComplex).GetSubLinearElements();
                foreach (LinearElement el in sublements)
                {
                    if (el != null)
                    {
                        if (el is LinearComplex)
                            FlattenElementB(elements, el);
                        else
                            elements.Add(el);
                    }
                }
            }
            else
                elements.Add(element);
        }
    }
}
