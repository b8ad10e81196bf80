/*
 * Pairs a native triangle with the surface it belongs to. The internal constructor stores both
 * pointers and internal accessors hand them back. It adds no behaviour of its own.
 */
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Dtm
{
    public class Triangle
    {
        private unsafe CIVdtmsrf* SurfacePointer;
        private unsafe CIVdtmtin* TrianglePointer;

        internal unsafe Triangle(CIVdtmsrf* surface, CIVdtmtin* triangle)
        {
            SurfacePointer = surface;
            TrianglePointer = triangle;
        }

        internal unsafe CIVdtmsrf* UnmanagedSurfacePointer
        {
            get { return SurfacePointer; }
        }

        internal unsafe CIVdtmtin* UnmanagedTrianglePointer
        {
            get { return TrianglePointer; }
        }
    }
}
