/*
 * Acts as both sequence and cursor over the surfaces of one cross section. GetEnumerator returns
 * the collection itself, and Current builds a new surface wrapper from the set index, section
 * index and current surface index.
 */
using System;
using System.Collections;

namespace Bentley.InRoads.Sdk.CrossSection
{
    public partial class CrossSectionSurfaceCollection : IEnumerable, IEnumerator
    {
        private Int32 CurrentSurfaceIndex;
        private Int32 SectionIndex;
        private Int32 SetIndex;
        private Int32 Count;

        public virtual IEnumerator GetEnumerator()
        {
            return this;
        }

        public virtual Object Current
        {
            get { return new CrossSectionSurface(SetIndex, SectionIndex, CurrentSurfaceIndex); }
        }

        public virtual Boolean MoveNext()
        {
            // Pre-increments, so from the -1 set by Reset the first call moves to 0; with Count 3
            // it yields 0, 1 and 2, then fails at 3.
            return (++CurrentSurfaceIndex < Count);
        }

        public virtual void Reset()
        {
            CurrentSurfaceIndex = -1;
        }
    }
}
