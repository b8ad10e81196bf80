/*
 * Wraps a native linear-element collection pointer, reporting its size, adding elements by their
 * native pointers, and enumerating members by index. The enumerator calls Count and Item on each
 * step, so it reads the live native collection rather than a snapshot. Disposal goes through
 * Dispose(bool), which reaches CppDtor either directly or through FreeReferences.
 */
namespace Bentley.Civil.Geometry.Linear
{
    using System;
    using System.Collections;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;

    public partial class LinearElementCollection : IEnumerable, IDisposable

    {
        /// <summary>
        /// Native collection that every Module1 call here receives; it is set only by the private
        /// constructor.
        /// </summary>
        private unsafe BCLINEARELCOLLECTION* m_unmanaged;

        private class LinearElementCollectionEnumerator : IEnumerator 
        {
            private LinearElementCollection m_LinearElements;    
            private int location;
    
            public LinearElementCollectionEnumerator(LinearElementCollection theLinearElements)
            {
                m_LinearElements = theLinearElements;
                // Starting at -1 makes the first MoveNext land on index 0.
                location = -1;
            }
        
            public virtual bool MoveNext()
            {
                // The index keeps growing past the end; with Count 2, calls yield 0 and 1 as true,
                // then 2 as false.
                location = location + 1;
                if (location < m_LinearElements.Count)
                    return true;
                else
                    return false;
            }

            public virtual Object Current
            {
                get
                {
                    if (location >= 0)
                    {
         
                        int loc = location;
                        // Count is read again here, so if the native collection shrank after
                        // MoveNext, Current throws instead of indexing past the end.
                        if (loc < m_LinearElements.Count)
                        {
                            LinearElementCollectionMember retMember = m_LinearElements.Item(loc);
                            // Yields the member's LinearElement, not the member wrapper.
                            return retMember.LinearElement;
                        }
                    }
           
                    throw new System.InvalidOperationException("The enumerator is either before the first element or after the last element");
                }
            }

            public virtual void Reset()
            {
                location = -1;
            }
        }

        private unsafe LinearElementCollection(BCLINEARELCOLLECTION * linearElColectionP)
        {
            m_unmanaged = linearElColectionP;
        }

        private void FreeReferences()
        {
            CppDtor();
            System.GC.SuppressFinalize (this);
        }

        public unsafe void AddLinearElement(LinearElement elP)
        {
            IBcLinearEl * nativePtr = elP.GetNativeElement();
            
            // The element is passed by its native pointer; any nonzero result becomes a general
            // exception.
            int ret = Module1.bcLinearElCollection_addLinearEl(this.m_unmanaged, nativePtr);
            if (ret != 0)
            {
                throw new System.Exception("failed when adding linear element");
            }
        }

        public unsafe int Count
        {
            get
            {
                return Module1.bcLinearElCollection_getSize( this.m_unmanaged );
            }
        }

        //!<Summary> Gets the enumerator for the linear element collection </Summary>
        public virtual IEnumerator GetEnumerator()
        {
            IEnumerator retEnumerator;

            retEnumerator = new LinearElementCollection.LinearElementCollectionEnumerator(this);

            return retEnumerator;
        }

        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing
        )
        {
            // On this path FreeReferences runs CppDtor and suppresses finalization, and the early
            // return keeps CppDtor from running a second time below.
            if (disposing)
            {
                {
                    FreeReferences();
                    return;
                }
            }
            CppDtor();
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
}
