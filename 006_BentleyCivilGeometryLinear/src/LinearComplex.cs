using System;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// A LinearComplex is a composite LinearElement object consisting of other LinearElement component objects placed end to end in order.
    /// LinearComplex objects themselves are LinearElements and can be stored as components members of other LinearComplex objects.
    /// </summary>
    public partial class LinearComplex : LinearElement, IReversible, System.Collections.IEnumerable
    {
        /// <summary>
        /// Unmanaged pointer
        /// </summary>
        protected unsafe IBcLinearComplex* m_unmanaged;

        /// <summary>
        /// Create a linear complex from array of components
        /// </summary>
        /// <param name="components">pieces from which a complex is to be created</param>
        public unsafe LinearComplex(LinearElement[] components) : base()
        {
            try
            {
                int i;
                int count = components.Length;
                // An empty array is rejected before any native memory is allocated; a null array
                // throws on the Length read.
                if (count <= 0)
                {
                    throw new Exception("Complex with zero components.");
                }
                // One pointer is allocated per element.
                IBcLinearEl** memory = (IBcLinearEl**)Bstatic.bcMem_malloc((uint)count * (uint)sizeof(IBcLinearEl*));
                for (i = 0; i < components.Length; i++)
                {
                    LinearElement component = components[i];
                    // The components keep ownership of their native elements; only their pointers
                    // are copied into the temporary array.
                    memory[i] = component.GetNativeElement();
                }
                // The temporary pointer array is freed after the native complex is created, and is
                // not freed if an exception occurs before that.
                m_unmanaged = Bstatic.bcCpx_create(memory, components.Length);
                if (memory != null)
                {
                    Bstatic.bcMem_free(memory);
                }
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Constructor for an uninitialized complex
        /// </summary>
        internal unsafe LinearComplex() : base()
        {
            try
            {
                m_unmanaged = null;
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        #region Implementation

        /// <summary>
        ///  Gets the direct component linear elements of the complex.
        /// </summary>
        private LinearElement[] SubLinearElements
        {
            get { return this.GetSubLinearElements(); }
        }

        /// <summary>
        /// Return the number of sub linear elements in the linear complex
        /// </summary>
        /// <returns>the number of sub linear elements</returns>
        private int GetNestedSubLinearElementsCount()
        {
            // Nested complexes are counted by recursion, so this gives the number of leaf
            // elements, which sizes the array in GetNestedSubLinearElements.
            int toreturn = 0;
            LinearElement[] linearElements = this.GetSubLinearElements();
            int count = linearElements.Length;
            for (int i = 0; i < count; i++)
            {
                LinearElement linearElement = linearElements[i];
                if (linearElement is LinearComplex)
                {
                    toreturn += (linearElement as LinearComplex).GetNestedSubLinearElementsCount();
                }
                else
                {
                    toreturn++;
                }
            }

            return toreturn;
        }

        #endregion Implementation

        #region Public interface

        ///  <summary>
        ///  Return an array of the leaf component linear objects of the complex.
        ///  Nested linear complexes are descended recursively and replaced by their own components.
        /// </summary>
        /// <returns>An array containg zero or more linear elements.</returns>
        public LinearElement[] GetNestedSubLinearElements()
        {
            LinearElement[] toreturn = new LinearElement[this.GetNestedSubLinearElementsCount()];

            LinearElement[] linearElements = this.GetSubLinearElements();

            int count = linearElements.Length;
            int currentToReturn = 0;
            for (int i = 0; i < count; i++)
            {
                if (linearElements[i] is LinearComplex)
                {
                    // The nested count is computed separately from the nested array, so both must
                    // agree for the copy into toreturn to stay within bounds.
                    int subCount = ((linearElements[i] as LinearComplex)).GetNestedSubLinearElementsCount();
                    //  add the elements of this array to the toreturn array
                    LinearElement[] currentLinearElements = ((linearElements[i] as LinearComplex)).GetNestedSubLinearElements();
                    for (int j = 0; j < subCount; j++)
                    {
                        toreturn[j + currentToReturn] = currentLinearElements[j];
                    }
                    currentToReturn += subCount;
                }
                else
                {
                    toreturn[currentToReturn] = linearElements[i];
                    currentToReturn++;
                }
            }

            return toreturn;
        }

        /// <summary>
        /// Deep copy copy of the linear complex.
        /// </summary>
        /// <returns>An object copy of the linear complex.</returns>
        public override object Clone()
        {
            // The new array holds the same component objects, not copies of them; only the native
            // complex is rebuilt from them.
            LinearElement[] subs = this.GetSubLinearElements();
            LinearElement[] newSubs = new LinearElement[subs.Length];
            for (int i = 0; i < subs.Length; i++)
            {
                newSubs[i] = subs[i];
            }
            return new LinearComplex(newSubs);
        }

        #endregion Public interface

        #region Interface IEnumerable



        /// <summary>
        /// Returns an enumerator to iterate through the component objects of the complex.
        /// </summary>
        /// <returns>An enumerator to iterate through the component objects of the complex.</returns>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return this.GetSubLinearElements().GetEnumerator();
        }

        #endregion Interface IEnumerable

        #region Accept visitor

        /// <summary>
        /// Accept a visitor of a linear complex.
        /// </summary>
        /// <param name="visitor">a custom LinearElementVisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        #endregion
    }

    /// <summary>
    /// A ClosedLinearComplex is a LinearComplex that is closed.
    /// </summary>
    public partial class ClosedLinearComplex : LinearComplex, ILinearClosed
    {
        /// <summary>
        /// Construct a closed linear complex from array of components
        /// </summary>
        /// <param name="components">pieces from which a complex is to be created</param>
        public unsafe ClosedLinearComplex(LinearElement[] components) : base()
        {
            try
            {
                int i;
                // Unlike the open complex, an empty array is not rejected here; one pointer is
                // still allocated per element.
                IBcLinearEl** memory = (IBcLinearEl**)Bstatic.bcMem_malloc((uint)components.Length * (uint)sizeof(IBcLinearEl*));
                for (i = 0; i < components.Length; i++)
                {
                    LinearElement component = components[i];
                    memory[i] = component.GetNativeElement();
                }
                IBcLinearClosedComplex* bcLinearClosedComplex1 = Bstatic.bcCpx_createClosed(memory, components.Length);
                // The closed complex pointer is moved 4 bytes to reach its complex part; a null
                // result stays null.
                m_unmanaged = (IBcLinearComplex*)((null == bcLinearClosedComplex1) ? (null) : ((byte*)bcLinearClosedComplex1 + 4));
                if (memory != null)
                {
                    Bstatic.bcMem_free(memory);
                }
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        #region Interface ILinearClosed
        /// <summary>
        /// Determines whether the boundary of a closed element is clockwise based on an approximation of strokingTolerance.
        /// Currently returns false always.
        /// </summary>
        /// <returns>true if the boundary of a closed element is clockwise based on an approximation of strokingTolerance; false otherwise.</returns>
        public virtual bool IsClockWise
        {
            get
            {
                // This always returns false, whatever the geometry.
                return false;
            }
        }

        /// <summary>
        /// Computes the signed area of the boundary of a closed figure based on strokingTolerance. 
        /// </summary>
        /// <param name="strokingTolerance">Parameter to determine approximation of curves.</param>
        /// <returns>The signed area of the boundary of a closed figure.</returns>
        public virtual double GetArea(double strokingTolerance)
        {
            // 0.001 is passed as the second argument of the two-argument GetArea.
            return GetArea(strokingTolerance, 0.001);
        }

        /// <summary>
        /// Determines whether the boundary of a closed element includes, excludes or is coincident with the provided points array. 
        /// Currently always returns Inside.
        /// </summary>
        /// <param name="pointArray">A position in space.</param>
        /// <returns> - Inside if the element includes provided points array
        /// - Outside if the element excludes provided points array
        /// - OnBoundary if the element is coincident with provided points array.</returns>
        public virtual InclusionStatus CheckPointArrayInclusion(Bentley.Geometry.DPoint3d[] pointArray)
        {
            // This always returns Inside, whatever the points.
            return InclusionStatus.Inside;
        }

        #endregion Interface ILinearClosed

        #region LinearComplex overrides
        /// <summary>
        /// Accept a visitor of the closed linear complex.
        /// </summary>
        /// <param name="visitor">a custom LinearElementVisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Deep copy copy of the closed linear complex.
        /// </summary>
        /// <returns>An object copy of the closed linear complex.</returns>
        public override object Clone()
        {
            // The components are shared with the original rather than cloned.
            LinearElement[] subs = this.GetSubLinearElements();
            LinearElement[] newSubs = new LinearElement[subs.Length];
            for (int i = 0; i < subs.Length; i++)
            {
                newSubs[i] = subs[i];
            }
            return new ClosedLinearComplex(newSubs);
        }
        #endregion LinearComplex overrides
    }
}
