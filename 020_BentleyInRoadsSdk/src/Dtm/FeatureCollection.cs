/*
 * Holds a surface pointer and a managed list of features. Each enumeration first calls Update and
 * then walks that list.
 */
using System.Collections;
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Dtm
{
    public partial class FeatureCollection : IEnumerable
    {
        private unsafe CIVdtmsrf* SurfacePointer;
        private List<Feature> Features;

        public virtual IEnumerator GetEnumerator()
        {
            // Runs before every enumeration, so each foreach starts from whatever Update leaves in
            // Features.
            Update();
            return Features.GetEnumerator();
        }

        internal unsafe FeatureCollection(CIVdtmsrf* surface)
        {
            SurfacePointer = surface;
            Features = new List<Feature>();
        }

        internal unsafe CIVdtmsrf* UnmanagedPointer
        {
            get { return SurfacePointer; }
        }
    }
}
