/*
 * Holds a surface pointer and a managed list of triangles. Each enumeration first calls Update and
 * then walks that list.
 */
using System.Collections;
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Dtm
{
    public partial class TriangleCollection : IEnumerable
    {
        private unsafe CIVdtmsrf* SurfacePointer;
        private List<Triangle> Triangles;

        public virtual IEnumerator GetEnumerator()
        {
            // Runs before every enumeration, so each foreach starts from whatever Update leaves in
            // Triangles.
            Update();
            return Triangles.GetEnumerator();
        }

        internal unsafe TriangleCollection(CIVdtmsrf* surface)
        {
            SurfacePointer = surface;
        }

        internal unsafe CIVdtmsrf* UnmanagedPointer
        {
            get { return SurfacePointer; }
        }
    }
}
